/*
 * Represents one shipment row as an entity that FreeSql maps to a database table, Newtonsoft.Json
 * serializes, BootstrapBlazor shows as table columns, and MiniExcel formats for spreadsheets. Each
 * property keeps its value in a private backing field. When a new value differs from the stored
 * one, the property calls the inherited OnPropertyChanged with a name taken from DORVOLIO.API.ci.
 * Serialization is opt-in, and every property here carries [JsonProperty], so all of them appear
 * in JSON. No property reads or computes another: the estimated and actual prices, the dates and
 * the measurements are all set independently by callers.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity;

/// <summary>
/// 发货记录
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class ShippingRecord : DataTableBase
{
    /// <summary>
    /// Public, static and mutable, so every ShippingRecord and every caller shares this one list,
    /// and any change made to it is seen everywhere; it starts with the single string "Review",
    /// which matches the name of the Review property.
    /// </summary>
    public static List<string> 审核权限 = new List<string>() { "Review" };

    /// <summary>
    /// Identity column: the database assigns the value on insert, so a new record normally keeps
    /// the default 0 until it is saved and read back.
    /// </summary>
    private int _ShippingRecordID;
    /// <summary>
    /// 序号
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(IsIdentity = true)]
    [DisplayName("序号")]
    public int ShippingRecordID
    {
        get
        {
            return _ShippingRecordID;
        }
        set
        {
            // Each setter in this class uses the same guard, so assigning a value equal to the
            // current one stores nothing and calls OnPropertyChanged nowhere.
            if (_ShippingRecordID != value)
            {
                _ShippingRecordID = value;
                // The name passed here comes from DORVOLIO.API.ci and must match this property, or
                // listeners will see the change reported against the wrong field.
                OnPropertyChanged(DORVOLIO.API.ci.ShippingRecordID);
            }
        }
    }

    /// <summary>
    /// Starts as false rather than null, so a freshly constructed record reads as not reviewed.
    /// </summary>
    private bool? _Review = false;
    /// <summary>
    /// 审核
    /// </summary>
    [AutoGenerateColumn(Order = 2)]
    [DisplayName("审核")]
    [JsonProperty]
    public bool? Review
    {
        get
        {
            // Null is reported as false, so callers never see null even though the property type
            // allows it.
            return _Review ?? false;
        }
        set
        {
            // The guard compares the raw field, not the coalesced getter value. Starting from
            // false, setting null stores null and raises a change while the getter still returns
            // false; setting false afterwards raises a second change.
            if (_Review != value)
            {
                _Review = value;
                OnPropertyChanged(DORVOLIO.API.ci.Review);
            }
        }
    }


    private string _OrderID;
    /// <summary>
    /// 流水号
    /// </summary>
    [JsonProperty]
    [DisplayName("流水号")]
    [ColumnAttribute(StringLength = 100)]
    [AutoGenerateColumn(Visible = false, Order = 1)]
    public string OrderID
    {
        get
        {
            return _OrderID;
        }
        set
        {
            if (_OrderID != value)
            {
                _OrderID = value;
                OnPropertyChanged(DORVOLIO.API.ci.OrderID);
            }
        }
    }


    private int? _AlbID;
    /// <summary>
    /// 路单
    /// </summary>
    [JsonProperty]
    [DisplayName("路单")]
    public int? AlbID
    {
        get
        {
            return _AlbID;
        }
        set
        {
            if (_AlbID != value)
            {
                _AlbID = value;
                OnPropertyChanged(DORVOLIO.API.ci.AlbID);
            }
        }
    }

    private int? _facID;
    /// <summary>
    /// 发票号
    /// </summary>
    [JsonProperty]
    [DisplayName("发票号")]
    public int? facID
    {
        get
        {
            return _facID;
        }
        set
        {
            if (_facID != value)
            {
                _facID = value;
                OnPropertyChanged(DORVOLIO.API.ci.facID);
            }
        }
    }

    /// <summary>
    /// The table resolves this ID through the lookup service registered under the key "客户列表" and
    /// offers search inside the select, so that key must exist for the column to show a display
    /// text.
    /// </summary>
    private int? _CustomerID;
    /// <summary>
    /// 客户ID
    /// </summary>
    [JsonProperty]
    [DisplayName("客户ID")]
    [AutoGenerateColumn(ShowTips = true, TextWrap = true, Width = 110, LookupServiceKey = "客户列表", ShowSearchWhenSelect = true)]
    public int? CustomerID
    {
        get
        {
            return _CustomerID;
        }
        set
        {
            if (_CustomerID != value)
            {
                _CustomerID = value;
                OnPropertyChanged(DORVOLIO.API.ci.CustomerID);
            }
        }
    }

    /// <summary>
    /// Excluded from generated table columns and read-only there, but still serialized, given a
    /// column width of 20 in Excel output and raising changes like the other properties; nothing in
    /// this class fills it from CustomerID.
    /// </summary>
    private string _CustomerName;
    /// <summary>
    /// 客户
    /// </summary>
    [DisplayName("客户")]
    [JsonProperty]
    [ExcelColumn(Width = 20)]
    [AutoGenerateColumn(Ignore = true, Visible = false, IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true)]
    public string? CustomerName
    {
        get
        {
            return _CustomerName;
        }
        set
        {
            if (_CustomerName != value)
            {
                _CustomerName = value;
                OnPropertyChanged(DORVOLIO.API.ci.CustomerName);
            }
        }
    }

    private string _City;
    /// <summary>
    /// 城市
    /// </summary>
    [JsonProperty]
    [DisplayName("城市")]
    public string? City
    {
        get
        {
            return _City;
        }
        set
        {
            if (_City != value)
            {
                _City = value;
                OnPropertyChanged(DORVOLIO.API.ci.City);
            }
        }
    }

    /// <summary>
    /// Stored in a column capped at 500 characters.
    /// </summary>
    private string _Address;
    /// <summary>
    /// 地址
    /// </summary>
    [JsonProperty]
    [DisplayName("地址")]
    [ColumnAttribute(StringLength = 500)]
    public string? Address
    {
        get
        {
            return _Address;
        }
        set
        {
            if (_Address != value)
            {
                _Address = value;
                OnPropertyChanged(DORVOLIO.API.ci.Address);
            }
        }
    }

    private string _PostalCode;
    /// <summary>
    /// 邮编 CAP
    /// </summary>
    [JsonProperty]
    [DisplayName("邮编 CAP")]
    public string? PostalCode
    {
        get
        {
            return _PostalCode;
        }
        set
        {
            if (_PostalCode != value)
            {
                _PostalCode = value;
                OnPropertyChanged(DORVOLIO.API.ci.PostalCode);
            }
        }
    }

    private string _Phone;
    /// <summary>
    /// 电话号码
    /// </summary>
    [JsonProperty]
    [DisplayName("电话号码")]
    public string Phone
    {
        get
        {
            return _Phone;
        }
        set
        {
            if (_Phone != value)
            {
                _Phone = value;
                OnPropertyChanged(DORVOLIO.API.ci.Phone);
            }
        }
    }

    private string _ShipperName;
    /// <summary>
    /// 运输公司
    /// </summary>
    [JsonProperty]
    [DisplayName("运输公司")]
    public string? ShipperName
    {
        get
        {
            return _ShipperName;
        }
        set
        {
            if (_ShipperName != value)
            {
                _ShipperName = value;
                OnPropertyChanged(DORVOLIO.API.ci.ShipperName);
            }
        }
    }

    private string _ShipID;
    /// <summary>
    /// 运输号码
    /// </summary>
    [JsonProperty]
    [DisplayName("运输号码")]
    public string? ShipID
    {
        get
        {
            return _ShipID;
        }
        set
        {
            if (_ShipID != value)
            {
                _ShipID = value;
                OnPropertyChanged(DORVOLIO.API.ci.ShipID);
            }
        }
    }

    /// <summary>
    /// Shown with two decimals and edited in steps of 0.01; being a double, stored values are
    /// binary approximations, unlike the decimal prices below.
    /// </summary>
    private double? _Weight;
    /// <summary>
    /// 重量(kg)
    /// </summary>
    [JsonProperty]
    [DisplayName("重量(kg)")]
    [AutoGenerateColumn(FormatString ="N2", Step = "0.01",  Align = Alignment.Right)]
    public double? Weight
    {
        get
        {
            return _Weight;
        }
        set
        {
            if (_Weight != value)
            {
                _Weight = value;
                OnPropertyChanged(DORVOLIO.API.ci.Weight);
            }
        }
    }

    private double? _Volume;
    /// <summary>
    /// 体积 METRO CUBO
    /// </summary>
    [JsonProperty]
    [DisplayName("体积 METRO CUBO")]
    [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right)]
    public double? Volume
    {
        get
        {
            return _Volume;
        }
        set
        {
            if (_Volume != value)
            {
                _Volume = value;
                OnPropertyChanged(DORVOLIO.API.ci.Volume);
            }
        }
    }

    /// <summary>
    /// Whole numbers only in the UI: format N0 with step 1, e.g. 1234 shows as 1,234 under a
    /// culture that uses commas.
    /// </summary>
    private int? _Quantity;
    /// <summary>
    /// 数量 N. COLLI
    /// </summary>
    [JsonProperty]
    [DisplayName("数量 N. COLLI")]
    [AutoGenerateColumn(FormatString = "N0", Step = "1", Align = Alignment.Right)]
    public int? Quantity
    {
        get
        {
            return _Quantity;
        }
        set
        {
            if (_Quantity != value)
            {
                _Quantity = value;
                OnPropertyChanged(DORVOLIO.API.ci.Quantity);
            }
        }
    }

    /// <summary>
    /// The same yyyy-MM-dd pattern is applied to Excel export and to the table, so any time part of
    /// the value is hidden in both.
    /// </summary>
    private DateTime? _ShipDate;
    /// <summary>
    /// 送货日期 DATA SPEDIZIONE
    /// </summary>
    [JsonProperty]
    [DisplayName("送货日期 DATA SPEDIZIONE")]
    [ExcelColumn(Format = "yyyy-MM-dd", Width = 10)]
    [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
    public DateTime? ShipDate
    {
        get
        {
            return _ShipDate;
        }
        set
        {
            if (_ShipDate != value)
            {
                _ShipDate = value;
                OnPropertyChanged(DORVOLIO.API.ci.ShipDate);
            }
        }
    }

    /// <summary>
    /// Stored as decimal(19,4) but shown as N2. A value of 12.3456 is kept with four places and
    /// displayed as 12.35.
    /// </summary>
    private decimal? _valShippingPrice;
    /// <summary>
    /// 运输价格（估价）PREVENTIVO
    /// </summary>
    [JsonProperty]
    [DisplayName("运输价格（估价）PREVENTIVO")]
    [ColumnAttribute(DbType = "decimal(19,4)")]
    [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right)]
    public decimal? valShippingPrice
    {
        get
        {
            return _valShippingPrice;
        }
        set
        {
            if (_valShippingPrice != value)
            {
                _valShippingPrice = value;
                OnPropertyChanged(DORVOLIO.API.ci.valShippingPrice);
            }
        }
    }

    /// <summary>
    /// Independent of valShippingPrice: nothing here copies or compares the two, so either may be
    /// null while the other is set.
    /// </summary>
    private decimal? _ShippingPrice;
    /// <summary>
    /// 运输价格（实价）FATTURATO
    /// </summary>
    [JsonProperty]
    [DisplayName("运输价格（实价）FATTURATO")]
    [ColumnAttribute(DbType = "decimal(19,4)")]
    [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right)]
    public decimal? ShippingPrice
    {
        get
        {
            return _ShippingPrice;
        }
        set
        {
            if (_ShippingPrice != value)
            {
                _ShippingPrice = value;
                OnPropertyChanged(DORVOLIO.API.ci.ShippingPrice);
            }
        }
    }

    /// <summary>
    /// Set by callers only; nothing in this class checks it against ShipDate.
    /// </summary>
    private DateTime? _DeliveredDate;
    /// <summary>
    /// 到货日期
    /// </summary>
    [JsonProperty]
    [DisplayName("到货日期")]
    [ExcelColumn(Format = "yyyy-MM-dd", Width = 10)]
    [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
    public DateTime? DeliveredDate
    {
        get
        {
            return _DeliveredDate;
        }
        set
        {
            if (_DeliveredDate != value)
            {
                _DeliveredDate = value;
                OnPropertyChanged(DORVOLIO.API.ci.DeliveredDate);
            }
        }
    }

    /// <summary>
    /// Same date-only display and export formatting as the other dates.
    /// </summary>
    private DateTime? _PaymentDate;
    /// <summary>
    /// 支付日期
    /// </summary>
    [JsonProperty]
    [DisplayName("支付日期")]
    [ExcelColumn(Format = "yyyy-MM-dd", Width = 10)]
    [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
    public DateTime? PaymentDate
    {
        get
        {
            return _PaymentDate;
        }
        set
        {
            if (_PaymentDate != value)
            {
                _PaymentDate = value;
                OnPropertyChanged(DORVOLIO.API.ci.PaymentDate);
            }
        }
    }    

    /// <summary>
    /// StringLength = -1 maps to FreeSql's unlimited text type. The table cuts long text with an
    /// ellipsis, shows a tooltip, and edits it in a Textarea.
    /// </summary>
    private string _Remark;
    /// <summary>
    /// 备注
    /// </summary>
    [JsonProperty]
    [DisplayName("备注")]
    [ColumnAttribute(StringLength = - 1)]
    [ExcelColumn(Width = 10)]
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, ComponentType = typeof(Textarea))]
    public string Remark
    {
        get
        {
            return _Remark;
        }
        set
        {
            if (_Remark != value)
            {
                _Remark = value;
                OnPropertyChanged(DORVOLIO.API.ci.Remark);
            }
        }
    }

    /// <summary>
    /// Only changes when a caller assigns it; the class sets no timestamp itself. Exported with a
    /// seconds-precision pattern and a column width of 49.
    /// </summary>
    private DateTime? _ModifyDate;
    /// <summary>
    /// 编辑时间
    /// </summary>
    [JsonProperty]
    [DisplayName("编辑")]
    [ExcelColumn(Format = "yyyy-MM-dd HH:mm:ss", Width = 49)]
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, FormatString = "yyyy-MM-dd HH:mm:ss", Order = -1)]
    public DateTime? ModifyDate
    {
        get
        {
            return _ModifyDate;
        }
        set
        {
            if (_ModifyDate != value)
            {
                _ModifyDate = value;
                OnPropertyChanged(DORVOLIO.API.ci.ModifyDate);
            }
        }
    }
}
