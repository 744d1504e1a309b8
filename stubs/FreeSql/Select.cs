// Stand-in for FreeSql, written from the project's callers: ISelect, a mutable query builder that hands the
// lambdas on to linq2db (Navigate properties are linq2db associations; ad-hoc joins on entity-typed
// properties become a SelectMany projection that fills that property).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using FreeSql.Aop;
using FreeSql.Internal.Model;
using LinqToDB;
using LinqToDB.Data;

namespace FreeSql.Internal.CommonProvider
{
    public abstract class Select0Provider
    {
        public List<SelectTableInfo> _tables = new();
    }
}

namespace FreeSql.Internal
{
    using FreeSql.Internal.CommonProvider;

    class Select1Provider<T1> : Select0Provider, ISelect<T1> where T1 : class
    {
        internal readonly FreeSqlInstance _orm;
        readonly List<Func<DataConnection, IQueryable<T1>, IQueryable<T1>>> _wheres = new();
        readonly List<Func<IQueryable<T1>, bool, IQueryable<T1>>> _orders = new();
        readonly List<Func<IQueryable<T1>, IQueryable<T1>>> _includes = new();
        internal readonly List<LambdaExpression> _includeExps = new();
        internal readonly List<LambdaExpression> _whereExps = new();
        readonly List<Action<DataConnection, List<T1>>> _postLoads = new();
        readonly List<(LambdaExpression exp, bool left)> _joins = new();
        int? _skip, _take, _timeout;
        bool _distinct;
        Func<Type, string, string> _tableRule;
        string _withSql;
        object _withSqlParms;

        public Select1Provider(FreeSqlInstance orm)
        {
            _orm = orm;
            var ti = orm?.Table(typeof(T1));
            _tables.Add(new SelectTableInfo { Table = ti, Alias = "a", Parameter = null });
        }

        internal string TableName(Type t)
        {
            var ti = _orm.Table(t);
            var name = ti?.DbName ?? t.Name;
            return _tableRule != null ? _tableRule(t, name) ?? name : name;
        }

        internal IQueryable<TT> Source<TT>(DataConnection db) where TT : class
        {
            var t = db.GetTable<TT>();
            if (_tableRule != null) t = t.TableName(TableName(typeof(TT)));
            return t;
        }

        /// <summary>The query with joins and filters; orders, paging and includes are added on request.</summary>
        internal IQueryable<T1> Query(DataConnection db, bool orderAndPage = true, bool includes = true)
        {
            IQueryable<T1> q = _withSql != null ? db.FromSql<T1>(new RawSqlString(_withSql), AdoProvider.Params(_withSqlParms).Cast<object>().ToArray()) : Source<T1>(db);
            _applied.Clear();
            foreach (var j in _joins) { q = Joins.Apply(this, db, q, j.exp, j.left); _applied.Add(Joins.NavMember(j.exp).Name); }
            foreach (var w in _wheres) q = w(db, q);
            if (orderAndPage)
            {
                bool first = true;
                foreach (var o in _orders) { q = o(q, first); first = false; }
            }
            if (_distinct) q = q.Distinct();
            if (orderAndPage)
            {
                if (_skip > 0) q = q.Skip(_skip.Value);
                if (_take.HasValue) q = q.Take(_take.Value);
            }
            if (includes) foreach (var i in _includes) q = i(q);
            return q;
        }

        T Run<T>(Func<DataConnection, T> f) => _orm.Run(typeof(T1), CurdType.Select, _timeout, db => RawSql.Joined(db, _rawJoins, f));
        Task<T> RunAsync<T>(Func<DataConnection, Task<T>> f) => _orm.RunAsync(typeof(T1), CurdType.Select, _timeout, f);

