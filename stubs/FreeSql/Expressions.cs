// Stand-in for FreeSql, written from the project's callers: expression rewriting before the lambdas go to linq2db
// (raw SQL fragments, [ExpressionCall]/[RawValue] methods, ad-hoc joins on entity-typed properties, grouping lambdas).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using FreeSql.DataAnnotations;
using FreeSql.Internal.Model;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Internal.SqlQuery;

namespace FreeSql.Internal
{
    /// <summary>Raw SQL text inside a translated lambda.</summary>
    public static class RawSql
    {
        [Sql.Extension("", BuilderType = typeof(RawBuilder), ServerSideOnly = true)]
        public static T Fragment<T>([LinqToDB.Mapping.SqlQueryDependent] string sql) => throw new InvalidOperationException("only inside a query");

        [Sql.Extension("", BuilderType = typeof(RawPredicateBuilder), ServerSideOnly = true, IsPredicate = true)]
        public static bool Condition([LinqToDB.Mapping.SqlQueryDependent] string sql) => throw new InvalidOperationException("only inside a query");

        class RawBuilder : Sql.IExtensionCallBuilder
        {
            public void Build(Sql.ISqlExtensionBuilder builder)
            {
                var sql = builder.GetValue<string>("sql");
                var type = ((MethodInfo)builder.Member).ReturnType;
                // Not pure: a column named in raw text is no constant (linq2db drops constants from ORDER BY).
                builder.ResultExpression = new SqlExpression(new DbDataType(type), sql, 100, SqlFlags.None, System.Array.Empty<ISqlExpression>());
            }
        }
        class RawPredicateBuilder : Sql.IExtensionCallBuilder
        {
            public void Build(Sql.ISqlExtensionBuilder builder)
            {
                var sql = builder.GetValue<string>("sql");
                builder.ResultExpression = new SqlExpression(new DbDataType(typeof(bool)), "(" + sql + ")", 100, SqlFlags.IsPredicate, System.Array.Empty<ISqlExpression>());
            }
        }

        internal static string Inline(string sql, object parms)
        {
            if (parms == null) return sql;
            foreach (var p in CommonProvider.AdoProvider.Params(parms).OrderByDescending(p => p.Name.Length))
            {
                var v = p.Value;
                string lit = v == null ? "NULL" : v is string s ? "'" + s.Replace("'", "''") + "'" : v is DateTime d ? "'" + d.ToString("yyyy-MM-dd HH:mm:ss") + "'" : v is bool b ? (b ? "1" : "0") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                sql = sql.Replace("@" + p.Name, lit);
            }
            return sql;
        }

        internal static Expression Predicate(string sql, object parms) =>
            Expression.Call(typeof(RawSql).GetMethod(nameof(Condition)), Expression.Constant(Inline(sql, parms)));

        internal static Expression Value(string sql, Type type) =>
            Expression.Call(typeof(RawSql).GetMethod(nameof(Fragment)).MakeGenericMethod(type), Expression.Constant(sql));

