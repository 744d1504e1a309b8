using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 数据库表映射MiniUsersNameSolo  
    /// </summary>
    [Table(Name = "MiniUsers", DisableSyncStructure = true)]
    public class MiniUsersNameSolo : Dto.DataTableBase
    {
        #region Model
        /// <summary>
        /// 登录名
        /// 数据类型:varchar ,不可空
        ///</summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, MinimumLength = 1, ErrorMessage = "{0},最小1位,最大不能超过50位")]
        [DisplayName("登录名")]
        [JsonProperty]
        public string username { get; set; }
        ///<summary>
        /// ID是主键 
        ///数据类型:int ,不可空
        ///</summary>
        [JsonProperty]
        [ColumnAttribute(IsIdentity = true)]
        public int ID { get; set; }
        #endregion
    }
}