        // ---- builder ----
        public ISelect<T1> Where(Expression<Func<T1, bool>> exp)
        {
            if (exp == null) return this;
            var e = Rewrite.Lambda(exp);
            _whereExps.Add(e);
            _wheres.Add((db, q) => q.Where((Expression<Func<T1, bool>>)e));
            return this;
        }
        public ISelect<T1> Where(string sql, object parms = null)
        {
            if (string.IsNullOrWhiteSpace(sql)) return this;
            var p = Expression.Parameter(typeof(T1), "a");
            var lam = Expression.Lambda<Func<T1, bool>>(RawSql.Predicate(sql, parms), p);
            _wheres.Add((db, q) => q.Where(lam));
            return this;
        }
        public ISelect<T1> Where<T2>(Expression<Func<T1, T2, bool>> exp) where T2 : class
        {
            exp = Rewrite.Fix(exp);
            _wheres.Add((db, q) =>
            {
                var other = Source<T2>(db);
                var a = exp.Parameters[0];
                var anyCall = Expression.Call(typeof(Queryable), nameof(Queryable.Any), new[] { typeof(T2) },
                    Expression.Constant(other), Expression.Quote(Expression.Lambda<Func<T2, bool>>(exp.Body, exp.Parameters[1])));
                return q.Where(Expression.Lambda<Func<T1, bool>>(anyCall, a));
            });
            return this;
        }
        public ISelect<T1> WhereIf(bool condition, Expression<Func<T1, bool>> exp) => condition ? Where(exp) : this;
        public ISelect<T1> WhereIf(bool condition, string sql, object parms = null) => condition ? Where(sql, parms) : this;

        ISelect<T1> Order<TMember>(Expression<Func<T1, TMember>> column, bool desc)
        {
            if (column == null) return this;
            var c = (Expression<Func<T1, TMember>>)Rewrite.Lambda(column);
            _orders.Add((q, first) => first
                ? (desc ? q.OrderByDescending(c) : q.OrderBy(c))
                : (desc ? ((IOrderedQueryable<T1>)q).ThenByDescending(c) : ((IOrderedQueryable<T1>)q).ThenBy(c)));
            return this;
        }
        public ISelect<T1> OrderBy<TMember>(Expression<Func<T1, TMember>> column) => Order(column, false);
        public ISelect<T1> OrderBy<TMember>(bool condition, Expression<Func<T1, TMember>> column) => condition ? Order(column, false) : this;
        public ISelect<T1> OrderBy(string sql, object parms = null)
        {
            if (string.IsNullOrWhiteSpace(sql)) return this;
            foreach (var part in RawSql.SplitOrder(sql))
            {
                var p = Expression.Parameter(typeof(T1), "a");
                // A bare (or a.) column name of this table is that column: beside joined tables it is no ambiguous name.
                var name = System.Text.RegularExpressions.Regex.Match(part.expr, @"^(?:a\.)?[\[`""]?(\w+)[\]`""]?$");
                var col = name.Success ? _orm.Table(typeof(T1))?.Columns.Values.FirstOrDefault(c => string.Equals(c.Attribute.Name, name.Groups[1].Value, StringComparison.OrdinalIgnoreCase)) : null;
                var body = col != null ? Expression.Convert(Expression.Property(p, col.Property), typeof(object)) : RawSql.Value(part.expr, typeof(object));
                var lam = Expression.Lambda<Func<T1, object>>(body, p);
                Order(lam, part.desc);
            }
            return this;
        }
        public ISelect<T1> OrderBy(bool condition, string sql, object parms = null) => condition ? OrderBy(sql, parms) : this;
        public ISelect<T1> OrderByDescending<TMember>(Expression<Func<T1, TMember>> column) => Order(column, true);
        public ISelect<T1> OrderByDescending<TMember>(bool condition, Expression<Func<T1, TMember>> column) => condition ? Order(column, true) : this;
        public ISelect<T1> OrderByIf<TMember>(bool condition, Expression<Func<T1, TMember>> column, bool descending = false) => condition ? Order(column, descending) : this;

