/*
 * Maps three existing Sage ERP tables in the EMBFOOD schema to FreeSql entities, which also act as
 * BootstrapBlazor grid rows and opt-in Newtonsoft JSON objects. The product entity reads its main
 * columns from ZITMNAPPCH and gets Spanish texts from ZITMNAPPSP through a navigation joined on
 * BARCODE_0. Its four ES properties prefer an in-memory value and otherwise read that navigation.
 * Photo URLs are not stored: they are built from other columns, and the setters of those columns
 * also raise change notifications for the URLs. The order entity links to sage_Orders_PROTO
 * through ORDERREF_0, and the stored setters notify through OnPropertyChanged using names from
 * each nested ci class.
 */
using DORVOLIO.API;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Sage;


/// <summary>
/// DisableSyncStructure stops FreeSql from creating or altering this ERP table. The mapping must
/// match the existing columns.
/// </summary>
[JsonObject(MemberSerialization.OptIn), Table(Name = "EMBFOOD.ZITMNAPPCH", DisableSyncStructure = true)]
public class sage_PROTO_ZITMNAPPCH : DORVOLIO.Models.Dto.DataTableBase
{
    /// <summary>
    /// These are the property names passed to OnPropertyChanged. Each string must match its
    /// property name exactly, or a bound grid or form will not refresh that column.
    /// </summary>
    public class ci
    {
        public const string ADDINFO_0 = "ADDINFO_0";
        public const string ADDINFO_ES = "ADDINFO_ES";
        public const string BARCODE_0 = "BARCODE_0";
        public const string CATEGORYDES_0 = "CATEGORYDES_0";
        public const string CATEGORYID_0 = "CATEGORYID_0";
        public const string CategoryName2ES = "CategoryName2ES";
        public const string CategoryNameES = "CategoryNameES";
        public const string CatePhotoUrl = "CatePhotoUrl";
        public const string CREDATART_0 = "CREDATART_0";
        public const string PACKUNIT_0 = "PACKUNIT_0";
        public const string PhotoUrl = "PhotoUrl";
        public const string PMG_0 = "PMG_0";
        public const string PMM_0 = "PMM_0";
        public const string PRICEPURCHAS_0 = "PRICEPURCHAS_0";
        public const string productES = "productES";
        public const string PRODUCTNAME_0 = "PRODUCTNAME_0";
        public const string PRODUCTNAME_ES = "PRODUCTNAME_ES";
        public const string PV_0 = "PV_0";
        public const string QTYPERUNIT_0 = "QTYPERUNIT_0";
        public const string ROWID = "ROWID";
        public const string SUBCATEGDES_0 = "SUBCATEGDES_0";
        public const string SUBCATEGID_0 = "SUBCATEGID_0";
        public const string TopPhotoUrl = "TopPhotoUrl";
        public const string UNITPORPACK_0 = "UNITPORPACK_0";
        public const string UNITSINSTOCK_0 = "UNITSINSTOCK_0";
        public const string USERCODE_0 = "USERCODE_0";
        public const string ZESTADO_0 = "ZESTADO_0";
        public const string ZFECRECEP_0 = "ZFECRECEP_0";
    }
    [AutoGenerateColumn(Visible = false)]
    [DisplayName("ID"), JsonProperty, Column(IsIdentity = true, IsPrimary = true)]
    public int ROWID { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.ROWID); } }


    /// <summary>
    /// The path is rebuilt from USERCODE_0 on every read. For example, USERCODE_0 "A123" gives
    /// "Product/A123.jpg". IsIgnore keeps it out of SQL, and it is read-only in the add and edit
    /// forms.
    /// </summary>
    [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Order = 1)]
    [DisplayName("图片"), JsonProperty, Column(IsIgnore = true)]
    public string? PhotoUrl { get => $"Product/{USERCODE_0}.jpg"; set { if (string.Equals(PhotoUrl, value, StringComparison.Ordinal)) return; OnPropertyChanged(ci.PhotoUrl); } }

    /// <summary>
    /// productES names this property in its Navigate attribute, so it links to the BARCODE_0
    /// primary key of the Spanish row. Comparison is ordinal, so a change in letter case alone
    /// counts as a change.
    /// </summary>
    [DisplayName("条码"), JsonProperty, Column(IsNullable = false, StringLength = 20)]
    public string BARCODE_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.BARCODE_0); } }


    /// <summary>
    /// Besides its own event, this setter raises PhotoUrl, because that path is derived from this
    /// code.
    /// </summary>
    [DisplayName("编号"), JsonProperty, Column(IsNullable = false, StringLength = 20)]
    public string USERCODE_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.PhotoUrl); OnPropertyChanged(ci.USERCODE_0); } }


    /// <summary>
    /// TextEllipsis truncates long names in the grid cell. The column holds up to 150 characters.
    /// </summary>
    [AutoGenerateColumn(TextEllipsis = true)]
    [DisplayName("商品"), JsonProperty, Column(IsNullable = false, StringLength = 150)]
    public string PRODUCTNAME_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.PRODUCTNAME_0); } }


    [AutoGenerateColumn(Visible = false, TextEllipsis = true)]
    [DisplayName("商品ES"), JsonProperty, Column(IsIgnore = true, IsNullable = false, StringLength = 150)]
    public string PRODUCTNAME_ES
    {
        // A value set in memory wins; otherwise the Spanish row is read. The result is null when
        // neither is present. IsIgnore keeps this column out of FreeSql reads and writes.
        get => field ?? productES?.PRODUCTNAME_0;
        // This setter compares against the stored field, not the fallback. If the field is null
        // and the Spanish row holds "Pan", setting "Pan" still stores it and raises the event.
        // Setting null clears the override, and the getter then reads the Spanish row again.
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(ci.PRODUCTNAME_ES);
        }
    }


    /// <summary>
    /// The database column holds up to five characters.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [DisplayName("包装单位"), JsonProperty, Column(IsNullable = false, StringLength = 5)]
    public string PACKUNIT_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.PACKUNIT_0); } }


    /// <summary>
    /// There is no Column attribute, so FreeSql maps this property by name with its default int
    /// type.
    /// </summary>
    [DisplayName("小包"), JsonProperty]
    public int QTYPERUNIT_0 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.QTYPERUNIT_0); } }


    /// <summary>
    /// decimal.Equals compares numeric value, so assigning 1.00 over 1.0 raises no event.
    /// </summary>
    [DisplayName("包装2"), JsonProperty, Column(DbType = "numeric(22,7)"), AutoGenerateColumn(Visible = false)]
    public decimal UNITPORPACK_0 { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(ci.UNITPORPACK_0); } }


    /// <summary>
    /// This is shown as a visible grid column by default.
    /// </summary>
    [DisplayName("库存"), JsonProperty]
    public int UNITSINSTOCK_0 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.UNITSINSTOCK_0); } }

    /// <summary>
    /// The column stores three decimals, but N2 shows two. For example, 1.237 is displayed as 1.24
    /// while the full value is kept.
    /// </summary>
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
    [DisplayName("进价"), JsonProperty, Column(DbType = "numeric(14,3)")]
    public decimal PRICEPURCHAS_0 { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(ci.PRICEPURCHAS_0); } }

    /// <summary>
    /// This uses the same numeric(14,3) storage and N2 display as the purchase price.
    /// </summary>
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
    [DisplayName("售价"), JsonProperty, Column(DbType = "numeric(14,3)")]
    public decimal PV_0 { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(ci.PV_0); } }

    /// <summary>
    /// This uses the same storage and display rules as the other price columns.
    /// </summary>
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
    [DisplayName("中型商家价"), JsonProperty, Column(DbType = "numeric(14,3)")]
    public decimal PMM_0 { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(ci.PMM_0); } }

    /// <summary>
    /// This uses the same storage and display rules as the other price columns.
    /// </summary>
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
    [DisplayName("大型商家价"), JsonProperty, Column(DbType = "numeric(14,3)")]
    public decimal PMG_0 { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(ci.PMG_0); } }


    /// <summary>
    /// The column holds up to 200 characters. Its Spanish text is read through ADDINFO_ES.
    /// </summary>
    [DisplayName("附加信息/商品活动"), JsonProperty, Column(IsNullable = false, StringLength = 200)]
    public string ADDINFO_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.ADDINFO_0); } }


    /// <summary>
    /// The column holds up to 20 characters, compared ordinally.
    /// </summary>
    [DisplayName("商品活动"), JsonProperty, Column(IsNullable = false, StringLength = 20)]
    public string ZESTADO_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.ZESTADO_0); } }


    [DisplayName("附加信息/商品活动ES"), JsonProperty, Column(IsIgnore = true, IsNullable = false, StringLength = 200), AutoGenerateColumn(Visible = false)]
    public string ADDINFO_ES
    {
        // Same fallback as PRODUCTNAME_ES: the in-memory value first, then the Spanish row's
        // ADDINFO_0.
        get => field ?? productES?.ADDINFO_0;
        // This follows the PRODUCTNAME_ES setter rule: compare against the stored field, and let
        // null restore the fallback.
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(ci.ADDINFO_ES);
        }
    }


    /// <summary>
    /// DateTime.Equals compares ticks only. Two values with the same ticks but different Kind raise
    /// no event.
    /// </summary>
    [DisplayName("创建日期"), JsonProperty, AutoGenerateColumn(Visible = false)]
    public DateTime CREDATART_0 { get => field; set { if (DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(ci.CREDATART_0); } }


    /// <summary>
    /// This uses the same tick comparison as CREDATART_0 and is hidden from the grid.
    /// </summary>
    [DisplayName("入货日期"), JsonProperty, AutoGenerateColumn(Visible = false)]
    public DateTime ZFECRECEP_0 { get => field; set { if (DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(ci.ZFECRECEP_0); } }

    /// <summary>
    /// The column holds up to four characters.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [DisplayName("顶级分类ID"), JsonProperty, Column(IsNullable = false, StringLength = 4)]
    public string CATEGORYID_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.CATEGORYID_0); } }

    /// <summary>
    /// The category name is used as is. For example, "Bebidas" gives "CategoryParent/Bebidas.jpg".
    /// Unlike CatePhotoUrl, no "/" replacement is done here.
    /// </summary>
    [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Visible = false, Width = 40)]
    [DisplayName("顶级图片"), JsonProperty, Column(IsIgnore = true)]
    public string? TopPhotoUrl { get => $"CategoryParent/{CATEGORYDES_0}.jpg"; set { if (string.Equals(TopPhotoUrl, value, StringComparison.Ordinal)) return; OnPropertyChanged(ci.TopPhotoUrl); } }


    /// <summary>
    /// Besides its own event, this setter raises TopPhotoUrl, because that path is derived from
    /// this name.
    /// </summary>
    [DisplayName("顶级分类"), JsonProperty, Column(IsNullable = false, StringLength = 150)]
    public string CATEGORYDES_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.TopPhotoUrl); OnPropertyChanged(ci.CATEGORYDES_0); } }

    [AutoGenerateColumn(Visible = false, Width = 150)]
    [DisplayName("顶级分类ES"), JsonProperty, Column(DbType = "nvarchar", IsIgnore = true)]
    public string CategoryName2ES
    {
        // Same fallback, taken from the Spanish row's CATEGORYDES_0.
        get => field ?? productES?.CATEGORYDES_0;
        // This follows the same setter rule as the other ES overrides.
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(ci.CategoryName2ES);
        }
    }

    /// <summary>
    /// Each "/" is replaced with "-", so "Frutas/Verduras" gives "Category/Frutas-Verduras.jpg". If
    /// SUBCATEGDES_0 is null, the interpolation inserts nothing and the path is "Category/.jpg".
    /// </summary>
    [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Width = 40)]
    [DisplayName("图片"), JsonProperty, Column(IsIgnore = true)]
    public string? CatePhotoUrl { get => $"Category/{SUBCATEGDES_0?.Replace("/", "-")}.jpg"; set { if (string.Equals(CatePhotoUrl, value, StringComparison.Ordinal)) return; OnPropertyChanged(ci.CatePhotoUrl); } }

    /// <summary>
    /// The column holds up to four characters and is hidden from the grid.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [DisplayName("类别ID"), JsonProperty, Column(IsNullable = false, StringLength = 4)]
    public string SUBCATEGID_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.SUBCATEGID_0); } }


    /// <summary>
    /// Besides its own event, this setter raises CatePhotoUrl, because that path is derived from
    /// this name.
    /// </summary>
    [DisplayName("类别"), JsonProperty, Column(IsNullable = false, StringLength = 150)]
    public string SUBCATEGDES_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.CatePhotoUrl); OnPropertyChanged(ci.SUBCATEGDES_0); } }

    [AutoGenerateColumn(Visible = false)]
    [DisplayName("类别ES"), JsonProperty, Column(DbType = "nvarchar", IsIgnore = true)]
    public string CategoryNameES
    {
        // Same fallback, taken from the Spanish row's SUBCATEGDES_0.
        get => field ?? productES?.SUBCATEGDES_0;
        // This follows the same setter rule as the other ES overrides.
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged(ci.CategoryNameES);
        }
    }

    /// <summary>
    /// FreeSql joins this property's BARCODE_0 to the Lite row's primary key. While the reference
    /// is null, each ES getter returns only its override, which may be null. Ignore keeps the
    /// object out of generated grid columns.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate("BARCODE_0")]
    public virtual sage_PROTO_ZITMNAPPSPLite? productES
    {
        get => field;
        set
        {
            // The four ES getters read through this reference. Swapping it raises each of them so
            // that bound grids show the new texts.
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged(ci.PRODUCTNAME_ES);
            OnPropertyChanged(ci.ADDINFO_ES);
            OnPropertyChanged(ci.CategoryName2ES);
            OnPropertyChanged(ci.CategoryNameES);
            OnPropertyChanged(ci.productES);
        }
    }
}


