// Stand-in for FreeSql, written from the project's callers: entity metadata read from the FreeSql attributes
// (lazily, so Aop.ConfigEntity/ConfigEntityProperty handlers attached after Build() apply) and handed on to linq2db.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using FreeSql.DataAnnotations;
using FreeSql.Internal.Model;
using LinqToDB.Metadata;
using L = LinqToDB.Mapping;

namespace FreeSql.Internal.Model
{
    public class TableInfo
    {
        public Type Type { get; internal set; }
        public string CsName { get; internal set; }
        public string DbName { get; internal set; }
        public bool DisableSyncStructure { get; internal set; }
        public Dictionary<string, ColumnInfo> Columns { get; } = new(StringComparer.CurrentCultureIgnoreCase);
        public Dictionary<string, PropertyInfo> Properties { get; } = new(StringComparer.CurrentCultureIgnoreCase);
        public ColumnInfo[] Primarys { get; internal set; } = Array.Empty<ColumnInfo>();
        public ColumnInfo[] ColumnsByPosition { get; internal set; } = Array.Empty<ColumnInfo>();
        public ColumnInfo VersionColumn { get; internal set; }
        public List<IndexAttribute> Indexes { get; } = new();
        internal Dictionary<string, (string thisKey, string otherKey, bool many)> Navigates { get; } = new();
        internal ColumnInfo Identity => Columns.Values.FirstOrDefault(c => c.Attribute.IsIdentity);
    }

    public class ColumnInfo
    {
        public TableInfo Table { get; internal set; }
        public string CsName { get; internal set; }
        public Type CsType { get; internal set; }
        public ColumnAttribute Attribute { get; internal set; }
        public bool IsJsonMap { get; internal set; }
        internal PropertyInfo Property { get; set; }
        /// <summary>Value as the database stores it (MapType, enum and JSON conversions applied).</summary>
        internal object GetDbValue(object entity) => FreeSql.Internal.Utils.ToDb(this, Property.GetValue(entity));
        public object GetValue(object entity) => Property.GetValue(entity);
        public void SetValue(object entity, object value) => Property.SetValue(entity, FreeSql.Internal.Utils.ChangeType(value, CsType));
    }

    public class SelectTableInfo
    {
        public TableInfo Table { get; set; }
        public string Alias { get; set; }
        public ParameterExpression Parameter { get; set; }
    }

    public class BatchProgressStatus<T1>
    {
        public BatchProgressStatus(List<T1> data, int current, int total) { Data = data; Current = current; Total = total; }
        public List<T1> Data { get; }
        public int Current { get; }
        public int Total { get; }
    }

    public class FetchCallbackArgs<T>
    {
        public T Object { get; set; }
        public bool IsBreak { get; set; }
    }
}

namespace FreeSql.Internal
{
    /// <summary>Imported with <c>using static</c>; global filters are not used by the project.</summary>
    public class GlobalFilter { }