        public ISelect<T1> Page(int pageNumber, int pageSize) { _skip = Math.Max(0, pageNumber - 1) * pageSize; _take = pageSize; return this; }
        public ISelect<T1> Skip(int offset) { _skip = offset; return this; }
        public ISelect<T1> Offset(int offset) => Skip(offset);
        public ISelect<T1> Take(int limit) { _take = limit; return this; }
        public ISelect<T1> Limit(int limit) => Take(limit);
        public ISelect<T1> Distinct() { _distinct = true; return this; }
        public ISelect<T1> Count(out long count) { count = Count(); return this; }
        public ISelect<T1> CommandTimeout(int timeout) { _timeout = timeout; return this; }

        readonly HashSet<string> _applied = new();
        internal bool JoinedProperty(string name) => _applied.Contains(name);
        bool IsJoined(string member) => _joins.Any(j => Joins.NavMember(j.exp)?.Name == member);

        public ISelect<T1> Include<TNavigate>(Expression<Func<T1, TNavigate>> navigateSelector)
        {
            var first = Rewrite.MemberPath(navigateSelector.Body).FirstOrDefault();
            if (first == null) return this;
            if (IsJoined(first.Name) || _orm.Table(typeof(T1))?.Navigates.ContainsKey(first.Name) != true)
                return this; // filled by the join itself
            _includeExps.Add(navigateSelector);
            _includes.Add(q => _joins.Count > 0 ? q : q.LoadWith(navigateSelector)); // after a join the projection carries it
            return this;
        }
        internal bool IncludedNav(string name) => _includeExps.Any(e => Rewrite.MemberPath(e.Body).FirstOrDefault()?.Name == name);
        public ISelect<T1> IncludeIf<TNavigate>(bool condition, Expression<Func<T1, TNavigate>> navigateSelector) => condition ? Include(navigateSelector) : this;

        public ISelect<T1> IncludeMany<TNavigate>(Expression<Func<T1, IEnumerable<TNavigate>>> navigateSelector, Action<ISelect<TNavigate>> then = null) where TNavigate : class
        {
            var body = Rewrite.Fix(navigateSelector).Body;
            // a => a.List.Where(o => o.X == a.Y): load the list of each row by that condition.
            if (body is MethodCallExpression mc && mc.Method.Name == "Where" && mc.Arguments.Count == 2)
            {
                var listMember = (MemberExpression)mc.Arguments[0];
                var cond = (LambdaExpression)(mc.Arguments[1] is UnaryExpression u ? u.Operand : mc.Arguments[1]);
                var prop = (PropertyInfo)listMember.Member;
                var a = navigateSelector.Parameters[0];
                _postLoads.Add((db, list) =>
                {
                    foreach (var row in list)
                    {
                        var bodyRow = new Rewrite.Replace(a, Expression.Constant(row, typeof(T1))).Visit(cond.Body);
                        var pred = Expression.Lambda<Func<TNavigate, bool>>(bodyRow, cond.Parameters[0]);
                        var items = Source<TNavigate>(db).Where(pred).ToList();
                        prop.SetValue(row, Rewrite.ToListOf(prop.PropertyType, items));
                    }
                });
                return this;
            }
            Expression<Func<IQueryable<TNavigate>, IQueryable<TNavigate>>> loadFunc = null;
            if (then != null)
            {
                var rec = new Select1Provider<TNavigate>(_orm);
                then(rec);
                var qp = Expression.Parameter(typeof(IQueryable<TNavigate>), "q");
                Expression qb = qp;
                foreach (var w in rec._whereExps)
                    qb = Expression.Call(typeof(Queryable), nameof(Queryable.Where), new[] { typeof(TNavigate) }, qb, Expression.Quote(w));
                foreach (var inc in rec._includeExps)
                    qb = Expression.Call(typeof(LinqExtensions), nameof(LinqExtensions.LoadWith), new[] { typeof(TNavigate), inc.ReturnType }, qb, Expression.Quote(inc));
                if (qb != qp) loadFunc = Expression.Lambda<Func<IQueryable<TNavigate>, IQueryable<TNavigate>>>(qb, qp);
            }
            _includeExps.Add(navigateSelector);
            _includes.Add(q => loadFunc == null ? q.LoadWith(navigateSelector) : q.LoadWith(navigateSelector, loadFunc));
            return this;
        }

