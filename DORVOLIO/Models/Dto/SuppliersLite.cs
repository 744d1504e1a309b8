/*
 * Maps the Suppliers table to a row that a BootstrapBlazor grid can show and edit and that
 * Magicodes can export, with each setter raising a change notification through the ci name
 * constants. FreeSql reads and writes the plain columns and stores fjson as JSON text. It leaves
 * PIC and Synced out of the database, while the JSON still carries them. Productss and Purchases
 * are linked to the supplier by SupplierID. SuppliersHide maps the same table with only the key
 * and the hide flag.
 */
using BootstrapBlazor.Components;

using FreeSql;
using FreeSql.DataAnnotations;

using Magicodes.ExporterAndImporter.Core;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

using DORVOLIO.API;
// ReSharper disable NotNullOrRequiredMemberIsNotInitialized

namespace DORVOLIO.Models.Dto;

/// <summary>
/// Opt-in serialization: only members marked JsonProperty are written, so the navigation lists
/// below never appear in the JSON.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
[Table(Name = "Suppliers", DisableSyncStructure = true)]
public class SuppliersLite : DataTableBase
{
    public class ci
    {
        public const string Address = "Address";
        public const string City = "City";
        public const string CompanyName = "CompanyName";
        public const string ContactName = "ContactName";
        public const string EnableProductsBatch = "EnableProductsBatch";
        public const string fjson = "fjson";
        public const string hide = "hide";
        public const string LastPurchaseDate = "LastPurchaseDate";
        public const string Phone = "Phone";
        public const string PIC = "PIC";
        public const string Productss = "Productss";
        public const string Purchases = "Purchases";
        public const string size = "size";
        public const string SupplierID = "SupplierID";
        public const string Synced = "Synced";
    }
    /// <summary>
    /// Backing field for PIC, passed by reference to SetProperty.
    /// </summary>
    private string pic;
    private SupplierFjson _fJson;
    private bool? _hide;

