/*
 * Describes a SQL Server database for FreeSql and Json.NET, with a connection-string builder and
 * two table mappings. Both mappings set DisableSyncStructure, so FreeSql reads and writes the
 * existing tables without creating or altering them. OptIn serialization means only members marked
 * JsonProperty go into JSON. 商品信息Lite maps English property names onto the table's Chinese column
 * names and adds DisplayName labels for display.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace DorsaVel
{
    public static class Conn
    {
        /// <summary>
        /// Builds a SQL Server connection string. A null server, uid or database falls back to
        /// localhost, sa or friend2, while pwd is inserted as given, so a null pwd leaves the
        /// Password value empty. For example, DorsaVelCon(null, "shop") yields data
        /// source=localhost with initial catalog=shop. Pooling is on with at most two pooled
        /// connections, so a third concurrent open waits for a free connection or times out.
        /// </summary>
        public static string DorsaVelCon(string server = "localhost", string database = "friend2", string uid = "sa",string pwd = "pwd") => $"data source={server ?? "localhost"};User Id={uid ?? "sa"};Password={pwd};initial catalog={database ?? "friend2"};Encrypt=False;pooling=true;max pool size=2;";
    }

    //代金

    [Newtonsoft.Json.JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(DisableSyncStructure = true)]
    public class 代金
    {
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
        public string 编号 { get; set; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50, IsNullable = false)]
        public string 操作者 { get; set; }

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 10, IsNullable = false)]
        public string 金额 { get; set; }

        [Newtonsoft.Json.JsonProperty]
        public DateTime? 时间 { get; set; }

    }

    [Newtonsoft.Json.JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "商品信息", DisableSyncStructure = true)]
    public class 商品信息Lite
    {
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "编号", DbType = "varchar(50)", IsPrimary = true, IsNullable = false)]
        [DisplayName("编号")]
        public string UserCode { get; set; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "条形码", DbType = "varchar(50)")]
        [DisplayName("条码")]
        public string BarCode { get; set; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "名称", StringLength = 150)]
        [DisplayName("名称")]
        public string ProductName { get; set; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "成本价", StringLength = 20)]
        [DisplayName("进价")]
        public decimal? PricePurchase { get; set; }

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "价格1", DbType = "varchar(50)")]
        [DisplayName("售价")]
        public decimal? UnitPrice { get; set; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "价格2", DbType = "varchar(50)")]
        [DisplayName("售价2")]
        public decimal? UnitPrice2 { get; set; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "价格3", DbType = "varchar(50)")]
        [DisplayName("售价3")]
        public decimal? UnitPrice3 { get; set; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "价格4", StringLength = 20)]
        [DisplayName("售价4")]
        public decimal? UnitPrice4 { get; set; }

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "类别", StringLength = 100)]
        [DisplayName("类别")]
        public int? CategoryID { get; set; }

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "库存数量", DbType = "varchar(50)")]
        [DisplayName("库存")]
        public int? UnitsInStock { get; set; }

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "商品税", DbType = "varchar(50)")]
        [DisplayName("税率")]
        public int? Tax { get => decimal.TryParse(TaxD, out var tax) ? (int?)Convert.ToInt32(tax) : null; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "商品税", DbType = "varchar(50)")]
        [DisplayName("税率")]
        public string TaxD { get; set; }

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "折扣", DbType = "varchar(50)")]
        [DisplayName("折扣")]
        public decimal? Discount { get; set; }
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "备注", StringLength = 500)]
        [DisplayName("备注")]
        public string Remark { get; set; }

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "记录时间")]
        [DisplayName("编辑时间")]
        public DateTime? ProductName3 { get; set; }
    }
}
