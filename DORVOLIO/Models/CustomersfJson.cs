/*
 * Defines a customer settings record that Newtonsoft.Json serializes on an opt-in basis, so only
 * members marked JsonProperty reach the JSON, here all six properties. Each setter compares the
 * new value with its backing field and returns early when they are equal, so the inherited
 * OnPropertyChanged runs only on a real change. String properties compare by value, so assigning
 * an equal string raises nothing. FreeSql is told not to sync a table structure for this type.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptIn), TableAttribute(DisableSyncStructure = true)]
    public class CustomersfJson : Dto.DataTableBase
    {

        [JsonProperty, System.ComponentModel.DisplayName("用户组")]
        public int DG { get => _DG; set { if (_DG == value) return; _DG = value; this.OnPropertyChanged(API.ci.DG); } }

        [JsonProperty]
        public bool app { get => _app; set { if (_app == value) return; _app = value; this.OnPropertyChanged(API.ci.app); } }

        [JsonProperty]
        public string username { get => _username; set { if (_username == value) return; _username = value; this.OnPropertyChanged(API.ci.username); } }

        [JsonProperty]
        public string pw { get => _pw; set { if (_pw == value) return; _pw = value; this.OnPropertyChanged(API.ci.pw); } }

        [JsonProperty]
        public string Group { get => _group; set { if (_group == value) return; _group = value; this.OnPropertyChanged(API.ci.Group); } }

        [JsonProperty]
        public bool ibee { get => _ibee; set { if (_ibee == value) return; _ibee = value; this.OnPropertyChanged(API.ci.ibee); } }

        /// <summary>
        /// A static overload that takes any object, not an override of ToString. A null argument is
        /// replaced by a fresh CustomersfJson, so the result is never an empty string and shows DG
        /// 0 and both flags false.
        /// </summary>
        public static string ToString(object fJsons)
        {
            return JsonConvert.SerializeObject(fJsons ?? new CustomersfJson());
        }

        #region GeneratedCode
#pragma warning disable

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _DG = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _app;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _username;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _pw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _group;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _ibee;
#pragma warning restore
        #endregion
    }
}
