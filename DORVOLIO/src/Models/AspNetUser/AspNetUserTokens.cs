/*
 * Maps a stored token of a user, keyed by UserId, LoginProvider and Name together, so a user holds
 * at most one Value per provider and name. Value is unbounded text.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetUserTokens
    {

        private string _UserId; // indexpk


        [JsonProperty]
        [Column(StringLength = 450, IsPrimary = true)]
        public string UserId
        {
            get => _UserId;
            // Setting a different UserId clears the loaded AspNetUsers so it cannot refer to the
            // previous owner.
            set
            {
                if (_UserId == value) return;
                _UserId = value;
                this.AspNetUsers = null;
            }
        }

        [JsonProperty]
        [Column(StringLength = 128, IsPrimary = true)]
        public string LoginProvider { get; set; }

        [JsonProperty]
        [Column(StringLength = 128, IsPrimary = true)]
        public string Name { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string Value { get; set; }

        [Navigate("UserId")] // 通过定义 UserId 与目标主键以多对一形式关联
        public virtual AspNetUsers AspNetUsers { get; set; }

    }
}