        internal static IEnumerable<(string expr, bool desc)> SplitOrder(string sql)
        {
            int depth = 0, start = 0;
            var parts = new List<string>();
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '(') depth++;
                else if (sql[i] == ')') depth--;
                else if (sql[i] == ',' && depth == 0) { parts.Add(sql.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(sql.Substring(start));
            foreach (var raw in parts)
            {
                var p = raw.Trim();
                if (p.Length == 0) continue;
                if (p.EndsWith(" desc", StringComparison.OrdinalIgnoreCase)) yield return (p[..^5].Trim(), true);
                else if (p.EndsWith(" asc", StringComparison.OrdinalIgnoreCase)) yield return (p[..^4].Trim(), false);
                else yield return (p, false);
            }
        }

        /// <summary>Runs f with the raw join texts put after the main table (alias a) of each command it sends.</summary>
        internal static T Joined<T>(DataConnection db, List<string> joins, Func<DataConnection, T> f)
        {
            if (joins.Count == 0) return f(db);
            var hook = new JoinHook(" " + string.Join(" ", joins) + " ");
            db.AddInterceptor(hook);
            try { return f(db); } finally { db.RemoveInterceptor(hook); }
        }

        class JoinHook : LinqToDB.Interceptors.CommandInterceptor
        {
            static readonly System.Text.RegularExpressions.Regex From = new(@"\bFROM\s+(\[[^\]]+\]|""[^""]+""|`[^`]+`|\w+)\s+(\[a\]|""a""|`a`|a)(?=\s|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            readonly string _joins;
            public JoinHook(string joins) { _joins = joins; }
            public override System.Data.Common.DbCommand CommandInitialized(LinqToDB.Interceptors.CommandEventData eventData, System.Data.Common.DbCommand command)
            {
                var m = From.Match(command.CommandText);
                if (m.Success) command.CommandText = command.CommandText.Insert(m.Index + m.Length, _joins);
                return command;
            }
        }
    }

    static class Rewrite
    {
        public class Replace : ExpressionVisitor
        {
            readonly Expression _from, _to;
            public Replace(Expression from, Expression to) { _from = from; _to = to; }
            public override Expression Visit(Expression node) => node == _from ? _to : base.Visit(node);
        }

        /// <summary>[ExpressionCall] methods with a [RawValue] string argument become that raw SQL.</summary>
        class Calls : ExpressionVisitor
        {
            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                var m = node.Method;
                if (m.DeclaringType?.GetCustomAttribute<ExpressionCallAttribute>() != null)
                {
                    var ps = m.GetParameters();
                    for (int i = 0; i < ps.Length; i++)
                        if (ps[i].GetCustomAttribute<RawValueAttribute>() != null && node.Arguments[i] is ConstantExpression c && c.Value is string sql)
                            return RawSql.Value(sql, m.ReturnType);
                }
                // Convert.ToXxx("b.ID") reads a column of a raw-joined table.
                if (m.DeclaringType == typeof(Convert) && node.Arguments.Count == 1 && node.Arguments[0] is ConstantExpression col && col.Value is string name && System.Text.RegularExpressions.Regex.IsMatch(name, @"^\w+\.\w+$"))
                    return RawSql.Value(name, m.ReturnType);
                if (m.Name == nameof(ToString) && node.Arguments.Count == 0 && node.Object?.Type == typeof(float))
                    return Expression.Call(typeof(Rewrite).GetMethod(nameof(RealText)), Visit(node.Object));
                // Convert.ToXxx(float) has no SQL translation: convert through double.
                if (m.DeclaringType == typeof(Convert) && node.Arguments.Count == 1 && node.Arguments[0].Type == typeof(float))
                    return Expression.Call(typeof(Convert), m.Name, null, Expression.Convert(Visit(node.Arguments[0]), typeof(double)));
                return base.VisitMethodCall(node);
            }
        }

        /// <summary>float.ToString() in SQL. SQLite holds a float as an 8-byte REAL, whose text shows the widened
        /// digits (0.19f*100 as 18.9999998); SQL Server's real gives at most 6 significant digits, and so does this.</summary>
        [Sql.Expression(ProviderName.SQLite, "printf('%.6g', {0})", PreferServerSide = true)]
        [Sql.Expression("CAST({0} AS NVARCHAR(30))", PreferServerSide = true)]
        public static string RealText(float v) => v.ToString("G6", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>Captured variables are read when the lambda is given, as FreeSql turns it into SQL then: each
        /// member chain over a closure becomes a holder of its current value (still a query parameter), taken out
        /// by Read: plain holder.Value reads that agreed on the first call became one parameter in linq2db's
        /// cached query, and later calls sent one variable's value for all of them.</summary>
        class Captured : ExpressionVisitor
        {
            public static T Read<T>(System.Runtime.CompilerServices.StrongBox<T> box) => box.Value;

            protected override Expression VisitMember(MemberExpression node)
            {
                var path = new List<MemberInfo>();
                Expression e = node;
                while (e is MemberExpression me) { path.Insert(0, me.Member); e = me.Expression; }
                if (e is not ConstantExpression c) return base.VisitMember(node);
                object v = c.Value;
                try { foreach (var m in path) v = m is FieldInfo f ? f.GetValue(v) : ((PropertyInfo)m).GetValue(v); }
                catch (Exception) { return node; }
                var box = Activator.CreateInstance(typeof(System.Runtime.CompilerServices.StrongBox<>).MakeGenericType(node.Type), v);
                return Expression.Call(typeof(Captured).GetMethod(nameof(Read)).MakeGenericMethod(node.Type), Expression.Constant(box));
            }
        }

        public static T Fix<T>(T l) where T : LambdaExpression
        {
            if (l == null) return null;
            var body = new Captured().Visit(l.Body);
            return body == l.Body ? l : (T)Expression.Lambda(l.Type, body, l.Parameters);
        }

        public static LambdaExpression Lambda(LambdaExpression l)
        {
            if (l == null) return null;
            l = Fix(l);
            var body = new Calls().Visit(l.Body);
            return body == l.Body ? l : Expression.Lambda(l.Type, body, l.Parameters);
        }

        public static List<MemberInfo> MemberPath(Expression e)
        {
            var list = new List<MemberInfo>();
            while (e is UnaryExpression u) e = u.Operand;
            while (e is MemberExpression me) { list.Insert(0, me.Member); e = me.Expression; }
            return list;
        }

        public static object ToListOf(Type listType, IEnumerable items)
        {
            var elem = EntityMetadata.ElementType(listType);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elem));
            foreach (var i in items) list.Add(i);
            if (listType.IsArray) { var arr = Array.CreateInstance(elem, list.Count); list.CopyTo(arr, 0); return arr; }
            return list;
        }

