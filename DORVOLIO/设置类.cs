/*
 * Plain data holder with unvalidated auto-properties; Sub设置 nests instances of the same type into
 * a tree.
 */
namespace DORVOLIO
{

    public class 设置类
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public Enums.设置分组 设置分组 { get; set; }

        public string 子分组 { get; set; }

        public string Description { get; set; }

        public Enums.控件 控件 { get; set; }

        public Enums.平台 平台 { get; set; }

        public int MaxLength { get; set; }

        /// <summary>
        /// Null until assigned, since no constructor creates the list.
        /// </summary>
        public System.Collections.Generic.List<设置类> Sub设置 { get; set; }

        public int Order { get; set; }
    }

}
