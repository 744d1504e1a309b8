/*
 * Describes a role row for FreeSql mapping and Newtonsoft JSON. Each property setter returns early
 * when the value is unchanged, and otherwise stores it and calls OnPropertyChanged with the
 * matching ci constant. Under OptIn serialization only the four scalar columns carry JsonProperty,
 * so the claims list stays out of JSON.
 */
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.AspNetUser
{
    using DORVOLIO.API;
    using DORVOLIO.Models.Dto;
    using FreeSql.DataAnnotations;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetRoles : DataTableBase
    {
        /// <summary>
        /// ci holds each property name as a constant, so the names passed to OnPropertyChanged stay
        /// spelled the same everywhere.
        /// </summary>
        public class ci
        {
            public const string AspNetRoleClaimss = "AspNetRoleClaimss";
            public const string ConcurrencyStamp = "ConcurrencyStamp";
            public const string Id = "Id";
            public const string Name = "Name";
            public const string NormalizedName = "NormalizedName";
        }
        string Id__;
        [JsonProperty]
        [Column(StringLength = 450, IsPrimary = true, IsNullable = false)]
        public string Id { get => Id__; set { if (Id__ == value) return; Id__ = value; OnPropertyChanged(ci.Id); } }

        string ConcurrencyStamp__;
        [JsonProperty]
        [Column(StringLength = -2)]
        public string ConcurrencyStamp { get => ConcurrencyStamp__; set { if (ConcurrencyStamp__ == value) return; ConcurrencyStamp__ = value; OnPropertyChanged(ci.ConcurrencyStamp); } }

        string Name__;
        [JsonProperty]
        [Column(StringLength = 256)]
        public string Name { get => Name__; set { if (Name__ == value) return; Name__ = value; OnPropertyChanged(ci.Name); } }

        string NormalizedName__;
        [JsonProperty]
        [Column(StringLength = 256)]
        public string NormalizedName { get => NormalizedName__; set { if (NormalizedName__ == value) return; NormalizedName__ = value; OnPropertyChanged(ci.NormalizedName); } }

       

        List<AspNetRoleClaims> AspNetRoleClaimss__;
        /// <summary>
        /// One-to-many navigation: FreeSql pairs this role's Id with the RoleId of AspNetRoleClaims
        /// rows. The setter compares with Equals, so assigning the same list, or null over null,
        /// raises no notification.
        /// </summary>
        [Navigate(nameof(AspNetRoleClaims.RoleId))]
        public virtual List<AspNetRoleClaims> AspNetRoleClaimss { get => AspNetRoleClaimss__; set { if (Equals(AspNetRoleClaimss__, value)) return; AspNetRoleClaimss__ = value; OnPropertyChanged(ci.AspNetRoleClaimss); } }


    }
}
