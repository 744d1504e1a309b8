/*
 * Maps the link between a user and a role. RoleId and UserId together form the primary key, so
 * each pair can be stored once, and each side has a navigation property that FreeSql can load.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetUserRoles
    {

        private string _RoleId; // indexpk


        [JsonProperty]
        [Column(StringLength = 450, IsPrimary = true)]
        public string RoleId
        {
            get => _RoleId;
            // Both setters follow one rule: a new id clears only the navigation it feeds. Changing
            // RoleId therefore leaves a loaded AspNetUsers untouched.
            set
            {
                if (_RoleId == value) return;
                _RoleId = value;
                this.AspNetRoles = null;
            }
        }

        private string _UserId; // indexfk


        [JsonProperty]
        [Column(StringLength = 450, IsPrimary = true)]
        public string UserId
        {
            get => _UserId;
            set
            {
                if (_UserId == value) return;
                _UserId = value;
                this.AspNetUsers = null;
            }
        }

        [Navigate("UserId")] // 通过定义 UserId 与目标主键以多对一形式关联
        public virtual AspNetUsers AspNetUsers { get; set; }

        [Navigate("RoleId")] // 通过定义 RoleId 与目标主键以多对一形式关联
        public virtual AspNetRoles AspNetRoles { get; set; }

    }
}