/// <summary>
/// This class has the same columns and change behaviour as ZITMNAPPCH, but FreeSql maps it to the
/// ZITMNAPPSP table.
/// </summary>
[JsonObject(MemberSerialization.OptIn), Table(Name = "EMBFOOD.ZITMNAPPSP", DisableSyncStructure = true)]
public class sage_PROTO_ZITMNAPPSP : sage_PROTO_ZITMNAPPCH;


/// <summary>
/// This is a reduced, read-only view of ZITMNAPPSP, used only as the Spanish-text navigation
/// target. Its properties raise no change events.
/// </summary>
[JsonObject(MemberSerialization.OptIn), Table(Name = "EMBFOOD.ZITMNAPPSP", DisableSyncStructure = true)]
public class sage_PROTO_ZITMNAPPSPLite
{
    /// <summary>
    /// This is the key that productES joins on, so it must match BARCODE_0 of the parent row.
    /// </summary>
    [DisplayName("条码"), JsonProperty, Column(IsNullable = false, StringLength = 20, IsPrimary = true)]
    public string BARCODE_0 { get; set; }


    /// <summary>
    /// This is the Spanish product name that PRODUCTNAME_ES falls back to.
    /// </summary>
    [AutoGenerateColumn(TextEllipsis = true)]
    [DisplayName("商品ES"), JsonProperty, Column(IsNullable = false, StringLength = 150)]
    public string PRODUCTNAME_0 { get; set; }


