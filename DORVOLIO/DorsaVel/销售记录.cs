/*
 * Maps one row per record for FreeSql and Json.NET, with each property emitted to JSON only
 * because it carries JsonProperty. The Table attribute gives no Name, so FreeSql uses the class
 * name 销售记录 as the table name, and DisableSyncStructure keeps FreeSql from creating or altering
 * it. All fields sit in one flat row with no key or relation declared.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using FreeSql.DataAnnotations;

namespace DorsaVel;

[JsonObject(MemberSerialization.OptIn)]
[Table(DisableSyncStructure = true)]
public class 销售记录
{
    [JsonProperty]
    [Column(StringLength = 500)]
    public string 备注 { get; set; }

    [JsonProperty]
    [Column(StringLength = 30)]
    public string 编号 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 操作员 { get; set; }

    /// <summary>
    /// 除税总合计, 合计, 共计 and the tax and discount totals are strings of at most 10 characters, so each
    /// value must be written as text that fits; for example 1234567.89 uses exactly 10 characters.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 10)]
    public string 除税总合计 { get; set; }

    [JsonProperty]
    [Column(StringLength = 20)]
    public string 代金支付 { get; set; }

    /// <summary>
    /// 单号 is int? here but varchar(20) in 客户, so copying or matching between the two needs a
    /// conversion.
    /// </summary>
    [JsonProperty]
    public int? 单号 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 单价 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 单位 { get; set; }

    [JsonProperty]
    public int? 发票号 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 个人税 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 个人税率 { get; set; }

    [JsonProperty]
    [Column(StringLength = 100)]
    public string 公司地址 { get; set; }

    [JsonProperty]
    [Column(StringLength = 60)]
    public string 公司电话 { get; set; }

    [JsonProperty]
    [Column(StringLength = 70)]
    public string 公司号 { get; set; }

    [JsonProperty]
    [Column(StringLength = 70)]
    public string 公司名称 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 公司邮编与地区 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 共计 { get; set; }

    [JsonProperty]
    [Column(StringLength = 350)]
    public string 故障 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 合计 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 机号 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 交易税 { get; set; }

    /// <summary>
    /// The only date-time column; nullable, so a row without a 结帐时间 reads as null.
    /// </summary>
    [JsonProperty]
    public DateTime? 结帐时间 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 类别 { get; set; }

    [JsonProperty]
    [Column(StringLength = 150)]
    public string 名称 { get; set; }

    /// <summary>
    /// Stored as a nullable integer, so a missing value reads as null, not 0.
    /// </summary>
    [JsonProperty]
    public int? 年份 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 设备品牌 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 设备种类 { get; set; }

    /// <summary>
    /// 数量 is text of up to 20 characters, so arithmetic on it requires parsing it first.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 20)]
    public string 数量 { get; set; }

    [JsonProperty]
    [Column(StringLength = 30)]
    public string 维修单号 { get; set; }

    [JsonProperty]
    [Column(StringLength = 20)]
    public string 维修单情况 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 维修费用 { get; set; }

    [JsonProperty]
    [Column(StringLength = 15)]
    public string 维修接收者 { get; set; }

    [JsonProperty]
    [Column(StringLength = 15)]
    public string 维修结帐者 { get; set; }

    [JsonProperty]
    [Column(StringLength = 20)]
    public string 维修客户私人名称 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 维修状态 { get; set; }

    [JsonProperty]
    [Column(StringLength = 20)]
    public string 现金找零 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 现金支付 { get; set; }

    [JsonProperty]
    [Column(StringLength = 30)]
    public string 销售记录配件属主序列号 { get; set; }

    [JsonProperty]
    [Column(StringLength = 30)]
    public string 销售记录设备序列号 { get; set; }

    /// <summary>
    /// The payment fields have uneven caps: 信用卡支付 and 支票支付 allow 10 characters, 代金支付 and 现金找零 allow
    /// 20, and 现金支付 allows 50, so a value that fits one may not fit another.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 10)]
    public string 信用卡支付 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 邮编与地区 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 增值税共计 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 增值税率 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 折扣 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 折扣共计 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 折前共计 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 支票支付 { get; set; }

    /// <summary>
    /// Capped at 30 characters, the same limit as 销售记录设备序列号 and 销售记录配件属主序列号.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 30)]
    public string 总结设备序号 { get; set; }
}