        public ISelect<T1> IncludeByPropertyNameIf(bool condition, string property) => condition ? IncludeByPropertyName(property) : this;
        public ISelect<T1> IncludeByPropertyName(string property)
        {
            var p = Expression.Parameter(typeof(T1), "a");
            Expression body = p;
            foreach (var name in property.Split('.'))
            {
                var pi = body.Type.GetProperty(name);
                if (pi == null) return this;
                body = Expression.Property(body, pi);
            }
            var lam = Expression.Lambda(typeof(Func<,>).MakeGenericType(typeof(T1), typeof(object)), Expression.Convert(body, typeof(object)), p);
            var typed = Expression.Lambda<Func<T1, object>>(body.Type.IsValueType ? Expression.Convert(body, typeof(object)) : body, p);
            _includeExps.Add(typed);
            _includes.Add(q => q.LoadWith(typed));
            return this;
        }

        public ISelect<T1> LeftJoin(Expression<Func<T1, bool>> exp) { _joins.Add((Rewrite.Fix(exp), true)); return this; }
        public ISelect<T1> InnerJoin(Expression<Func<T1, bool>> exp) { _joins.Add((Rewrite.Fix(exp), false)); return this; }
        public ISelect<T1> RightJoin(Expression<Func<T1, bool>> exp) { _joins.Add((Rewrite.Fix(exp), true)); return this; }
        // Raw join text ("(SELECT ...) b ON a.X = b.X") goes into the command after the main table "a".
        readonly List<string> _rawJoins = new();
        public ISelect<T1> LeftJoin(string sql, object parms = null) { _rawJoins.Add("LEFT JOIN " + RawSql.Inline(sql, parms)); return this; }
        public ISelect<T1> InnerJoin(string sql, object parms = null) { _rawJoins.Add("INNER JOIN " + RawSql.Inline(sql, parms)); return this; }
        public ISelect<T1> RightJoin(string sql, object parms = null) { _rawJoins.Add("RIGHT JOIN " + RawSql.Inline(sql, parms)); return this; }
        public ISelect<T1> AsTable(Func<Type, string, string> tableRule) { _tableRule = tableRule; return this; }
        public ISelect<T1> WithSql(string sql, object parms = null) { _withSql = sql; _withSqlParms = parms; return this; }

        public ISelectGrouping<TKey, T1> GroupBy<TKey>(Expression<Func<T1, TKey>> exp) => new SelectGroupingProvider<TKey, T1>(this, (Expression<Func<T1, TKey>>)Rewrite.Lambda(exp));
        public IUpdate<T1> ToUpdate() => new UpdateProvider<T1>(_orm).FromSelect(db => Query(db, true, false));
        public IDelete<T1> ToDelete() => new DeleteProvider<T1>(_orm).FromSelect(db => Query(db, true, false));

        // ---- terminals ----
        List<T1> Load(DataConnection db, IQueryable<T1> q)
        {
            var list = q.ToList();
            foreach (var p in _postLoads) p(db, list);
            return list;
        }
        public List<T1> ToList() => Run(db => Load(db, Query(db)));
        public List<TReturn> ToList<TReturn>(Expression<Func<T1, TReturn>> select) => Run(db => Query(db, true, false).Select((Expression<Func<T1, TReturn>>)Rewrite.WithDtoColumns(Rewrite.Lambda(select), _orm?.Table(typeof(T1)))).ToList());
        public List<TDto> ToList<TDto>() => typeof(TDto) == typeof(T1) ? (List<TDto>)(object)ToList() : ToList(Rewrite.DtoSelector<T1, TDto>());
        public Task<List<T1>> ToListAsync(CancellationToken cancellationToken = default) => Task.FromResult(ToList());
        public Task<List<TReturn>> ToListAsync<TReturn>(Expression<Func<T1, TReturn>> select, CancellationToken cancellationToken = default) => Task.FromResult(ToList(select));
        public Task<List<TDto>> ToListAsync<TDto>(CancellationToken cancellationToken = default) => typeof(TDto) == typeof(T1) ? ToListAsync(cancellationToken).ContinueWith(t => (List<TDto>)(object)t.Result) : ToListAsync(Rewrite.DtoSelector<T1, TDto>(), cancellationToken);