    /// <summary>
    /// This is the Spanish text that ADDINFO_ES falls back to.
    /// </summary>
    [DisplayName("附加信息/商品活动ES"), JsonProperty, Column(IsNullable = false, StringLength = 200)]
    public string ADDINFO_0 { get; set; }

    /// <summary>
    /// The empty-string default applies when an instance is built without this value.
    /// CategoryName2ES then falls back to "" rather than null.
    /// </summary>
    [AutoGenerateColumn(Order = 2, Width = 150)]
    [DisplayName("顶级分类ES"), JsonProperty, Column(DbType = "nvarchar")]
    public string CATEGORYDES_0 { get; set; } = string.Empty;

    /// <summary>
    /// This is the fallback source for CategoryNameES, with the same empty-string default.
    /// </summary>
    [AutoGenerateColumn(Order = 4)]
    [DisplayName("类别ES"), JsonProperty, Column(DbType = "nvarchar")]
    public string SUBCATEGDES_0 { get; set; } = string.Empty;
}


/// <summary>
/// FreeSql does not change this table's structure either. Only the shown columns are mapped.
/// </summary>
[JsonObject(MemberSerialization.OptIn), Table(Name = "EMBFOOD.ZSOHNAPP", DisableSyncStructure = true)]
public class sage_PROTO_ZSOHNAPP : DORVOLIO.Models.Dto.DataTableBase
{
    /// <summary>
    /// These are the property names passed to OnPropertyChanged for the order entity. Each must
    /// match its property name.
    /// </summary>
    public class ci
    {
        public const string CUSTOMER_0 = "CUSTOMER_0";
        public const string ESTADO_0 = "ESTADO_0";
        public const string ORDERREF_0 = "ORDERREF_0";
        public const string REMARK_0 = "REMARK_0";
        public const string ROWID = "ROWID";
        public const string sage_Orders = "sage_Orders";
        public const string UPDDATTIM_0 = "UPDDATTIM_0";
    }
    /// <summary>
    /// This is the identity primary key, assigned by the database and hidden from the grid.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [DisplayName("ID"), JsonProperty, Column(IsIdentity = true, IsPrimary = true)]
    public int ROWID
    {
        get => field;
        set { if (field == value) return; field = value; OnPropertyChanged(ci.ROWID); }
    }

