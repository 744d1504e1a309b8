using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using System;
using System.Linq.Expressions;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// paymode:支付方式
    /// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name = "paymode")]
	public class Paymode : DataTableBase
	{
		#region Model
		/// <summary>
		/// 主键ID
		/// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get => _ID; set { if (_ID == value) return; _ID = value; OnPropertyChanged(DORVOLIO.API.ci.ID); } }private int _ID;

        /// <summary>
		/// 按钮显示名称
		/// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string btnname { get => _btnname; set { if (string.Equals(_btnname , value))return; _btnname = value; OnPropertyChanged(DORVOLIO.API.ci.btnname); } }private string _btnname;

        /// <summary>
		/// 按钮显示名称英文
		/// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string btnname_en { get => _btnname_en; set { if (string.Equals(_btnname_en , value))return; _btnname_en = value; OnPropertyChanged(DORVOLIO.API.ci.btnname_en); } }private string _btnname_en;

        /// <summary>
		/// 按钮显示名称西班牙文
		/// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string btnname_es { get => _btnname_es; set { if (string.Equals(_btnname_es , value))return; _btnname_es = value; OnPropertyChanged(DORVOLIO.API.ci.btnname_es); } }private string _btnname_es;

        /// <summary>
		/// 按钮显示名称意大利文
		/// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string btnname_it { get => _btnname_it; set { if (string.Equals(_btnname_it , value))return; _btnname_it = value; OnPropertyChanged(DORVOLIO.API.ci.btnname_it); } }private string _btnname_it;

        /// <summary>
		/// 是否启用
		/// </summary>
        [JsonProperty]
        public bool? enable { get => _enable; set { if (_enable == value) return; _enable = value; OnPropertyChanged(DORVOLIO.API.ci.enable); } }private bool? _enable;

        /// <summary>
		/// 链接
		/// </summary>
        [JsonProperty, Column(StringLength = 300)]
        public string link { get => _link; set { if (string.Equals(_link , value))return; _link = value; OnPropertyChanged(DORVOLIO.API.ci.link); } }private string _link;

        /// <summary>
		/// 支付方式名称
		/// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string name { get => _name; set { if (string.Equals(_name , value))return; _name = value; OnPropertyChanged(DORVOLIO.API.ci.name); } }private string _name;

        /// <summary>
		/// 排序
		/// </summary>
        [JsonProperty]
        public int? sorting { get => _sorting; set { if (_sorting == value) return; _sorting = value; OnPropertyChanged(DORVOLIO.API.ci.sorting); } }private int? _sorting;

        /// <summary>
		/// 成功调用代码
		/// </summary>
        [JsonProperty, Column(DbType = "nchar(50)")]
        public string successCode { get => _successCode; set { if (string.Equals(_successCode , value))return; _successCode = value; OnPropertyChanged(DORVOLIO.API.ci.successCode); } }private string _successCode;

        /// <summary>
		/// 不成功调用代码
		/// </summary>
        [JsonProperty, Column(DbType = "nchar(50)")]
        public string unsuccessCode { get => _unsuccessCode; set { if (string.Equals(_unsuccessCode , value))return; _unsuccessCode = value; OnPropertyChanged(DORVOLIO.API.ci.unsuccessCode); } }private string _unsuccessCode;
		#endregion
	}
}
