using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{
    /// <summary>
    /// DisableSyncStructure stops FreeSql from creating or altering a table for this type, since it
    /// exists only as embedded JSON data.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), TableAttribute(DisableSyncStructure = true)]
    public class CustomersfJson : Dto.DataTableBase
    {

        /// <summary>
        /// The user-group number defaults to zero when it is absent from the JSON.
        /// </summary>
        [JsonProperty, System.ComponentModel.DisplayName("用户组")]
        public int DG { get => fjz; set { if (fjz == value) return; fjz = value; this.OnPropertyChanged(API.ci.DG); } }

        [JsonProperty]
        public bool app { get => fka; set { if (fka == value) return; fka = value; this.OnPropertyChanged(API.ci.app); } }

        [JsonProperty]
        public string username { get => fkb; set { if (fkb == value) return; fkb = value; this.OnPropertyChanged(API.ci.username); } }

        /// <summary>
        /// Kept as given; this class does nothing to transform the value before it is serialized.
        /// </summary>
        [JsonProperty]
        public string pw { get => fkc; set { if (fkc == value) return; fkc = value; this.OnPropertyChanged(API.ci.pw); } }

        [JsonProperty]
        public string Group { get => fkd; set { if (fkd == value) return; fkd = value; this.OnPropertyChanged(API.ci.Group); } }

        [JsonProperty]
        public bool ibee { get => fke; set { if (fke == value) return; fke = value; this.OnPropertyChanged(API.ci.ibee); } }

        /// <summary>
        /// A static helper that hides object.ToString by name only; a null argument serializes an
        /// empty CustomersfJson, so the result is never the literal null.
        /// </summary>
        public static string ToString(object fJsons)
        {
            return JsonConvert.SerializeObject(fJsons ?? new CustomersfJson());
        }

        #region GeneratedCode
#pragma warning disable

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int fjz = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool fka;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fkb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fkc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fkd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool fke;
#pragma warning restore
        #endregion
    }
}
