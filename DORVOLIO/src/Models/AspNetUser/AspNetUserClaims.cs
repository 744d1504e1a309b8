/*
 * Maps one claim of a user, with an identity integer key, an unbounded type and value, and a
 * UserId linking many claims to one AspNetUsers row.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetUserClaims
    {

        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int Id { get; set; }

        private string _UserId; // indexfk


        [JsonProperty]
        [Column(StringLength = 450)]
        public string UserId
        {
            get => _UserId;
            // Clearing AspNetUsers when UserId changes stops a previously loaded user from staying
            // attached under a different id. Assigning the same value returns early and keeps it.
            set
            {
                if (_UserId == value) return;
                _UserId = value;
                this.AspNetUsers = null;
            }
        }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string ClaimType { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string ClaimValue { get; set; }

        [Navigate("UserId")] // 通过定义 UserId 与目标主键以多对一形式关联
        public virtual AspNetUsers AspNetUsers { get; set; }

    }
}
