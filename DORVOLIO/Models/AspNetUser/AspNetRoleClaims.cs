/*
 * Maps one claim row attached to a role, for FreeSql and Newtonsoft.Json. Each row is a
 * ClaimType/ClaimValue pair tied to a role by RoleId, with an optional loaded AspNetRoles object.
 * Each setter returns early on an equal value, and otherwise calls OnPropertyChanged with the
 * matching name from ci.
 */
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.AspNetUser
{
    using DORVOLIO.API;
    using DORVOLIO.Models.Dto;
    using FreeSql.DataAnnotations;
    using Newtonsoft.Json;
    /// <summary>
    /// Identity key; the database assigns Id on insert, so a new object holds 0 until saved.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetRoleClaims : DataTableBase
    {
        /// <summary>
        /// Holds each property's name as a constant, and the setters pass these names to
        /// OnPropertyChanged. A renamed property therefore needs its constant renamed too.
        /// </summary>
        public class ci
        {
            public const string AspNetRoles = "AspNetRoles";
            public const string ClaimType = "ClaimType";
            public const string ClaimValue = "ClaimValue";
            public const string Id = "Id";
            public const string RoleId = "RoleId";
        }
        int Id__ = default;
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int Id { get => Id__; set { if (Id__ == value) return; Id__ = value; OnPropertyChanged(ci.Id); } }

     
        string RoleId__;
        /// <summary>
        /// Setting a different RoleId also sets AspNetRoles to null, so a role loaded for the old
        /// key does not stay attached. If a role was loaded, that in turn reports an AspNetRoles
        /// change.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 450, IsNullable = false)]
        public string RoleId { get => RoleId__; set { if (RoleId__ == value) return; RoleId__ = value; OnPropertyChanged(ci.RoleId); AspNetRoles = null; } }

        string ClaimType__;
        [JsonProperty]
        [Column(StringLength = -2)]
        public string ClaimType { get => ClaimType__; set { if (ClaimType__ == value) return; ClaimType__ = value; OnPropertyChanged(ci.ClaimType); } }

        string ClaimValue__;
        [JsonProperty]
        [Column(StringLength = -2)]
        public string ClaimValue { get => ClaimValue__; set { if (ClaimValue__ == value) return; ClaimValue__ = value; OnPropertyChanged(ci.ClaimValue); } }

        AspNetRoles AspNetRoles__;
        /// <summary>
        /// Loaded through RoleId; not serialised, as it lacks JsonProperty.
        /// </summary>
        [Navigate(nameof(RoleId))]
        public virtual AspNetRoles AspNetRoles { get => AspNetRoles__; set { if (Equals(AspNetRoles__, value)) return; AspNetRoles__ = value; OnPropertyChanged(ci.AspNetRoles); } }


    }
}
