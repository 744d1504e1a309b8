/*
 * Holds one home-page configuration row: name, type, number, cell height and six description/URL
 * pairs, plus PIC and Synced, which FreeSql ignores but Json.NET still serializes. Each setter
 * compares the incoming value with its backing field and returns early when they match, so only
 * real changes reach DataTableBase's notification calls. The property names for those calls come
 * from the nested ci constants and not from the compiler, so they must be kept in step with the
 * property names by hand.
 */
using System;
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    //主页配置
    [JsonObject(MemberSerialization.OptOut)]
    [Table(Name = "IndexConfig")]
    public class IndexConfig : Dto.DataTableBase
    {
        /// <summary>
        /// Each string equals the property it names, e.g. ci.Name is "Name"; listeners receive
        /// exactly these strings.
        /// </summary>
        public class ci
        {
            public const string cellheight = "cellheight";
            public const string CFG_url1 = "CFG_url1";
            public const string CFG_url2 = "CFG_url2";
            public const string CFG_url3 = "CFG_url3";
            public const string CFG_url4 = "CFG_url4";
            public const string CFG_url5 = "CFG_url5";
            public const string CFG_url6 = "CFG_url6";
            public const string Description1 = "Description1";
            public const string Description2 = "Description2";
            public const string Description3 = "Description3";
            public const string Description4 = "Description4";
            public const string Description5 = "Description5";
            public const string Description6 = "Description6";
            public const string ID = "ID";
            public const string Name = "Name";
            public const string number = "number";
            public const string PIC = "PIC";
            public const string Synced = "Synced";
            public const string type = "type";
        }
        /// <summary>
        /// Backing fields read by the getters; each setter writes here before it raises its
        /// notification.
        /// </summary>
        private int _ID;
        private int _number;
        private string _Name;
        private string _type;
        private double _cellheight;
        private string _Description1;
        private string _CFG_url1;
        private string _Description2;
        private string _CFG_url2;
        private string _Description3;
        private string _CFG_url3;
        private string _Description4;
        private string _CFG_url4;
        private string _Description5;
        private string _CFG_url5;
        private string _Description6;
        private string _CFG_url6;
        private string _pic;
        private bool _Synced;

        /// <summary>
        /// Identity column filled by the database on insert; assigning the same ID again is ignored
        /// and raises nothing.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get => _ID; set { if (this._ID == value) return; _ID = value; OnPropertyChanged(ci.ID); } }

        [JsonProperty]
        public int number { get => _number; set { if (this._number == value) return; _number = value; OnPropertyChanged(ci.number); } }

        /// <summary>
        /// Equality is ordinal, so changing "home" to "Home" counts as a change and notifies, while
        /// assigning null over null does not, since string.Equals treats two nulls as equal.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 100)]
        public string Name { get => _Name; set { if (string.Equals(this._Name, value, StringComparison.Ordinal)) return; _Name = value; OnPropertyChanged(ci.Name); } }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string type { get => _type; set { if (string.Equals(this._type, value, StringComparison.Ordinal)) return; _type = value; OnPropertyChanged(ci.type); } }

        /// <summary>
        /// Held as double but stored as numeric(18,2), so the database keeps two decimal places.
        /// The == check never finds NaN equal to itself, so assigning NaN raises a notification
        /// every time.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public double cellheight { get => _cellheight; set { if (this._cellheight == value) return; _cellheight = value; OnPropertyChanged(ci.cellheight); } }

        /// <summary>
        /// First of six Description/CFG_url pairs that share the same 500-character column limit
        /// and ordinal change check; the pairs are independent, so one can be filled while others
        /// stay null.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description1 { get => _Description1; set { if (string.Equals(this._Description1, value, StringComparison.Ordinal)) return; _Description1 = value; OnPropertyChanged(ci.Description1); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url1 { get => _CFG_url1; set { if (string.Equals(this._CFG_url1, value, StringComparison.Ordinal)) return; _CFG_url1 = value; OnPropertyChanged(ci.CFG_url1); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description2 { get => _Description2; set { if (string.Equals(this._Description2, value, StringComparison.Ordinal)) return; _Description2 = value; OnPropertyChanged(ci.Description2); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url2 { get => _CFG_url2; set { if (string.Equals(this._CFG_url2, value, StringComparison.Ordinal)) return; _CFG_url2 = value; OnPropertyChanged(ci.CFG_url2); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description3 { get => _Description3; set { if (string.Equals(this._Description3, value, StringComparison.Ordinal)) return; _Description3 = value; OnPropertyChanged(ci.Description3); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url3 { get => _CFG_url3; set { if (string.Equals(this._CFG_url3, value, StringComparison.Ordinal)) return; _CFG_url3 = value; OnPropertyChanged(ci.CFG_url3); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description4 { get => _Description4; set { if (string.Equals(this._Description4, value, StringComparison.Ordinal)) return; _Description4 = value; OnPropertyChanged(ci.Description4); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url4 { get => _CFG_url4; set { if (string.Equals(this._CFG_url4, value, StringComparison.Ordinal)) return; _CFG_url4 = value; OnPropertyChanged(ci.CFG_url4); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description5 { get => _Description5; set { if (string.Equals(this._Description5, value, StringComparison.Ordinal)) return; _Description5 = value; OnPropertyChanged(ci.Description5); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url5 { get => _CFG_url5; set { if (string.Equals(this._CFG_url5, value, StringComparison.Ordinal)) return; _CFG_url5 = value; OnPropertyChanged(ci.CFG_url5); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description6 { get => _Description6; set { if (string.Equals(this._Description6, value, StringComparison.Ordinal)) return; _Description6 = value; OnPropertyChanged(ci.Description6); } }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url6 { get => _CFG_url6; set { if (string.Equals(this._CFG_url6, value, StringComparison.Ordinal)) return; _CFG_url6 = value; OnPropertyChanged(ci.CFG_url6); } }

        /// <summary>
        /// This is the one setter that writes through DataTableBase.SetProperty rather than to the
        /// field directly, and it then still raises OnPropertyChanged(ci.PIC). IsIgnore keeps PIC
        /// out of the table, so its value lives only in memory and JSON and is not restored when a
        /// row is read back.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => _pic; set { if (string.Equals(this._pic, value, StringComparison.Ordinal)) return; SetProperty(ref _pic, value); OnPropertyChanged(ci.PIC); } }


        /// <summary>
        /// Also ignored by FreeSql, so its value comes only from code or JSON and is false after a
        /// database read.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get => _Synced; set { if (this._Synced == value) return; _Synced = value; OnPropertyChanged(ci.Synced); } }


    }
}
