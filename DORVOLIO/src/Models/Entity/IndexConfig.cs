/*
 * Holds one row of the IndexConfig table, mapped by FreeSql and serialized by Json.NET in opt-in
 * mode. Each row is an entry with a number, name and type, a cell height and six numbered
 * description/URL pairs. PIC and Synced live only in memory and JSON because FreeSql ignores them.
 * PIC alone raises PropertyChanged, and it does so on every assignment.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in means only members marked with JsonProperty are written or read, and here that is
    /// every property.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "IndexConfig")]
    public class IndexConfig : INotifyPropertyChanged
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }


        [JsonProperty]
        public int number { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string Name { get; set; }
        
        [JsonProperty]
        [Column(StringLength = 100)]
        public string type { get; set; }
        /// <summary>
        /// The property is a double, but the column is numeric(18,2), so the database keeps at most
        /// two decimal places.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public double cellheight { get; set; }

        /// <summary>
        /// Description and CFG_url come in six numbered pairs, and each column is limited to 500
        /// characters.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description1 { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url1 { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description2 { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url2 { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description3 { get; set; }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url3 { get; set; }


        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description4 { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url4 { get; set; }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description5 { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url5 { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Description6 { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string CFG_url6 { get; set; }

        string pic;
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set => SetProperty<string>(ref pic, value, nameof(PIC), default(Action), true); }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; }

        /// <summary>
        /// Returns true only when the value was stored and PropertyChanged was raised, which is
        /// skipped for equal values unless force is set.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", Action onChanged = null, bool force = false)
        {
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
