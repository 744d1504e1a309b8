using System;

namespace DORVOLIO.DataAnnotations
{
    /// <summary> 自定义属性验证特性
    /// 
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnVerifyAttribute : Attribute
    {
        /// <summary> 是否是邮箱
        /// 
        /// </summary>
        /// <summary>
        /// Public getters give false when the flag was never set.
        /// </summary>
        public bool IsEmail { get => _IsEmail.GetValueOrDefault(); set => _IsEmail = value; }

        /// <summary>
        /// Nullable backing field lets code tell "never set" (null) from an explicit false; the
        /// property getter reports null as false.
        /// </summary>
        internal bool? _IsEmail;

        /// <summary> 是否是数字
        /// 
        /// </summary>
        public bool IsNumber { get => _IsNumber.GetValueOrDefault();  set => _IsNumber = value; }

        /// <summary>
        /// Same as _IsEmail: null means unset, and the getter returns false for it.
        /// </summary>
        internal bool? _IsNumber;
    }
}