        public T1 First() { var keep = _take; _take = 1; try { return ToList().FirstOrDefault(); } finally { _take = keep; } }
        public TReturn First<TReturn>(Expression<Func<T1, TReturn>> select) { var keep = _take; _take = 1; try { return ToList(select).FirstOrDefault(); } finally { _take = keep; } }
        public TDto First<TDto>() { var keep = _take; _take = 1; try { return ToList<TDto>().FirstOrDefault(); } finally { _take = keep; } }
        public Task<T1> FirstAsync(CancellationToken cancellationToken = default) => Task.FromResult(First());
        public Task<TReturn> FirstAsync<TReturn>(Expression<Func<T1, TReturn>> select, CancellationToken cancellationToken = default) => Task.FromResult(First(select));
        public T1 ToOne() => First();
        public TReturn ToOne<TReturn>(Expression<Func<T1, TReturn>> select) => First(select);
        public Task<T1> ToOneAsync(CancellationToken cancellationToken = default) => Task.FromResult(First());

        public long Count() => Run(db => Query(db, false, false).LongCount());
        public Task<long> CountAsync(CancellationToken cancellationToken = default) => Task.FromResult(Count());
        public bool Any() => Run(db => Query(db, true, false).Any());
        public bool Any(Expression<Func<T1, bool>> exp) { var keepW = _wheres.Count; Where(exp); try { return Any(); } finally { _wheres.RemoveRange(keepW, _wheres.Count - keepW); _whereExps.Remove(_whereExps.LastOrDefault()); } }
        public Task<bool> AnyAsync(CancellationToken cancellationToken = default) => Task.FromResult(Any());
        public Task<bool> AnyAsync(Expression<Func<T1, bool>> exp, CancellationToken cancellationToken = default) => Task.FromResult(Any(exp));

        public decimal Sum<TMember>(Expression<Func<T1, TMember>> column)
        {
            var sel = Expression.Lambda<Func<T1, decimal?>>(Rewrite.ToDecimalN(Rewrite.Lambda(column).Body), column.Parameters);
            return Run(db => Query(db, false, false).Sum(sel)) ?? 0m;
        }
        public Task<decimal> SumAsync<TMember>(Expression<Func<T1, TMember>> column, CancellationToken cancellationToken = default) => Task.FromResult(Sum(column));
        public TMember Max<TMember>(Expression<Func<T1, TMember>> column) => Aggregate(column, true);
        public Task<TMember> MaxAsync<TMember>(Expression<Func<T1, TMember>> column, CancellationToken cancellationToken = default) => Task.FromResult(Max(column));
        public TMember Min<TMember>(Expression<Func<T1, TMember>> column) => Aggregate(column, false);
        public Task<TMember> MinAsync<TMember>(Expression<Func<T1, TMember>> column, CancellationToken cancellationToken = default) => Task.FromResult(Min(column));
        public double Avg<TMember>(Expression<Func<T1, TMember>> column)
        {
            var sel = Expression.Lambda<Func<T1, double?>>(Expression.Convert(Rewrite.Lambda(column).Body, typeof(double?)), column.Parameters);
            return Run(db => Query(db, false, false).Average(sel)) ?? 0d;
        }
        TMember Aggregate<TMember>(Expression<Func<T1, TMember>> column, bool max)
        {
            var c = (Expression<Func<T1, TMember>>)Rewrite.Lambda(column);
            // Over no rows SQL gives NULL: that becomes default(TMember).
            var n = Nullable.GetUnderlyingType(typeof(TMember)) != null || !typeof(TMember).IsValueType ? null : typeof(Nullable<>).MakeGenericType(typeof(TMember));
            if (n == null) return Run(db => max ? Query(db, false, false).Max(c) : Query(db, false, false).Min(c));
            var lam = Expression.Lambda(Expression.Convert(c.Body, n), c.Parameters);
            var m = typeof(Queryable).GetMethods().First(x => x.Name == (max ? "Max" : "Min") && x.GetParameters().Length == 2 && x.GetGenericArguments().Length == 2 && x.GetParameters()[1].ParameterType.IsGenericType && x.GetParameters()[1].ParameterType.GetGenericArguments()[0].GetGenericArguments().Length == 2).MakeGenericMethod(typeof(T1), n);
            return Run(db =>
            {
                var r = m.Invoke(null, new object[] { Query(db, false, false), lam });
                return r == null ? default : (TMember)r;
            });
        }