    /// <summary>
    /// The database generates this identity value, and the grid keeps the column hidden.
    /// </summary>
    [AutoGenerateColumn(Order = 0, Visible = false)]
    [JsonProperty]
    [Column(IsIdentity = true)]
    [DisplayName("序号")]
    public int SupplierID { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.SupplierID); } }

    /// <summary>
    /// When validation fails on a missing value, the {0} in the error message takes the display
    /// name 名称.
    /// </summary>
    [AutoGenerateColumn(Order = 1)]
    [ExporterHeader(DisplayName = "名称")] // 只对某个字段生效，用于自定义设置
    [Required(ErrorMessage = "{0}不能为空")]
    [JsonProperty]
    [DisplayName("名称")]
    public string CompanyName { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.CompanyName); } }

    [AutoGenerateColumn(Order = 2, Visible = false)]
    [JsonProperty]
    [DisplayName("联系人")]
    public string ContactName { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.ContactName); } }

    /// <summary>
    /// Stored phone text is limited to 24 characters.
    /// </summary>
    [AutoGenerateColumn(Order = 3)]
    [Column(StringLength = 24)]
    [JsonProperty]
    [DisplayName("电话")]
    public string Phone { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.Phone); } }

    [AutoGenerateColumn(Order = 4, Visible = false)]
    [Column(StringLength = 50)]
    [JsonProperty]
    [DisplayName("城市")]
    public string City { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.City); } }

    [AutoGenerateColumn(Order = 5, Visible = false)]
    [JsonProperty]
    [DisplayName("地址")]
    public string Address { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.Address); } }

    /// <summary>
    /// This doc comment sits after an attribute, so it is not attached to the property.
    /// </summary>
    [AutoGenerateColumn(Order = 6, FormatString = "yyyy-MM-dd", Width = 180, Sortable = true)]
    /// <summary>
    /// 最近进货日期
    /// </summary>
    [JsonProperty]
    [DisplayName("最近进货日期")]
    public DateTime? LastPurchaseDate { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.LastPurchaseDate); } }



    /// <summary>
    /// IsIgnore keeps this out of FreeSql reads and writes, yet JsonProperty still serializes it.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [DisplayName("图片")]
    [JsonProperty]
    [Column(IsIgnore = true)]
    public string PIC { get => pic; set { if (pic != null && pic.Equals(value, System.StringComparison.Ordinal)) return; SetProperty(ref pic, value); OnPropertyChanged(ci.PIC); } }




    [AutoGenerateColumn(Ignore = true)]
    [JsonProperty]
    [Column(IsIgnore = true)]
    public bool Synced { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.Synced); } }



    /// <summary>
    /// Stored as JSON in an unlimited-length column. Reads never return null; the default object is
    /// created on first access.
    /// </summary>
    [AutoGenerateColumn(Order = 10, Ignore = true, Visible = false)]
    [FreeSql.DataAnnotations.JsonMap]
    [JsonProperty]
    [Column(StringLength = -2)]
    [DisplayName("更多")]
    public SupplierFjson fjson
    {
        get
        {
            // The first read creates and caches the default object. Later reads return that same
            // instance, so edits made through it persist.
            try
            {
                _fJson = _fJson ?? new SupplierFjson();
                return _fJson;
            }
            catch (Exception)
            {
                // A fresh object returned here is not cached in _fJson.
                return new SupplierFjson();
            }
        }
        set
        {
            // Assigning the instance already held returns early with no notification.
            if (object.Equals(_fJson, value))
                return;
            // Assigning null stores a fresh empty object, keeping the getter's non-null rule.
            _fJson = value ?? new SupplierFjson();
            OnPropertyChanged(ci.fjson);
        }
    }

    /// <summary>
    /// The getter reads a null _hide as false, and the setter compares against the getter. So
    /// setting false while _hide is null returns early and leaves the field null.
    /// </summary>
    [AutoGenerateColumn(Order = 7, Visible = false)]
    [JsonProperty]
    [DisplayName("隐藏")]
    public bool hide { get => _hide ?? false; set { if (hide == value) return; _hide = value; OnPropertyChanged(ci.hide); } }

    [AutoGenerateColumn(Order = 7, IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Visible = false)]
    [JsonProperty]
    [DisplayName("尺寸计算")]
    public double? size { get => _size ?? 0; set { if (_size == value) return; _size = value; OnPropertyChanged(ci.size); } }
    /// <summary>
    /// As with size, reads never return null, but the setter compares the raw field, so assigning
    /// null while the field is false stores null.
    /// </summary>
    [AutoGenerateColumn(Order = 7, Visible = false)]
    [JsonProperty]
    [DisplayName("批量处理")]
    public bool? EnableProductsBatch { get => _EnableProductsBatch ?? false; set { if (_EnableProductsBatch == value) return; _EnableProductsBatch = value; OnPropertyChanged(ci.EnableProductsBatch); } }


    /// <summary>
    /// One-to-many link through SupplierID. The setter compares references, so reassigning the same
    /// list after changing its items raises no notification.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(SupplierID))]
    public virtual List<Entity.Products> Productss { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.Productss); } }

    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(SupplierID))]
    public virtual List<Entity.Purchase> Purchases { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.Purchases); } }

    /// <summary>
    /// Because of these initial values, a first assignment of 0 or false returns early without a
    /// notification.
    /// </summary>
    private double? _size = 0;
    private bool? _EnableProductsBatch = false;

}
/// <summary>
/// Minimal mapping of Suppliers carrying only the ID and hide flag, for updates that touch just
/// that flag.
/// </summary>
[Table(Name = "Suppliers", DisableSyncStructure = true)]
public class SuppliersHide
{
    /// <summary>
    /// Plain auto-properties with no change notification. The nullable hide lets an update write
    /// null as well as true or false.
    /// </summary>
    [JsonProperty]
    public int SupplierID { get; set; }
    [JsonProperty]
    public bool? hide { get; set; }

}
