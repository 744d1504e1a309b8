/*
 * Maps a role row whose string primary key is at most 450 characters. Through the Navigate
 * attribute, FreeSql can load every AspNetRoleClaims row whose RoleId equals this Id.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetRoles
    {

        [JsonProperty]
        [Column(StringLength = 450, IsPrimary = true)]
        public string Id { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string ConcurrencyStamp { get; set; }

        [JsonProperty]
        [Column(StringLength = 256)]
        public string Name { get; set; }

        [JsonProperty]
        [Column(StringLength = 256)]
        public string NormalizedName { get; set; }

        /// <summary>
        /// Has no JsonProperty, so the claims list never appears in JSON.
        /// </summary>
        [Navigate("RoleId")] // 通过定义 RoleId 与主键以一对多形式关联
        public virtual List<AspNetRoleClaims> AspNetRoleClaimss { get; set; }

    }
}