        public DataTable ToDataTable() => Rewrite.ToDataTable(ToList());
        public DataTable ToDataTable<TReturn>(Expression<Func<T1, TReturn>> select) => Rewrite.ToDataTable(ToList(select));

        public void ToChunk(int size, Action<FetchCallbackArgs<List<T1>>> done)
        {
            var all = ToList();
            for (int i = 0; i < all.Count; i += size)
            {
                var args = new FetchCallbackArgs<List<T1>> { Object = all.Skip(i).Take(size).ToList() };
                done(args);
                if (args.IsBreak) break;
            }
        }

        public string ToSql() { using var db = _orm.NewConnection(); return Query(db).ToString(); }
        public string ToSql<TReturn>(Expression<Func<T1, TReturn>> select, FieldAliasOptions fieldAlias = FieldAliasOptions.AsIndex)
        { using var db = _orm.NewConnection(); return Query(db).Select(select).ToString(); }
    }

    class Select2Provider<T1, T2> : ISelect<T1, T2> where T1 : class where T2 : class
    {
        readonly FreeSqlInstance _orm;
        Expression<Func<T1, T2, bool>> _on;
        bool _left;
        readonly List<Expression<Func<T1, T2, bool>>> _wheres = new();
        int? _skip, _take;
        public Select2Provider(FreeSqlInstance orm) { _orm = orm; }
        public ISelect<T1, T2> LeftJoin(Expression<Func<T1, T2, bool>> exp) { _on = Rewrite.Fix(exp); _left = true; return this; }
        public ISelect<T1, T2> InnerJoin(Expression<Func<T1, T2, bool>> exp) { _on = Rewrite.Fix(exp); _left = false; return this; }
        public ISelect<T1, T2> Where(Expression<Func<T1, T2, bool>> exp) { _wheres.Add(Rewrite.Fix(exp)); return this; }
        public ISelect<T1, T2> Skip(int offset) { _skip = offset; return this; }
        public ISelect<T1, T2> Take(int limit) { _take = limit; return this; }
        public List<TReturn> ToList<TReturn>(Expression<Func<T1, T2, TReturn>> select) => _orm.Run(typeof(T1), CurdType.Select, null, db =>
        {
            var on = _on ?? ((a, b) => true);
            var q = _left ? db.GetTable<T1>().LeftJoin(db.GetTable<T2>(), on, (a, b) => new JoinRow<T1, T2> { A = a, B = b })
                          : db.GetTable<T1>().InnerJoin(db.GetTable<T2>(), on, (a, b) => new JoinRow<T1, T2> { A = a, B = b });
            var r = Expression.Parameter(typeof(JoinRow<T1, T2>), "r");
            LambdaExpression Bind(LambdaExpression l, Type ret) => Expression.Lambda(
                new Rewrite.Replace(l.Parameters[0], Expression.Property(r, "A")).Visit(new Rewrite.Replace(l.Parameters[1], Expression.Property(r, "B")).Visit(l.Body)), r);
            foreach (var w in _wheres) q = q.Where((Expression<Func<JoinRow<T1, T2>, bool>>)Bind(w, typeof(bool)));
            if (_skip > 0) q = q.Skip(_skip.Value);
            if (_take.HasValue) q = q.Take(_take.Value);
            return q.Select((Expression<Func<JoinRow<T1, T2>, TReturn>>)Bind(select, typeof(TReturn))).ToList();
        });
    }

