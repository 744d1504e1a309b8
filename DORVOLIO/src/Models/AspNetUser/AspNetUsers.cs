/*
 * Maps a user account row. It holds identity fields (email and user name with their normalized
 * copies, password hash, stamps, lockout and two-factor flags) plus address, birth date, tax
 * number and a role label. All scalar properties are opt-in serialized, so a JSON copy includes
 * PasswordHash and SecurityStamp, while the two navigation lists are left out. Claims and logins
 * attach through their UserId column matching Id.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetUsers
    {

        [JsonProperty]
        [Column(StringLength = 450, IsPrimary = true)]
        public string Id { get; set; }

        /// <summary>
        /// A plain int rather than nullable, so a new object starts at 0.
        /// </summary>
        [JsonProperty]
        public int AccessFailedCount { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string City { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string ConcurrencyStamp { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string Country { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string County { get; set; }

        /// <summary>
        /// Stored as datetime2 and nullable, so an unknown birth date stays null instead of
        /// becoming DateTime.MinValue.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime2")]
        public DateTime? DOB { get; set; }

        [JsonProperty]
        [Column(StringLength = 256)]
        public string DSID { get; set; }

        [JsonProperty]
        [Column(StringLength = 256)]
        public string Email { get; set; }

        [JsonProperty]
        public bool EmailConfirmed { get; set; }

        [JsonProperty]
        public bool LockoutEnabled { get; set; }

        [JsonProperty]
        public DateTime? LockoutEnd { get; set; }

        /// <summary>
        /// Name and provider have no Column attribute, so their length comes from FreeSql's default
        /// for strings rather than an explicit limit.
        /// </summary>
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        [Column(StringLength = 256)]
        public string NormalizedEmail { get; set; }

        [JsonProperty]
        [Column(StringLength = 256)]
        public string NormalizedUserName { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string PasswordHash { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string PhoneNumber { get; set; }

        [JsonProperty]
        public bool PhoneNumberConfirmed { get; set; }

        [JsonProperty]
        public string provider { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string Province { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string SecurityStamp { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Street { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string TaxNumber { get; set; }

        [JsonProperty]
        public bool TwoFactorEnabled { get; set; }

        [JsonProperty]
        [Column(StringLength = 256)]
        public string UserName { get; set; }

        [JsonProperty]
        [Column(StringLength = 15)]
        public string Zip { get; set; }

        /// <summary>
        /// Every newly constructed user gets this role label unless it is overwritten, and values
        /// are limited to 100 characters.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 100)]
        public string UserRole { get; set; } = "VIP客户";

        /// <summary>
        /// Not serialized, so JSON output does not recurse into claims that point back to this
        /// user.
        /// </summary>
        [Navigate("UserId")] // 通过定义 UserId 与主键以一对多形式关联
        public virtual List<AspNetUserClaims> AspNetUserClaimss { get; set; }

        [Navigate("UserId")] // 通过定义 UserId 与主键以一对多形式关联
        public virtual List<AspNetUserLogins> AspNetUserLoginss { get; set; }

    }
}