        /// <summary>a => new TDto { P = a.P, ... } for each property of TDto that T1 also has.</summary>
        public static Expression<Func<T1, TDto>> DtoSelector<T1, TDto>()
        {
            var a = Expression.Parameter(typeof(T1), "a");
            var binds = new List<MemberBinding>();
            foreach (var dp in typeof(TDto).GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                var sp = typeof(T1).GetProperty(dp.Name);
                if (sp == null || !sp.CanRead) continue;
                if (!Utils.IsScalar(sp.PropertyType) && sp.PropertyType != dp.PropertyType) continue;
                Expression v = Expression.Property(a, sp);
                if (v.Type != dp.PropertyType)
                {
                    try { v = Expression.Convert(v, dp.PropertyType); } catch { continue; }
                }
                binds.Add(Expression.Bind(dp, v));
            }
            return Expression.Lambda<Func<T1, TDto>>(Expression.MemberInit(Expression.New(typeof(TDto)), binds), a);
        }

        /// <summary>FreeSql fills a DTO made with new Dto { ... } from every same-named column too; the bound members win.</summary>
        public static LambdaExpression WithDtoColumns(LambdaExpression l, Internal.Model.TableInfo ti)
        {
            var mi = l.Body as MemberInitExpression ?? (l.Body is NewExpression ne && ne.Arguments.Count == 0 ? Expression.MemberInit(ne) : null);
            if (mi == null || ti == null || mi.Type == ti.Type || mi.NewExpression.Arguments.Count > 0) return l;
            var bound = mi.Bindings.Select(b => b.Member.Name).ToHashSet();
            var binds = new List<MemberBinding>();
            foreach (var dp in mi.Type.GetProperties().Where(p => p.SetMethod?.IsPublic == true && p.GetIndexParameters().Length == 0 && !bound.Contains(p.Name)))
            {
                if (!ti.Columns.TryGetValue(dp.Name, out var ci)) continue;
                Expression v = Expression.Property(l.Parameters[0], ci.Property);
                if (Nullable.GetUnderlyingType(v.Type) == dp.PropertyType) v = Expression.Coalesce(v, Expression.Default(dp.PropertyType));
                else if (v.Type != dp.PropertyType)
                {
                    try { v = Expression.Convert(v, dp.PropertyType); } catch { continue; }
                }
                binds.Add(Expression.Bind(dp, v));
            }
            return binds.Count == 0 ? l : Expression.Lambda(l.Type, Expression.MemberInit(mi.NewExpression, binds.Concat(mi.Bindings)), l.Parameters);
        }

        public static Expression ToDecimalN(Expression e)
        {
            if (e.Type == typeof(decimal?)) return e;
            return Expression.Convert(e, typeof(decimal?));
        }

