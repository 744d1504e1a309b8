using System;

namespace DORVOLIO
{
    /// <summary>
    /// Marks a setting property with its group, sub-group and platform for the settings pages;
    /// 加密 marks a value kept encrypted, TextES/TextEN the caption in that UI language.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class 特性 : Attribute
    {
        public Enums.设置分组 分组 { get; set; }

        public string 子分组 { get; set; }

        public Enums.平台 平台 { get; set; }

        public bool 加密 { get; set; }

        public int MaxLength { get; set; }

        public string TextES { get; set; }

        public string TextEN { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Sort order of a setting within its group, and how the settings page shows it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class 特性2 : Attribute
    {
        public int Order { get; set; }

        /// <summary>
        /// Shown as a box holding the settings of the property's own type.
        /// </summary>
        public bool 子类 { get; set; }

        public bool IsReadonlyText { get; set; }
    }
}