    class JoinRow<TA, TB> { public TA A { get; set; } public TB B { get; set; } }

    class SelectGroupingProvider<TKey, TValue> : ISelectGrouping<TKey, TValue> where TValue : class
    {
        readonly Select1Provider<TValue> _select;
        readonly Expression<Func<TValue, TKey>> _key;
        readonly List<Func<IQueryable<IGrouping<TKey, TValue>>, IQueryable<IGrouping<TKey, TValue>>>> _having = new();
        readonly List<(LambdaExpression exp, bool desc)> _orders = new();
        int? _skip, _take;

        public SelectGroupingProvider(Select1Provider<TValue> select, Expression<Func<TValue, TKey>> key) { _select = select; _key = key; }

        public ISelectGrouping<TKey, TValue> Having(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, bool>> exp)
        {
            var e = (Expression<Func<IGrouping<TKey, TValue>, bool>>)GroupRewrite.Convert<TKey, TValue>(exp);
            _having.Add(q => q.Where(e));
            return this;
        }
        public ISelectGrouping<TKey, TValue> OrderBy<TMember>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TMember>> column) { _orders.Add((GroupRewrite.Convert<TKey, TValue>(column), false)); return this; }
        public ISelectGrouping<TKey, TValue> OrderByDescending<TMember>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TMember>> column) { _orders.Add((GroupRewrite.Convert<TKey, TValue>(column), true)); return this; }
        public ISelectGrouping<TKey, TValue> Page(int pageNumber, int pageSize) { _skip = Math.Max(0, pageNumber - 1) * pageSize; _take = pageSize; return this; }
        public ISelectGrouping<TKey, TValue> Skip(int offset) { _skip = offset; return this; }
        public ISelectGrouping<TKey, TValue> Take(int limit) { _take = limit; return this; }

        IQueryable<IGrouping<TKey, TValue>> Groups(DataConnection db)
        {
            var q = _select.Query(db, false, false).GroupBy(_key);
            foreach (var h in _having) q = h(q);
            bool first = true;
            foreach (var o in _orders)
            {
                var name = first ? (o.desc ? "OrderByDescending" : "OrderBy") : (o.desc ? "ThenByDescending" : "ThenBy");
                q = (IQueryable<IGrouping<TKey, TValue>>)q.Provider.CreateQuery(Expression.Call(typeof(Queryable), name, new[] { typeof(IGrouping<TKey, TValue>), o.exp.ReturnType }, q.Expression, Expression.Quote(o.exp)));
                first = false;
            }
            if (_skip > 0) q = q.Skip(_skip.Value);
            if (_take.HasValue) q = q.Take(_take.Value);
            return q;
        }

        public ISelectGroupingResult<TReturn> Select<TReturn>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TReturn>> select) => new GroupingResult<TReturn>(this, select);
        public List<TReturn> ToList<TReturn>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TReturn>> select)
        {
            var sel = (Expression<Func<IGrouping<TKey, TValue>, TReturn>>)GroupRewrite.Convert<TKey, TValue>(select);
            return _select._orm.Run(typeof(TValue), CurdType.Select, null, db => Groups(db).Select(sel).ToList());
        }
        public Task<List<TReturn>> ToListAsync<TReturn>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TReturn>> select, CancellationToken cancellationToken = default) => Task.FromResult(ToList(select));
        public long Count() => _select._orm.Run(typeof(TValue), CurdType.Select, null, db => Groups(db).Select(g => g.Key).LongCount());

        class GroupingResult<TReturn> : ISelectGroupingResult<TReturn>
        {
            readonly SelectGroupingProvider<TKey, TValue> _g;
            readonly Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TReturn>> _sel;
            public GroupingResult(SelectGroupingProvider<TKey, TValue> g, Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TReturn>> sel) { _g = g; _sel = sel; }
            public List<TReturn> ToList() => _g.ToList(_sel);
            public Task<List<TReturn>> ToListAsync(CancellationToken cancellationToken = default) => Task.FromResult(ToList());
        }
    }
}
