/*
 * Maps a claim held by a user: a ClaimType/ClaimValue pair linked to a user row by UserId, with
 * the AspNetUsers navigation for the loaded user. Only members marked JsonProperty go into JSON,
 * which here covers every column but not the navigation. Each setter returns early on an equal
 * value and otherwise calls OnPropertyChanged with the name from ci.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.AspNetUser
{
    using DORVOLIO.API;
    using DORVOLIO.Models.Dto;
    using FreeSql.DataAnnotations;
    using Newtonsoft.Json;
    /// <summary>
    /// Structure sync is disabled, so FreeSql uses the existing table as is and column attributes
    /// here do not change it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)]
    public class AspNetUserClaims : DataTableBase
    {
        /// <summary>
        /// These constant names are passed to OnPropertyChanged. They must match the property
        /// names, including AspNetUsers for the navigation.
        /// </summary>
        public class ci
        {
            public const string AspNetUsers = "AspNetUsers";
            public const string ClaimType = "ClaimType";
            public const string ClaimValue = "ClaimValue";
            public const string Id = "Id";
            public const string UserId = "UserId";
        }
        int Id__ = default;
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int Id { get => Id__; set { if (Id__ == value) return; Id__ = value; OnPropertyChanged(ci.Id); } }

        /// <summary>
        /// Changing UserId sets AspNetUsers to null, dropping a user loaded for the previous key.
        /// Assigning the same value leaves the navigation in place.
        /// </summary>
        string UserId__;
        /// <summary>
        /// DisplayName gives the caption shown in UI tables and forms.
        /// </summary>
        [DisplayName("用户ID")]
        [JsonProperty]
        [Column(StringLength = 450, IsNullable = false)]
        public string UserId { get => UserId__; set { if (UserId__ == value) return; UserId__ = value; OnPropertyChanged(ci.UserId); AspNetUsers = null; } }

        string ClaimType__;
        [DisplayName("声明类型")]
        [JsonProperty]
        [Column(StringLength = -2)]
        public string ClaimType { get => ClaimType__; set { if (ClaimType__ == value) return; ClaimType__ = value; OnPropertyChanged(ci.ClaimType); } }

        string ClaimValue__;
        [DisplayName("声明值")]
        [JsonProperty]
        [Column(StringLength = -2)]
        public string ClaimValue { get => ClaimValue__; set { if (ClaimValue__ == value) return; ClaimValue__ = value; OnPropertyChanged(ci.ClaimValue); } }

        /// <summary>
        /// Not serialized, as it lacks JsonProperty. It stays null until FreeSql loads it or code
        /// assigns it.
        /// </summary>
        AspNetUsers AspNetUsers__;
        /// <summary>
        /// Many-to-one to AspNetUsers through UserId.
        /// </summary>
        [Navigate(nameof(UserId))]
        public virtual AspNetUsers AspNetUsers { get => AspNetUsers__; set { if (Equals(AspNetUsers__, value)) return; AspNetUsers__ = value; OnPropertyChanged(ci.AspNetUsers); } }


    }
}
