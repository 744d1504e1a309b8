using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// The CouponList table in full: the issued coupons of CouponListLite plus the GUID a coupon is
    /// redeemed by and the member (WxUsers) who holds it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "CouponList")]
    public class CouponList : CouponListLite
    {
        /// <summary>
        /// The redeeming GUID; a new coupon gets a fresh one, as the column default gives it on SQL Server.
        /// </summary>
        [JsonProperty]
        public Guid? CouponGuid { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Joined by Open_id where a query asks for it (LeftJoin), not loaded by itself.
        /// </summary>
        public virtual WxUsersLite members { get; set; }
    }
}
