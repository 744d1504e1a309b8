/*
 * Maps an external login of a user. It is keyed jointly by LoginProvider and ProviderKey, each at
 * most 128 characters, and UserId points to the owning AspNetUsers row.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetUserLogins
    {

        [JsonProperty]
        [Column(StringLength = 128, IsPrimary = true)]
        public string LoginProvider { get; set; }

        [JsonProperty]
        [Column(StringLength = 128, IsPrimary = true)]
        public string ProviderKey { get; set; }

        private string _UserId; // indexfk


        [JsonProperty]
        [Column(StringLength = 450)]
        public string UserId
        {
            get => _UserId;
            // A changed UserId drops the cached AspNetUsers object, so the next access cannot
            // return the old user. An equal value leaves it in place.
            set
            {
                if (_UserId == value) return;
                _UserId = value;
                this.AspNetUsers = null;
            }
        }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string ProviderDisplayName { get; set; }

        [Navigate("UserId")] // 通过定义 UserId 与目标主键以多对一形式关联
        public virtual AspNetUsers AspNetUsers { get; set; }

    }
}