        public static DataTable ToDataTable<T>(List<T> list)
        {
            var dt = new DataTable();
            var t = typeof(T);
            if (Utils.IsScalar(t))
            {
                dt.Columns.Add("Value", Utils.Under(t));
                foreach (var v in list) dt.Rows.Add((object)v ?? DBNull.Value);
                return dt;
            }
            var props = t.GetProperties().Where(p => p.GetIndexParameters().Length == 0 && Utils.IsScalar(p.PropertyType)).ToArray();
            foreach (var p in props) dt.Columns.Add(p.Name, Utils.Under(p.PropertyType).IsEnum ? typeof(int) : Utils.Under(p.PropertyType));
            foreach (var item in list)
                dt.Rows.Add(props.Select(p => { var v = p.GetValue(item); return v == null ? DBNull.Value : v is Enum ? Convert.ToInt32(v) : v; }).ToArray());
            return dt;
        }
    }

    /// <summary>
    /// LeftJoin(a => a.Nav.X == a.Y): the entity-typed property Nav is joined by that condition and filled:
    /// q.SelectMany(a => Nav-table.Where(n => cond).DefaultIfEmpty(), (a, n) => new T1 { columns..., Nav = n }).
    /// Later lambdas that read a.Nav.X then see the joined row.
    /// </summary>
    static class Joins
    {
        public static PropertyInfo NavMember(LambdaExpression exp)
        {
            var a = exp.Parameters[0];
            PropertyInfo found = null;
            new Finder(me => { if (found == null && me.Expression == a && me.Member is PropertyInfo pi && !Utils.IsScalar(pi.PropertyType)) found = pi; }).Visit(exp.Body);
            return found;
        }

        class Finder : ExpressionVisitor
        {
            readonly Action<MemberExpression> _on;
            public Finder(Action<MemberExpression> on) { _on = on; }
            protected override Expression VisitMember(MemberExpression node) { _on(node); return base.VisitMember(node); }
        }

        class NavReplace : ExpressionVisitor
        {
            readonly ParameterExpression _a; readonly PropertyInfo _nav; readonly ParameterExpression _n;
            public NavReplace(ParameterExpression a, PropertyInfo nav, ParameterExpression n) { _a = a; _nav = nav; _n = n; }
            protected override Expression VisitMember(MemberExpression node)
                => node.Expression == _a && node.Member == _nav ? _n : base.VisitMember(node);
        }

        public static IQueryable<T1> Apply<T1>(Select1Provider<T1> sel, DataConnection db, IQueryable<T1> q, LambdaExpression exp, bool left) where T1 : class
        {
            var nav = NavMember(exp) ?? throw new NotSupportedException("FreeSql stand-in: the join condition names no entity-typed property: " + exp);
            var m = typeof(Joins).GetMethod(nameof(ApplyT), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(typeof(T1), nav.PropertyType);
            return (IQueryable<T1>)m.Invoke(null, new object[] { sel, db, q, exp, left, nav });
        }

        static IQueryable<T1> ApplyT<T1, TNav>(Select1Provider<T1> sel, DataConnection db, IQueryable<T1> q, LambdaExpression exp, bool left, PropertyInfo nav) where T1 : class where TNav : class
        {
            var a = exp.Parameters[0];
            var n = Expression.Parameter(typeof(TNav), "n");
            var cond = Expression.Lambda<Func<TNav, bool>>(new NavReplace(a, nav, n).Visit(exp.Body), n);
            IQueryable<TNav> other = sel.Source<TNav>(db);
            Expression inner = Expression.Call(typeof(Queryable), nameof(Queryable.Where), new[] { typeof(TNav) }, Expression.Constant(other, typeof(IQueryable<TNav>)), Expression.Quote(cond));
            if (left) inner = Expression.Call(typeof(Queryable), nameof(Queryable.DefaultIfEmpty), new[] { typeof(TNav) }, inner);
            var collSel = Expression.Lambda<Func<T1, IEnumerable<TNav>>>(inner, a);
            // the result: every column of a, the joined and included properties kept, Nav = n
            var ra = Expression.Parameter(typeof(T1), "a");
            var ti = db.MappingSchema.GetEntityDescriptor(typeof(T1));
            var binds = new List<MemberBinding>();
            foreach (var c in ti.Columns)
                if (c.MemberInfo is PropertyInfo pi && pi.CanWrite) binds.Add(Expression.Bind(pi, Expression.Property(ra, pi)));
            foreach (var p in typeof(T1).GetProperties())
                if (p != nav && p.CanWrite && !Utils.IsScalar(p.PropertyType) && (sel.JoinedProperty(p.Name) || sel.IncludedNav(p.Name))) binds.Add(Expression.Bind(p, Expression.Property(ra, p)));
            binds.Add(Expression.Bind(nav, n));
            var resSel = Expression.Lambda<Func<T1, TNav, T1>>(Expression.MemberInit(Expression.New(typeof(T1)), binds), ra, n);
            return q.SelectMany(collSel, resSel);
        }
    }