    static class Utils
    {
        static readonly HashSet<Type> _scalar = new()
        {
            typeof(string), typeof(bool), typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint),
            typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal), typeof(char), typeof(DateTime),
            typeof(DateTimeOffset), typeof(TimeSpan), typeof(Guid), typeof(byte[]), typeof(DateOnly), typeof(TimeOnly)
        };
        public static bool IsScalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsEnum || _scalar.Contains(t);
        }
        public static Type Under(Type t) => Nullable.GetUnderlyingType(t) ?? t;

        public static object ToDb(ColumnInfo col, object value)
        {
            if (value == null) return null;
            if (col.IsJsonMap) return Newtonsoft.Json.JsonConvert.SerializeObject(value);
            var map = col.Attribute.MapType;
            if (map == null || map == Under(col.CsType)) return value is Enum ? Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())) : value;
            map = Under(map);
            if (map == typeof(string)) return value.ToString();
            if (value is Enum) return Convert.ChangeType(Convert.ToInt64(value), map);
            return Convert.ChangeType(value, map);
        }

        public static object ChangeType(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var u = Under(type);
            if (u.IsInstanceOfType(value)) return value;
            if (u.IsEnum) return value is string s ? Enum.Parse(u, s, true) : Enum.ToObject(u, Convert.ToInt64(value));
            if (u == typeof(Guid)) return value is byte[] b ? new Guid(b) : Guid.Parse(value.ToString());
            if (u == typeof(string)) return value is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
            if (u == typeof(bool) && value is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (u == typeof(DateTime) && value is string ds) return DateTime.Parse(ds);
            if (u == typeof(TimeSpan)) return value is string ts ? TimeSpan.Parse(ts) : TimeSpan.FromTicks(Convert.ToInt64(value));
            if (u == typeof(DateTimeOffset)) return value is DateTime d2 ? new DateTimeOffset(d2) : DateTimeOffset.Parse(value.ToString());
            return Convert.ChangeType(value, u, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Builds and caches the TableInfo of each entity type for one IFreeSql.</summary>
    class EntityMetadata : IMetadataReader
    {
        readonly FreeSqlInstance _orm;
        readonly ConcurrentDictionary<Type, TableInfo> _tables = new();
        readonly string _id = Guid.NewGuid().ToString("N");
        public EntityMetadata(FreeSqlInstance orm) { _orm = orm; }

        static bool IsEntity(Type t) => t.IsClass && t != typeof(string) && !t.IsArray && !typeof(System.Collections.IEnumerable).IsAssignableFrom(t) && !t.IsAbstract;

        public TableInfo Get(Type type)
        {
            if (type == null || !IsEntity(type)) return null;
            return _tables.GetOrAdd(type, Build);
        }

        string ConvertName(string name) => _orm.NameConvert == NameConvertType.ToLower ? name.ToLowerInvariant() : _orm.NameConvert == NameConvertType.ToUpper ? name.ToUpperInvariant() : name;

        TableInfo Build(Type type)
        {
            var ti = new TableInfo { Type = type, CsName = type.Name };
            var ta = type.GetCustomAttribute<TableAttribute>(false);
            var ce = new Aop.ConfigEntityEventArgs(type);
            if (ta != null) { ce.ModifyResult.Name = ta.Name; ce.ModifyResult.DisableSyncStructure = ta.DisableSyncStructure; }
            ce.ModifyIndexResult.AddRange(type.GetCustomAttributes<IndexAttribute>(true));
            _orm.AopProvider.OnConfigEntity(_orm, ce);
            ti.DbName = ConvertName(string.IsNullOrEmpty(ce.ModifyResult.Name) ? type.Name : ce.ModifyResult.Name);
            ti.DisableSyncStructure = ce.ModifyResult.DisableSyncStructure;
            ti.Indexes.AddRange(ce.ModifyIndexResult);

            var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name).Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First()).ToList();
            var cols = new List<ColumnInfo>();
            foreach (var p in props)
            {
                ti.Properties[p.Name] = p;
                var ca = p.GetCustomAttribute<ColumnAttribute>(true);
                var nav = p.GetCustomAttribute<NavigateAttribute>(true);
                bool json = p.GetCustomAttribute<JsonMapAttribute>(true) != null && _orm.UseJsonMapEnabled;
                if (nav != null)
                {
                    var elem = ElementType(p.PropertyType);
                    ti.Navigates[p.Name] = elem != null ? (null, nav.Bind, true) : (nav.Bind, nav.TempPrimary, false);
                    continue;
                }
                if (ca?.IsIgnore == true || !p.CanRead || !p.CanWrite || p.SetMethod?.IsPublic != true) continue;
                if (!json && !Utils.IsScalar(p.PropertyType) && !(ca?.MapType != null && Utils.IsScalar(ca.MapType))) continue;
                var eff = new ColumnAttribute
                {
                    Name = ca?.Name, DbType = ca?.DbType, IsPrimary = ca?.IsPrimary ?? false, IsIdentity = ca?.IsIdentity ?? false,
                    IsVersion = ca?.IsVersion ?? false, MapType = ca?.MapType, Position = ca?.Position ?? 0, CanInsert = ca?.CanInsert ?? true,
                    CanUpdate = ca?.CanUpdate ?? true, StringLength = ca?.StringLength ?? 0, InsertValueSql = ca?.InsertValueSql, OldName = ca?.OldName,
                    ServerTime = ca?.ServerTime ?? false
                };
                if (ca?.NullableSet != null) eff.IsNullable = ca.IsNullable;
                var cp = new Aop.ConfigEntityPropertyEventArgs(type, p);
                cp.ModifyResult.Name = eff.Name; cp.ModifyResult.DbType = eff.DbType; cp.ModifyResult.MapType = eff.MapType;
                cp.ModifyResult.IsPrimary = eff.IsPrimary; cp.ModifyResult.IsIdentity = eff.IsIdentity; cp.ModifyResult.StringLength = eff.StringLength;
                cp.ModifyResult.IsIgnore = false;
                _orm.AopProvider.OnConfigEntityProperty(_orm, cp);
                if (cp.ModifyResult.IsIgnore) continue;
                eff.Name = cp.ModifyResult.Name; eff.DbType = cp.ModifyResult.DbType; eff.MapType = cp.ModifyResult.MapType;
                eff.IsPrimary = cp.ModifyResult.IsPrimary; eff.IsIdentity = cp.ModifyResult.IsIdentity; eff.StringLength = cp.ModifyResult.StringLength;
                if (eff.NullableSet == null) eff.IsNullable = !p.PropertyType.IsValueType || Nullable.GetUnderlyingType(p.PropertyType) != null;
                if (string.IsNullOrEmpty(eff.Name)) eff.Name = p.Name;
                eff.Name = ConvertName(eff.Name);
                var ci = new ColumnInfo { Table = ti, CsName = p.Name, CsType = p.PropertyType, Attribute = eff, Property = p, IsJsonMap = json };
                cols.Add(ci);
                ti.Columns[p.Name] = ci;
            }
            var pks = cols.Where(c => c.Attribute.IsPrimary).ToArray();
            if (pks.Length == 0) pks = cols.Where(c => c.Attribute.IsIdentity).ToArray();
            if (pks.Length == 0) pks = cols.Where(c => c.CsName.Equals("id", StringComparison.OrdinalIgnoreCase)).ToArray();
            foreach (var c in pks) { c.Attribute.IsPrimary = true; c.Attribute.IsNullable = false; }
            ti.Primarys = pks;
            ti.VersionColumn = cols.FirstOrDefault(c => c.Attribute.IsVersion);
            // Position: positive first in order, then unpositioned in declaration order, then negative ones.
            ti.ColumnsByPosition = cols.Where(c => c.Attribute.Position > 0).OrderBy(c => c.Attribute.Position)
                .Concat(cols.Where(c => c.Attribute.Position == 0))
                .Concat(cols.Where(c => c.Attribute.Position < 0).OrderBy(c => c.Attribute.Position)).ToArray();
            return ti;
        }

        static int Depth(Type t) { int d = 0; while (t != null) { d++; t = t.BaseType; } return d; }

        internal static Type ElementType(Type t)
        {
            if (t == typeof(string) || t == typeof(byte[])) return null;
            if (t.IsArray) return t.GetElementType();
            var ie = t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? t : t.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return ie?.GetGenericArguments()[0];
        }

        // ---- linq2db IMetadataReader ----
        public L.MappingAttribute[] GetAttributes(Type type)
        {
            var ti = Get(type);
            if (ti == null) return Array.Empty<L.MappingAttribute>();
            return new L.MappingAttribute[] { new L.TableAttribute(ti.DbName) { IsColumnAttributeRequired = true } };
        }

        public L.MappingAttribute[] GetAttributes(Type type, MemberInfo memberInfo)
        {
            var ti = Get(type);
            if (ti == null || memberInfo is not PropertyInfo) return Array.Empty<L.MappingAttribute>();
            if (ti.Columns.TryGetValue(memberInfo.Name, out var ci) && ci.Property.Name == memberInfo.Name)
            {
                var a = ci.Attribute;
                var lc = new L.ColumnAttribute(a.Name)
                {
                    IsPrimaryKey = a.IsPrimary,
                    IsIdentity = a.IsIdentity,
                    CanBeNull = a.IsNullable,
                    SkipOnUpdate = !a.CanUpdate || a.IsIdentity,
                };
                if (ti.Primarys.Length > 0 && a.IsPrimary) lc.PrimaryKeyOrder = Array.IndexOf(ti.Primarys, ci);
                var list = new List<L.MappingAttribute> { lc };
                var conv = Converter(ci);
                if (conv != null) list.Add(new L.ValueConverterAttribute { ValueConverter = conv });
                return list.ToArray();
            }
            if (ti.Navigates.TryGetValue(memberInfo.Name, out var nav))
            {
                var p = (PropertyInfo)memberInfo;
                var other = nav.many ? ElementType(p.PropertyType) : p.PropertyType;
                var oti = Get(other);
                if (oti == null) return Array.Empty<L.MappingAttribute>();
                string thisKey, otherKey;
                // The Navigate names match the properties ignoring case, as columns do.
                static string Cs(TableInfo t, string n) => n != null && t.Columns.TryGetValue(n, out var c) ? c.CsName : n;
                if (nav.many) { thisKey = ti.Primarys.FirstOrDefault()?.CsName; otherKey = Cs(oti, nav.otherKey); }
                else
                {
                    thisKey = Cs(ti, nav.thisKey);
                    otherKey = Cs(oti, nav.otherKey) ?? oti.Primarys.FirstOrDefault()?.CsName;
                    if (otherKey == null && oti.Columns.ContainsKey(thisKey)) otherKey = oti.Columns[thisKey].CsName;
                }
                if (thisKey == null || otherKey == null) return Array.Empty<L.MappingAttribute>();
                return new L.MappingAttribute[] { new L.AssociationAttribute { ThisKey = thisKey, OtherKey = otherKey, CanBeNull = true } };
            }
            return Array.Empty<L.MappingAttribute>();
        }

        static LinqToDB.Mapping.IValueConverter Converter(ColumnInfo ci)
        {
            var cs = ci.CsType;
            if (ci.IsJsonMap)
                return (LinqToDB.Mapping.IValueConverter)Activator.CreateInstance(typeof(JsonConverter<>).MakeGenericType(cs));
            var map = ci.Attribute.MapType == null ? null : Utils.Under(ci.Attribute.MapType);
            var u = Utils.Under(cs);
            if (map == null || map == u) return null;
            if (u.IsEnum && map != typeof(string)) return (LinqToDB.Mapping.IValueConverter)Activator.CreateInstance(typeof(EnumNumberConverter<,>).MakeGenericType(cs, map));
            return (LinqToDB.Mapping.IValueConverter)Activator.CreateInstance(typeof(ChangeTypeConverter<,>).MakeGenericType(cs, map));
        }

        public MemberInfo[] GetDynamicColumns(Type type) => Array.Empty<MemberInfo>();
        public string GetObjectID() => _id;
    }

    class JsonConverter<T> : LinqToDB.Mapping.ValueConverter<T, string>
    {
        public JsonConverter() : base(v => Ser(v), s => De(s), true) { }
        static string Ser(T v) => v == null ? null : Newtonsoft.Json.JsonConvert.SerializeObject(v);
        static T De(string s) => string.IsNullOrEmpty(s) ? default : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(s);
    }

    class EnumNumberConverter<TEnum, TNum> : LinqToDB.Mapping.ValueConverter<TEnum, TNum>
    {
        public EnumNumberConverter() : base(v => To(v), n => From(n), false) { }
        static TNum To(TEnum v) => (TNum)Convert.ChangeType(Convert.ToInt64(v), typeof(TNum));
        static TEnum From(TNum n) => (TEnum)Enum.ToObject(Utils.Under(typeof(TEnum)), Convert.ToInt64(n));
    }

    class ChangeTypeConverter<TModel, TProvider> : LinqToDB.Mapping.ValueConverter<TModel, TProvider>
    {
        public ChangeTypeConverter() : base(v => (TProvider)Utils.ChangeType(v, typeof(TProvider)), p => (TModel)Utils.ChangeType(p, typeof(TModel)), false) { }
    }
}
