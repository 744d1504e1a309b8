/*
 * Category row mapped by FreeSql to ds_Categories, which BootstrapBlazor tables also render as
 * columns, with order, width and visibility set per property. Newtonsoft serializes only the
 * members marked JsonProperty. Each stored property sits on a private field and has a setter that
 * returns early on an ordinal match, or else stores the value and raises OnPropertyChanged with a
 * name from the nested ci constants. PhotoUrl and TopPhotoUrl are computed from the name fields
 * and are not stored. The name setters also raise change notice for the URL built from them, so
 * bound views refresh the image. The _es subclass builds PhotoUrl from CategoryID instead.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Sage
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "ds_Categories")]
    public class sage_Categories : DataTableBase
    {
        /// <summary>
        /// Property-name constants passed to OnPropertyChanged; each matches the name of the
        /// property it reports.
        /// </summary>
        public class ci
        {
            public const string CategoryID = "CategoryID";
            public const string CategoryName = "CategoryName";
            public const string CategoryName2 = "CategoryName2";
            public const string CategoryName2ES = "CategoryName2ES";
            public const string CategoryNameES = "CategoryNameES";
            public const string Description = "Description";
            public const string PhotoUrl = "PhotoUrl";
            public const string Reserve_function = "Reserve_function";
            public const string TopPhotoUrl = "TopPhotoUrl";
            public const string type1 = "type1";
        }
        /// <summary>
        /// Backing fields start as empty strings, so getters return "" rather than null until
        /// assigned. A setter can still store null.
        /// </summary>
        private string _categoryId = string.Empty;
        private string _categoryName2 = string.Empty;
        private string _categoryName = string.Empty;
        private string _description = string.Empty;
        private string _reserveFunction = string.Empty;
        private string _type1 = string.Empty;
        private string _categoryName2Es = string.Empty;
        private string _categoryNameEs = string.Empty;

        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(DbType = "nvarchar")]
        [DisplayName("ID")]
        public string CategoryID
        {
            get { return _categoryId; }
            set
            {
                // Ordinal comparison: a change only in letter case counts as a change and raises
                // the event. An identical value returns before any notification.
                if (string.Equals(this._categoryId, value, StringComparison.Ordinal)) return;
                this._categoryId = value;
                this.OnPropertyChanged(ci.CategoryID);
            }
        }

        [AutoGenerateColumn(Order =2,Width =150)]
        [JsonProperty]
        [Column(DbType = "nvarchar")]
        [DisplayName("顶级分类")]
        public string CategoryName2
        {
            get { return _categoryName2; }
            set
            {
                if (string.Equals(this._categoryName2, value, StringComparison.Ordinal)) return;
                this._categoryName2 = value;
                // TopPhotoUrl is derived from CategoryName2, so its notification is raised
                // alongside the source property's.
                this.OnPropertyChanged(ci.TopPhotoUrl);
                this.OnPropertyChanged(ci.CategoryName2);
            }
        }

        [AutoGenerateColumn(Order = 4)]
        [JsonProperty]
        [Column(DbType = "nvarchar")]
        [DisplayName("类别")]
        public string CategoryName
        {
            get { return _categoryName; }
            set
            {
                if (string.Equals(this._categoryName, value, StringComparison.Ordinal)) return;
                this._categoryName = value;
                // PhotoUrl is derived from CategoryName, so it is notified too.
                this.OnPropertyChanged(ci.PhotoUrl);
                this.OnPropertyChanged(ci.CategoryName);
            }
        }

        [JsonProperty]
        [Column(DbType = "nvarchar")]
        [DisplayName("描述")]
         
        public string Description
        {
            get { return _description; }
            set
            {
                if (string.Equals(this._description, value, StringComparison.Ordinal)) return;
                this._description = value;
                this.OnPropertyChanged(ci.Description);
            }
        }

        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(DbType = "varchar")]
        [DisplayName("预留功能")]
        public string Reserve_function
        {
            get { return _reserveFunction; }
            set
            {
                if (string.Equals(this._reserveFunction, value, StringComparison.Ordinal)) return;
                this._reserveFunction = value;
                this.OnPropertyChanged(ci.Reserve_function);
            }
        }

        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(DbType = "varchar")]
        [DisplayName("排序")]
        public string type1
        {
            get { return _type1; }
            set
            {
                if (string.Equals(this._type1, value, StringComparison.Ordinal)) return;
                this._type1 = value;
                this.OnPropertyChanged(ci.type1);
            }
        }

        /// <summary>
        /// Marked IsIgnore, so it is never read from or written to the table. Forms show it
        /// read-only in both add and edit.
        /// </summary>
        [AutoGenerateColumn(Order = 3, IsReadonlyWhenEdit = true, IsReadonlyWhenAdd = true)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PhotoUrl
        {
            // Slashes become dashes: "A/B" gives "Category/A-B.jpg". A null name makes the Replace
            // call yield null, which concatenates as empty: "Category/.jpg".
            get { return "Category/" + CategoryName?.Replace("/", "-")+".jpg"; }
            set
            {
                // Nothing is stored. Assigning a different value only raises the notification, and
                // the getter still returns the computed path.
                if (string.Equals(this.PhotoUrl, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(ci.PhotoUrl);
            }
        }

        [AutoGenerateColumn(Order = 1, IsReadonlyWhenEdit = true, IsReadonlyWhenAdd = true, Visible = false, Width = 40)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("顶级图片")]
        public string TopPhotoUrl
        {
            // No character replacement here: CategoryName2 "Drinks" gives
            // "CategoryParent/Drinks.jpg".
            get { return "CategoryParent/" + this.CategoryName2 + ".jpg"; }
            set
            {
                if (string.Equals(this.TopPhotoUrl, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(ci.TopPhotoUrl);
            }
        }

        /// <summary>
        /// IsIgnore keeps this out of the table despite the DbType. It still takes part in JSON and
        /// the table display.
        /// </summary>
        [AutoGenerateColumn(Order = 2, Width = 150)]
        [JsonProperty]
        [Column(DbType = "nvarchar", IsIgnore = true)]
        [DisplayName("顶级分类ES")]
        public string CategoryName2ES
        {
            get { return _categoryName2Es; }
            set
            {
                if (string.Equals(this._categoryName2Es, value, StringComparison.Ordinal)) return;
                this._categoryName2Es = value;
                this.OnPropertyChanged(ci.CategoryName2ES);
            }
        }

        /// <summary>
        /// Also IsIgnore, so it is carried only through JSON and the UI, not persisted.
        /// </summary>
        [AutoGenerateColumn(Order = 4)]
        [JsonProperty]
        [Column(DbType = "nvarchar", IsIgnore = true)]
        [DisplayName("类别ES")]
        public string CategoryNameES
        {
            get { return _categoryNameEs; }
            set
            {
                if (string.Equals(this._categoryNameEs, value, StringComparison.Ordinal)) return;
                this._categoryNameEs = value;
                this.OnPropertyChanged(ci.CategoryNameES);
            }
        }
    }

    /// <summary>
    /// Mapped to the same table as its base. PhotoUrl is hidden with new, so which getter runs in
    /// code depends on the reference's static type.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "ds_Categories")]
    public class sage_Categories_es : sage_Categories
    {
        /// <summary>
        /// Hides the base ci, so inside this class ci exposes only PhotoUrl.
        /// </summary>
        public class ci
        {
            public const string PhotoUrl = "PhotoUrl";
        }
        [AutoGenerateColumn(Order = 3, IsReadonlyWhenEdit = true, IsReadonlyWhenAdd = true)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public new string PhotoUrl
        {
            // CategoryID "12" gives "Category/12.jpg"; a null ID gives "Category/none.jpg". The
            // base field starts as "", so an unset ID gives "Category/.jpg".
            get { return "Category/" + (CategoryID ?? "none") + ".jpg"; }
            set
            {
                if (string.Equals(this.PhotoUrl, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(ci.PhotoUrl);
            }
        }
    }
}
