/*
 * Maps an external login linked to a user: the provider name, the key it issued, an optional
 * display name and the owning UserId, plus the AspNetUsers navigation. Properties carry
 * DisplayName captions for BootstrapBlazor tables and forms. Setters skip equal values and
 * otherwise call OnPropertyChanged with the ci name.
 */
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.AspNetUser
{
    using DORVOLIO.API;
    using DORVOLIO.Models.Dto;
    using FreeSql.DataAnnotations;
    using Newtonsoft.Json;
    using BootstrapBlazor.Components;
    using System.ComponentModel;
    /// <summary>
    /// Composite primary key of LoginProvider and ProviderKey; the same pair cannot be stored
    /// twice, while one user may have several logins.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetUserLogins : DataTableBase
    {
        public class ci
        {
            public const string AspNetUsers = "AspNetUsers";
            public const string LoginProvider = "LoginProvider";
            public const string ProviderDisplayName = "ProviderDisplayName";
            public const string ProviderKey = "ProviderKey";
            public const string UserId = "UserId";
        }
        string LoginProvider__;
        /// <summary>
        /// LoginProvider and ProviderKey together form the composite primary key, so the same pair
        /// cannot appear twice.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128, IsPrimary = true, IsNullable = false)]
        [DisplayName("外联登录")]
        public string LoginProvider { get => LoginProvider__; set { if (LoginProvider__ == value) return; LoginProvider__ = value; OnPropertyChanged(ci.LoginProvider); } }

        string ProviderKey__;
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("外联Key")]
        [JsonProperty]
        [Column(StringLength = 128, IsPrimary = true, IsNullable = false)]
        public string ProviderKey { get => ProviderKey__; set { if (ProviderKey__ == value) return; ProviderKey__ = value; OnPropertyChanged(ci.ProviderKey); } }
        /// <summary>
        /// Changing UserId sets AspNetUsers to null, so a user loaded for the old id is not kept.
        /// UserId is outside the key, so moving a login to another user leaves its primary key
        /// unchanged.
        /// </summary>
        string UserId__;
        [DisplayName("用户ID")]
        [JsonProperty]
        [Column(StringLength = 450, IsNullable = false)]
        public string UserId { get => UserId__; set { if (UserId__ == value) return; UserId__ = value; OnPropertyChanged(ci.UserId); AspNetUsers = null; } }
        string ProviderDisplayName__;
        [DisplayName("外联名称")]
        [JsonProperty]
        [Column(StringLength = -2)]
        public string ProviderDisplayName { get => ProviderDisplayName__; set { if (ProviderDisplayName__ == value) return; ProviderDisplayName__ = value; OnPropertyChanged(ci.ProviderDisplayName); } }

        /// <summary>
        /// Loaded by FreeSql through UserId, and left out of JSON because it has no JsonProperty.
        /// </summary>
        AspNetUsers AspNetUsers__;
        [Navigate(nameof(UserId))]
        public virtual AspNetUsers AspNetUsers { get => AspNetUsers__; set { if (Equals(AspNetUsers__, value)) return; AspNetUsers__ = value; OnPropertyChanged(ci.AspNetUsers); } }


    }
}