    /// <summary>Grouping lambdas over ISelectGroupingAggregate become lambdas over IGrouping.</summary>
    static class GroupRewrite
    {
        public static LambdaExpression Convert<TKey, TValue>(LambdaExpression l)
        {
            var g = Expression.Parameter(typeof(IGrouping<TKey, TValue>), "g");
            var body = new V<TKey, TValue>(l.Parameters[0], g).Visit(Rewrite.Lambda(l).Body);
            return Expression.Lambda(typeof(Func<,>).MakeGenericType(g.Type, l.ReturnType), body, g);
        }

        class V<TKey, TValue> : ExpressionVisitor
        {
            readonly ParameterExpression _agg, _g;
            public V(ParameterExpression agg, ParameterExpression g) { _agg = agg; _g = g; }

            bool IsValue(Expression e) => e is MemberExpression me && me.Expression == _agg && me.Member.Name == "Value";

            Expression OverRows(Expression body, out ParameterExpression v)
            {
                var vp = Expression.Parameter(typeof(TValue), "v");
                v = vp;
                return new Rewrite.Replace(Expression.Property(_agg, "Value"), vp).Visit(new ValueToParam(_agg, vp).Visit(body));
            }

            class ValueToParam : ExpressionVisitor
            {
                readonly ParameterExpression _agg, _v;
                public ValueToParam(ParameterExpression agg, ParameterExpression v) { _agg = agg; _v = v; }
                protected override Expression VisitMember(MemberExpression node)
                    => node.Expression == _agg && node.Member.Name == "Value" ? _v : base.VisitMember(node);
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                if (node.Object == _agg)
                {
                    switch (node.Method.Name)
                    {
                        case "Count":
                            return Expression.Call(typeof(Enumerable), nameof(Enumerable.Count), new[] { typeof(TValue) }, _g);
                        case "Sum":
                        case "Avg":
                        case "Max":
                        case "Min":
                        {
                            var arg = node.Arguments[0];
                            while (arg is UnaryExpression u && u.NodeType == ExpressionType.Convert && node.Method.Name != "Max" && node.Method.Name != "Min") arg = u.Operand;
                            var body = OverRows(arg, out var v);
                            if (node.Method.Name == "Sum" || node.Method.Name == "Avg")
                            {
                                var target = node.Method.Name == "Sum" ? typeof(decimal?) : typeof(double?);
                                var lam = Expression.Lambda(Expression.Convert(body, target), v);
                                var call = Expression.Call(typeof(Enumerable), node.Method.Name == "Sum" ? "Sum" : "Average", new[] { typeof(TValue) }, _g, lam);
                                return Expression.Coalesce(call, Expression.Constant(Activator.CreateInstance(Nullable.GetUnderlyingType(target))));
                            }
                            var lam2 = Expression.Lambda(body, v);
                            return Expression.Call(typeof(Enumerable), node.Method.Name, new[] { typeof(TValue), body.Type }, _g, lam2);
                        }
                    }
                }
                return base.VisitMethodCall(node);
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                if (node.Expression == _agg && node.Member.Name == "Key") return Expression.Property(_g, "Key");
                // a.Value.X outside an aggregate: the grouped column's value, read as MAX over the group.
                var path = new List<MemberExpression>();
                Expression e = node;
                while (e is MemberExpression me && !IsValue(me)) { path.Add(me); e = me.Expression; }
                if (IsValue(e) && Utils.IsScalar(node.Type))
                {
                    var body = OverRows(node, out var v);
                    return Expression.Call(typeof(Enumerable), "Max", new[] { typeof(TValue), body.Type }, _g, Expression.Lambda(body, v));
                }
                return base.VisitMember(node);
            }
        }
    }
}