    /// <summary>
    /// The initializer writes the backing field directly, so a new order starts with "" and raises
    /// no event.
    /// </summary>
    [DisplayName("客户号"), JsonProperty, Column(IsNullable = false, StringLength = 15)]
    public string CUSTOMER_0 { get; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.CUSTOMER_0); } } = "";

    /// <summary>
    /// This starts as "" in the same way as CUSTOMER_0 and holds up to 250 characters.
    /// </summary>
    [DisplayName("备注"), JsonProperty, Column(IsNullable = false, StringLength = 250)]
    public string REMARK_0 { get; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.REMARK_0); } } = "";

    /// <summary>
    /// There is no Column attribute, so FreeSql maps this property by name. Equality compares ticks
    /// only.
    /// </summary>
    [DisplayName("更新日期"), JsonProperty]
    public DateTime UPDDATTIM_0 { get => field; set { if (DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(ci.UPDDATTIM_0); } }

    /// <summary>
    /// sage_Orders names this property in its Navigate attribute, so its value selects the linked
    /// order.
    /// </summary>
    [DisplayName("订单ID"), JsonProperty]
    public int ORDERREF_0 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.ORDERREF_0); } }


    /// <summary>
    /// The column holds up to ten characters, compared ordinally.
    /// </summary>
    [DisplayName("状态"), JsonProperty, Column(IsNullable = false, StringLength = 10)]
    public string ESTADO_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.ESTADO_0); } }

    /// <summary>
    /// FreeSql resolves this through ORDERREF_0. Ignore keeps it out of generated grid columns, and
    /// assigning the same reference raises no event.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate("ORDERREF_0")]
    public virtual sage_Orders_PROTO? sage_Orders { get => field; set { if (Equals(field, value)) return; field = value; OnPropertyChanged(ci.sage_Orders); } }
}
