// Stand-in for FreeSql, written from the project's callers: the mapping attributes (FreeSql.DataAnnotations).
using System;

namespace FreeSql.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; set; }
        public string OldName { get; set; }
        public string DbType { get; set; }
        public bool IsPrimary { get; set; }
        public bool IsIdentity { get; set; }
        bool? _isNullable;
        public bool IsNullable { get => _isNullable ?? false; set => _isNullable = value; }
        internal bool? NullableSet => _isNullable;
        public bool IsIgnore { get; set; }
        public bool IsVersion { get; set; }
        public Type MapType { get; set; }
        public int Position { get; set; }
        public bool CanInsert { get; set; } = true;
        public bool CanUpdate { get; set; } = true;
        public bool ServerTime { get; set; }
        public int StringLength { get; set; }
        public string InsertValueSql { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }
        public string OldName { get; set; }
        public bool DisableSyncStructure { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class NavigateAttribute : Attribute
    {
        public NavigateAttribute(string bind) { Bind = bind; }
        public string Bind { get; set; }
        /// <summary>The other side's key when it is not its primary key.</summary>
        public string TempPrimary { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IndexAttribute : Attribute
    {
        public IndexAttribute(string name, string fields, bool isUnique = false) { Name = name; Fields = fields; IsUnique = isUnique; }
        public string Name { get; set; }
        public string Fields { get; set; }
        public bool IsUnique { get; set; }
    }

    /// <summary>The property is stored as JSON text (enabled by fsql.UseJsonMap()).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class JsonMapAttribute : Attribute { }

    /// <summary>Marks a static class whose methods are translated into SQL by hand.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ExpressionCallAttribute : Attribute { }

    /// <summary>A string parameter of an [ExpressionCall] method that is emitted as raw SQL.</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class RawValueAttribute : Attribute { }

    public class ExpressionCallContext
    {
        public string Result { get; set; }
        public DataType DataType { get; set; }
    }
}
