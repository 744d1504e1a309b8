// Stand-in for FreeSql, written from the project's callers: Insert, Update, Delete, InsertOrUpdate and the
// repository, handing the statements on to linq2db (keys: IsPrimary, else IsIdentity, else a property named Id).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using FreeSql.Aop;
using FreeSql.Internal.Model;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Linq;

namespace FreeSql.Internal
{
    static class Keys
    {
        /// <summary>t => t.K1 == v1 &amp;&amp; ... for the key values of an entity (or a bare key value).</summary>
        public static Expression<Func<T1, bool>> Equal<T1>(TableInfo ti, object entityOrKey)
        {
            if (ti.Primarys.Length == 0) throw new InvalidOperationException($"FreeSql stand-in: {typeof(T1).Name} has no primary key (IsPrimary/IsIdentity/Id)");
            var p = Expression.Parameter(typeof(T1), "a");
            Expression body = null;
            foreach (var k in ti.Primarys)
            {
                object v = entityOrKey is T1 ? k.Property.GetValue(entityOrKey) : Utils.ChangeType(entityOrKey, k.CsType);
                var eq = Expression.Equal(Expression.Property(p, k.Property), Expression.Constant(v, k.CsType));
                body = body == null ? eq : Expression.AndAlso(body, eq);
            }
            return Expression.Lambda<Func<T1, bool>>(body, p);
        }

        public static bool HasDefaultIdentity(TableInfo ti, object entity)
        {
            var id = ti.Identity;
            if (id == null) return false;
            var v = id.Property.GetValue(entity);
            return v == null || v.Equals(Activator.CreateInstance(Utils.Under(id.CsType)));
        }

        /// <summary>Column names from a => a.X, a => new { a.X, a.Y }, a => new[] { ... }.</summary>
        public static HashSet<string> Names(LambdaExpression l)
        {
            var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            void Add(Expression e)
            {
                while (e is UnaryExpression u) e = u.Operand;
                if (e is MemberExpression me) set.Add(me.Member.Name);
                else if (e is NewExpression ne) foreach (var a in ne.Arguments) Add(a);
                else if (e is NewArrayExpression na) foreach (var a in na.Expressions) Add(a);
                else if (e is MemberInitExpression mi) foreach (var b in mi.Bindings.OfType<MemberAssignment>()) Add(b.Expression);
                else if (e is ConstantExpression c && c.Value is string s) set.Add(s);
            }
            if (l != null) Add(l.Body);
            return set;
        }

        static readonly MethodInfo _setValue = typeof(LinqExtensions).GetMethods().First(m => m.Name == "Set" && m.GetGenericArguments().Length == 2
            && m.GetParameters()[0].ParameterType.IsGenericType && m.GetParameters()[0].ParameterType.GetGenericTypeDefinition() == typeof(IUpdatable<>)
            && m.GetParameters()[2].ParameterType.IsGenericParameter);
        static readonly MethodInfo _setExpr = typeof(LinqExtensions).GetMethods().First(m => m.Name == "Set" && m.GetGenericArguments().Length == 2
            && m.GetParameters()[0].ParameterType.IsGenericType && m.GetParameters()[0].ParameterType.GetGenericTypeDefinition() == typeof(IUpdatable<>)
            && m.GetParameters()[2].ParameterType.IsGenericType && m.GetParameters()[2].ParameterType.GetGenericArguments()[0].GetGenericArguments().Length == 2);

        public static IUpdatable<T1> SetValue<T1>(IUpdatable<T1> u, PropertyInfo prop, object value)
        {
            var p = Expression.Parameter(typeof(T1), "a");
            var col = Expression.Lambda(Expression.Property(p, prop), p);
            return (IUpdatable<T1>)_setValue.MakeGenericMethod(typeof(T1), prop.PropertyType).Invoke(null, new[] { u, col, Utils.ChangeType(value, prop.PropertyType) });
        }

        public static IUpdatable<T1> SetExpr<T1>(IUpdatable<T1> u, MemberExpression column, Expression value, ParameterExpression p)
        {
            if (value.Type != column.Type) value = Expression.Convert(value, column.Type);
            var col = Expression.Lambda(column, p);
            var val = Expression.Lambda(value, p);
            return (IUpdatable<T1>)_setExpr.MakeGenericMethod(typeof(T1), column.Type).Invoke(null, new object[] { u, col, val });
        }
    }

    class InsertProvider<T1> : IInsert<T1> where T1 : class
    {
        readonly FreeSqlInstance _orm;
        readonly TableInfo _ti;
        readonly List<T1> _data = new();
        HashSet<string> _only, _ignore;
        bool _insertIdentity;
        string _table;
        int? _timeout;
        Action<BatchProgressStatus<T1>> _progress;

        public InsertProvider(FreeSqlInstance orm) { _orm = orm; _ti = orm.Table(typeof(T1)); }
        public IInsert<T1> AppendData(T1 source) { if (source != null) _data.Add(source); return this; }
        public IInsert<T1> AppendData(T1[] source) { if (source != null) _data.AddRange(source.Where(a => a != null)); return this; }
        public IInsert<T1> AppendData(IEnumerable<T1> source) { if (source != null) _data.AddRange(source.Where(a => a != null)); return this; }
        public IInsert<T1> InsertColumns(Expression<Func<T1, object>> columns) { _only = Keys.Names(columns); return this; }
        public IInsert<T1> IgnoreColumns(Expression<Func<T1, object>> columns) { (_ignore ??= new(StringComparer.OrdinalIgnoreCase)).UnionWith(Keys.Names(columns)); return this; }
        public IInsert<T1> InsertIdentity() { _insertIdentity = true; return this; }
        public IInsert<T1> AsTable(string tableName) { _table = tableName; return this; }
        public IInsert<T1> CommandTimeout(int timeout) { _timeout = timeout; return this; }
        public IInsert<T1> BatchProgress(Action<BatchProgressStatus<T1>> callback) { _progress = callback; return this; }

        bool Keep(string member)
        {
            if (!_ti.Columns.TryGetValue(member, out var c) || !c.Attribute.CanInsert) return false;
            if (c.Attribute.IsIdentity && !_insertIdentity) return false;
            if (_only != null && !_only.Contains(member) && !c.Attribute.IsIdentity) return false;
            return _ignore == null || !_ignore.Contains(member);
        }

        T Run<T>(Func<DataConnection, T> f)
        {
            if (_table != null) (_orm.CodeFirst as CommonProvider.CodeFirstProvider).AutoSync(typeof(T1), _table);
            return _orm.Run(typeof(T1), CurdType.Insert, _timeout, f);
        }

        /// <summary>Inserts one row; returns the new identity (0 when the table has none). Only ExecuteInserted
        /// (the repository's Insert) writes it into the item: ExecuteIdentity leaves the item as it was.</summary>
        long InsertOne(DataConnection db, T1 item, bool wantIdentity, bool fill = false)
        {
            _orm.Audit(item, AuditValueType.Insert);
            if (_insertIdentity && _ti.Identity != null) return InsertWithIdentityValue(db, item);
            var name = _table ?? _ti.DbName;
            if (wantIdentity && _ti.Identity != null)
            {
                var id = db.InsertWithInt64Identity(item, (e, c) => Keep(c.MemberName), tableName: name);
                if (fill) _ti.Identity.SetValue(item, id);
                return id;
            }
            db.Insert(item, (e, c) => Keep(c.MemberName), tableName: name);
            return 0;
        }

        long InsertWithIdentityValue(DataConnection db, T1 item)
        {
            var ddl = new CommonProvider.Ddl(_orm.DataType);
            var cols = _ti.ColumnsByPosition.Where(c => Keep(c.CsName)).ToList();
            var name = ddl.Q(_table ?? _ti.DbName);
            var sql = $"INSERT INTO {name} ({string.Join(", ", cols.Select(c => ddl.Q(c.Attribute.Name)))}) VALUES ({string.Join(", ", cols.Select((c, i) => "@p" + i))})";
            if (_orm.DataType == DataType.SqlServer) sql = $"SET IDENTITY_INSERT {name} ON; {sql}; SET IDENTITY_INSERT {name} OFF;";
            db.Execute(sql, cols.Select((c, i) => new DataParameter("p" + i, c.GetDbValue(item))).ToArray());
            return Convert.ToInt64(_ti.Identity.Property.GetValue(item) ?? 0);
        }

        public int ExecuteAffrows() => Run(db =>
        {
            int n = 0;
            foreach (var item in _data) { InsertOne(db, item, false); n++; }
            _progress?.Invoke(new BatchProgressStatus<T1>(_data, 1, 1));
            return n;
        });
        public long ExecuteIdentity() => Run(db =>
        {
            long id = 0;
            foreach (var item in _data) id = InsertOne(db, item, true);
            return id;
        });
        public List<T1> ExecuteInserted() => Run(db =>
        {
            foreach (var item in _data) InsertOne(db, item, true, true);
            return _data.ToList();
        });
        public Task<int> ExecuteAffrowsAsync(CancellationToken cancellationToken = default) => Task.FromResult(ExecuteAffrows());
        public Task<long> ExecuteIdentityAsync(CancellationToken cancellationToken = default) => Task.FromResult(ExecuteIdentity());
        public Task<List<T1>> ExecuteInsertedAsync(CancellationToken cancellationToken = default) => Task.FromResult(ExecuteInserted());
        /// <summary>Bulk copy falls back to row inserts in one transaction.</summary>
        public void ExecuteSqlBulkCopy()
        {
            if (_orm.Ambient != null) { ExecuteAffrows(); return; }
            _orm.Transaction(() => ExecuteAffrows());
        }
        public Task ExecuteSqlBulkCopyAsync(CancellationToken cancellationToken = default) { ExecuteSqlBulkCopy(); return Task.CompletedTask; }
    }

    class UpdateProvider<T1> : IUpdate<T1> where T1 : class
    {
        readonly FreeSqlInstance _orm;
        readonly TableInfo _ti;
        readonly List<T1> _sources = new();
        readonly List<Func<IUpdatable<T1>, IUpdatable<T1>>> _sets = new();
        readonly List<Func<DataConnection, IQueryable<T1>, IQueryable<T1>>> _wheres = new();
        Func<DataConnection, IQueryable<T1>> _from;
        HashSet<string> _only, _ignore;
        string _table;
        int? _timeout;
        Action<BatchProgressStatus<T1>> _progress;

        public UpdateProvider(FreeSqlInstance orm) { _orm = orm; _ti = orm.Table(typeof(T1)); }

        internal UpdateProvider<T1> FromSelect(Func<DataConnection, IQueryable<T1>> from) { _from = from; return this; }
        internal UpdateProvider<T1> WhereDynamic(object dywhere)
        {
            if (dywhere == null) return this;
            if (dywhere is T1 e) return (UpdateProvider<T1>)Where(e);
            if (dywhere is IEnumerable<T1> list) return (UpdateProvider<T1>)Where(list);
            if (dywhere is IEnumerable en && dywhere is not string)
            {
                var keys = en.Cast<object>().ToList();
                _wheres.Add((db, q) => keys.Select(k => q.Where(Keys.Equal<T1>(_ti, k))).Aggregate((x, y) => x.Union(y)));
                return this;
            }
            var pred = Keys.Equal<T1>(_ti, dywhere);
            _wheres.Add((db, q) => q.Where(pred));
            return this;
        }

        public IUpdate<T1> SetSource(T1 source) { if (source != null) _sources.Add(source); return this; }
        public IUpdate<T1> SetSource(IEnumerable<T1> source) { if (source != null) _sources.AddRange(source.Where(a => a != null)); return this; }
        public IUpdate<T1> Set<TMember>(Expression<Func<T1, TMember>> column, TMember value)
        {
            var prop = (PropertyInfo)Rewrite.MemberPath(column.Body).Last();
            _sets.Add(u => Keys.SetValue(u, prop, value));
            return this;
        }
        public IUpdate<T1> Set<TMember>(Expression<Func<T1, TMember>> exp)
        {
            var p = exp.Parameters[0];
            var body = exp.Body;
            while (body is UnaryExpression u && u.NodeType == ExpressionType.Convert) body = u.Operand;
            MemberExpression col; Expression val;
            if (body is BinaryExpression be && be.NodeType == ExpressionType.Equal)
            {
                var left = be.Left;
                while (left is UnaryExpression lu) left = lu.Operand;
                col = (MemberExpression)left;
                val = be.Right;
                while (val is UnaryExpression vu && vu.NodeType == ExpressionType.Convert && vu.Operand.Type == col.Type) val = vu.Operand;
            }
            else
            {
                // a => a.X + 1: the first column named is set to the whole expression.
                col = null;
                new MemberFinder(me => { if (col == null && me.Expression == p) col = me; }).Visit(body);
                if (col == null) throw new NotSupportedException("FreeSql stand-in: Set(" + exp + ")");
                val = body;
            }
            var valBody = Rewrite.Lambda(Expression.Lambda(val, p)).Body;
            _sets.Add(u => Keys.SetExpr(u, col, valBody, p));
            return this;
        }
        class MemberFinder : ExpressionVisitor
        {
            readonly Action<MemberExpression> _on;
            public MemberFinder(Action<MemberExpression> on) { _on = on; }
            protected override Expression VisitMember(MemberExpression node) { _on(node); return base.VisitMember(node); }
        }
        public IUpdate<T1> SetIf<TMember>(bool condition, Expression<Func<T1, TMember>> column, TMember value) => condition ? Set(column, value) : this;
        public IUpdate<T1> SetIf<TMember>(bool condition, Expression<Func<T1, TMember>> exp) => condition ? Set(exp) : this;
        public IUpdate<T1> SetRaw(string sql, object parms = null)
        {
            if (string.IsNullOrWhiteSpace(sql)) return this;
            var eq = sql.IndexOf('=');
            var colText = sql[..eq].Trim();
            var name = colText.Split('.').Last().Trim('[', ']', '"', '`', ' ');
            var ci = _ti.Columns.Values.FirstOrDefault(c => c.Attribute.Name.Equals(name, StringComparison.OrdinalIgnoreCase) || c.CsName.Equals(name, StringComparison.OrdinalIgnoreCase))
                ?? throw new NotSupportedException("FreeSql stand-in: SetRaw(" + sql + ")");
            var p = Expression.Parameter(typeof(T1), "a");
            var col = Expression.Property(p, ci.Property);
            var val = RawSql.Value(sql[(eq + 1)..].Trim(), ci.CsType);
            _sets.Add(u => Keys.SetExpr(u, col, val, p));
            return this;
        }
        public IUpdate<T1> SetDto(object dto)
        {
            if (dto == null) return this;
            IEnumerable<(string, object)> pairs = dto is IDictionary<string, object> d ? d.Select(kv => (kv.Key, kv.Value))
                : dto is IDictionary id ? id.Keys.Cast<object>().Select(k => (k.ToString(), id[k]))
                : dto.GetType().GetProperties().Select(pp => (pp.Name, pp.GetValue(dto)));
            foreach (var (k, v) in pairs.ToList())
            {
                if (!_ti.Columns.TryGetValue(k, out var ci)) continue;
                var prop = ci.Property; var val = v;
                _sets.Add(u => Keys.SetValue(u, prop, val));
            }
            return this;
        }
        public IUpdate<T1> Where(Expression<Func<T1, bool>> exp)
        {
            if (exp == null) return this;
            var e = (Expression<Func<T1, bool>>)Rewrite.Lambda(exp);
            _wheres.Add((db, q) => q.Where(e));
            return this;
        }
        public IUpdate<T1> Where(string sql, object parms = null)
        {
            if (string.IsNullOrWhiteSpace(sql)) return this;
            var p = Expression.Parameter(typeof(T1), "a");
            var lam = Expression.Lambda<Func<T1, bool>>(RawSql.Predicate(sql, parms), p);
            _wheres.Add((db, q) => q.Where(lam));
            return this;
        }
        public IUpdate<T1> Where(T1 item) => item == null ? this : Where(Keys.Equal<T1>(_ti, item));
        public IUpdate<T1> Where(IEnumerable<T1> items)
        {
            var preds = items.Select(i => Keys.Equal<T1>(_ti, i)).ToList();
            if (preds.Count == 0) { _wheres.Add((db, q) => q.Where(a => false)); return this; }
            var p = Expression.Parameter(typeof(T1), "a");
            var body = preds.Select(x => new Rewrite.Replace(x.Parameters[0], p).Visit(x.Body)).Aggregate(Expression.OrElse);
            return Where(Expression.Lambda<Func<T1, bool>>(body, p));
        }
        public IUpdate<T1> WhereIf(bool condition, Expression<Func<T1, bool>> exp) => condition ? Where(exp) : this;
        public IUpdate<T1> WhereIf(bool condition, string sql, object parms = null) => condition ? Where(sql, parms) : this;
        public IUpdate<T1> UpdateColumns(Expression<Func<T1, object>> columns) { (_only ??= new(StringComparer.OrdinalIgnoreCase)).UnionWith(Keys.Names(columns)); return this; }
        public IUpdate<T1> UpdateColumns(string[] columns) { (_only ??= new(StringComparer.OrdinalIgnoreCase)).UnionWith(columns); return this; }
        public IUpdate<T1> IgnoreColumns(Expression<Func<T1, object>> columns) { (_ignore ??= new(StringComparer.OrdinalIgnoreCase)).UnionWith(Keys.Names(columns)); return this; }
        public IUpdate<T1> IgnoreColumns(string[] columns) { (_ignore ??= new(StringComparer.OrdinalIgnoreCase)).UnionWith(columns); return this; }
        public IUpdate<T1> AsTable(string tableName) { _table = tableName; return this; }
        public IUpdate<T1> CommandTimeout(int timeout) { _timeout = timeout; return this; }
        public IUpdate<T1> BatchProgress(Action<BatchProgressStatus<T1>> callback) { _progress = callback; return this; }

        IQueryable<T1> Target(DataConnection db)
        {
            var t = db.GetTable<T1>();
            if (_table != null) t = t.TableName(_table);
            IQueryable<T1> q = t;
            if (_from != null)
            {
                if (_ti.Primarys.Length == 0) q = _from(db);
                else
                {
                    var sub = _from(db);
                    var a = Expression.Parameter(typeof(T1), "a");
                    var s = Expression.Parameter(typeof(T1), "s");
                    var eq = _ti.Primarys.Select(k => (Expression)Expression.Equal(Expression.Property(s, k.Property), Expression.Property(a, k.Property))).Aggregate(Expression.AndAlso);
                    var any = Expression.Call(typeof(Queryable), nameof(Queryable.Any), new[] { typeof(T1) }, Expression.Constant(sub), Expression.Quote(Expression.Lambda<Func<T1, bool>>(eq, s)));
                    q = q.Where(Expression.Lambda<Func<T1, bool>>(any, a));
                }
            }
            foreach (var w in _wheres) q = w(db, q);
            return q;
        }

        bool KeepColumn(ColumnInfo c)
        {
            if (c.Attribute.IsPrimary || c.Attribute.IsIdentity || !c.Attribute.CanUpdate || c.Attribute.IsVersion) return false;
            if (_only != null && !_only.Contains(c.CsName)) return false;
            return _ignore == null || !_ignore.Contains(c.CsName);
        }

        int UpdateSource(DataConnection db, T1 src)
        {
            _orm.Audit(src, AuditValueType.Update);
            var ver = _ti.VersionColumn;
            // The whole row by its key in one statement: a chain of one Set per column takes linq2db
            // long to translate on a wide table (577 columns: about 40 s).
            if (ver == null && _sets.Count == 0 && _wheres.Count == 0 && _from == null)
                return db.Update(src, _only == null && _ignore == null ? null : (e, c) => _ti.Columns.TryGetValue(c.MemberName, out var ci) && KeepColumn(ci), tableName: _table ?? _ti.DbName);
            var q = Target(db).Where(Keys.Equal<T1>(_ti, src));
            object verValue = null;
            if (ver != null)
            {
                verValue = ver.Property.GetValue(src);
                var p = Expression.Parameter(typeof(T1), "a");
                q = q.Where(Expression.Lambda<Func<T1, bool>>(Expression.Equal(Expression.Property(p, ver.Property), Expression.Constant(verValue, ver.CsType)), p));
            }
            var u = q.AsUpdatable();
            foreach (var c in _ti.ColumnsByPosition.Where(KeepColumn)) u = Keys.SetValue(u, c.Property, c.Property.GetValue(src));
            foreach (var s in _sets) u = s(u);
            if (ver != null)
            {
                var p = Expression.Parameter(typeof(T1), "a");
                var col = Expression.Property(p, ver.Property);
                u = Keys.SetExpr(u, col, Expression.Add(col, Expression.Convert(Expression.Constant(1), col.Type)), p);
            }
            var n = u.Update();
            if (ver != null)
            {
                if (n == 0) throw new InvalidOperationException($"FreeSql stand-in: {typeof(T1).Name} was changed by someone else (version {verValue})");
                ver.SetValue(src, Convert.ToInt64(verValue) + 1);
            }
            return n;
        }

        int Execute(DataConnection db)
        {
            if (_sources.Count > 0)
            {
                int n = 0;
                foreach (var s in _sources) n += UpdateSource(db, s);
                _progress?.Invoke(new BatchProgressStatus<T1>(_sources, 1, 1));
                return n;
            }
            if (_sets.Count == 0) return 0;
            if (_wheres.Count == 0 && _from == null) throw new InvalidOperationException("FreeSql stand-in: Update without Where is refused; write Where(a => true) to update every row");
            var u = Target(db).AsUpdatable();
            foreach (var s in _sets) u = s(u);
            return u.Update();
        }

        public int ExecuteAffrows() => _orm.Run(typeof(T1), CurdType.Update, _timeout, Execute);
        public Task<int> ExecuteAffrowsAsync(CancellationToken cancellationToken = default) => Task.FromResult(ExecuteAffrows());

        public List<T1> ExecuteUpdated() => _orm.Run(typeof(T1), CurdType.Update, _timeout, db =>
        {
            if (_ti.Primarys.Length == 0) { Execute(db); return Target(db).ToList(); }
            var keys = _sources.Count > 0 ? _sources.Cast<object>().ToList() : Target(db).ToList().Cast<object>().ToList();
            Execute(db);
            var t = db.GetTable<T1>();
            if (_table != null) t = t.TableName(_table);
            return keys.SelectMany(k => t.Where(Keys.Equal<T1>(_ti, k)).ToList()).ToList();
        });
        public List<TReturn> ExecuteUpdated<TReturn>(Expression<Func<T1, TReturn>> returnColumns) => ExecuteUpdated().Select(returnColumns.Compile()).ToList();
        public Task<List<T1>> ExecuteUpdatedAsync(CancellationToken cancellationToken = default) => Task.FromResult(ExecuteUpdated());
        public Task<List<TReturn>> ExecuteUpdatedAsync<TReturn>(Expression<Func<T1, TReturn>> returnColumns, CancellationToken cancellationToken = default) => Task.FromResult(ExecuteUpdated(returnColumns));
        public string ToSql()
        {
            using var db = _orm.NewConnection();
            return Target(db).ToString();
        }
    }

    class DeleteProvider<T1> : IDelete<T1> where T1 : class
    {
        readonly FreeSqlInstance _orm;
        readonly TableInfo _ti;
        readonly List<Func<DataConnection, IQueryable<T1>, IQueryable<T1>>> _wheres = new();
        Func<DataConnection, IQueryable<T1>> _from;
        string _table;
        int? _timeout;
        public DeleteProvider(FreeSqlInstance orm) { _orm = orm; _ti = orm.Table(typeof(T1)); }
        internal DeleteProvider<T1> FromSelect(Func<DataConnection, IQueryable<T1>> from) { _from = from; return this; }
        internal DeleteProvider<T1> WhereDynamic(object dywhere)
        {
            if (dywhere == null) return this;
            if (dywhere is T1 e) return (DeleteProvider<T1>)Where(e);
            if (dywhere is IEnumerable<T1> l) return (DeleteProvider<T1>)Where(l);
            return (DeleteProvider<T1>)Where(Keys.Equal<T1>(_ti, dywhere));
        }
        public IDelete<T1> Where(Expression<Func<T1, bool>> exp)
        {
            if (exp == null) return this;
            var e = (Expression<Func<T1, bool>>)Rewrite.Lambda(exp);
            _wheres.Add((db, q) => q.Where(e));
            return this;
        }
        public IDelete<T1> Where(string sql, object parms = null)
        {
            if (string.IsNullOrWhiteSpace(sql)) return this;
            var p = Expression.Parameter(typeof(T1), "a");
            var lam = Expression.Lambda<Func<T1, bool>>(RawSql.Predicate(sql, parms), p);
            _wheres.Add((db, q) => q.Where(lam));
            return this;
        }
        public IDelete<T1> Where(T1 item) => item == null ? this : Where(Keys.Equal<T1>(_ti, item));
        public IDelete<T1> Where(IEnumerable<T1> items)
        {
            var preds = items.Select(i => Keys.Equal<T1>(_ti, i)).ToList();
            if (preds.Count == 0) return Where(a => false);
            var p = Expression.Parameter(typeof(T1), "a");
            return Where(Expression.Lambda<Func<T1, bool>>(preds.Select(x => new Rewrite.Replace(x.Parameters[0], p).Visit(x.Body)).Aggregate(Expression.OrElse), p));
        }
        public IDelete<T1> WhereIf(bool condition, Expression<Func<T1, bool>> exp) => condition ? Where(exp) : this;
        public IDelete<T1> AsTable(string tableName) { _table = tableName; return this; }
        public IDelete<T1> CommandTimeout(int timeout) { _timeout = timeout; return this; }

        IQueryable<T1> Target(DataConnection db)
        {
            var t = db.GetTable<T1>();
            if (_table != null) t = t.TableName(_table);
            IQueryable<T1> q = _from != null && _ti.Primarys.Length == 0 ? _from(db) : t;
            if (_from != null && _ti.Primarys.Length > 0)
            {
                var sub = _from(db);
                var a = Expression.Parameter(typeof(T1), "a");
                var s = Expression.Parameter(typeof(T1), "s");
                var eq = _ti.Primarys.Select(k => (Expression)Expression.Equal(Expression.Property(s, k.Property), Expression.Property(a, k.Property))).Aggregate(Expression.AndAlso);
                var any = Expression.Call(typeof(Queryable), nameof(Queryable.Any), new[] { typeof(T1) }, Expression.Constant(sub), Expression.Quote(Expression.Lambda<Func<T1, bool>>(eq, s)));
                q = q.Where(Expression.Lambda<Func<T1, bool>>(any, a));
            }
            foreach (var w in _wheres) q = w(db, q);
            return q;
        }

        public int ExecuteAffrows()
        {
            if (_wheres.Count == 0 && _from == null) return 0; // a Delete without any Where deletes nothing
            if (_table != null) (_orm.CodeFirst as CommonProvider.CodeFirstProvider).AutoSync(typeof(T1), _table);
            return _orm.Run(typeof(T1), CurdType.Delete, _timeout, db => Target(db).Delete());
        }
        public Task<int> ExecuteAffrowsAsync(CancellationToken cancellationToken = default) => Task.FromResult(ExecuteAffrows());
        public List<T1> ExecuteDeleted() => _orm.Run(typeof(T1), CurdType.Delete, _timeout, db =>
        {
            var rows = Target(db).ToList();
            Target(db).Delete();
            return rows;
        });
    }

    class InsertOrUpdateProvider<T1> : IInsertOrUpdate<T1> where T1 : class
    {
        readonly FreeSqlInstance _orm;
        readonly List<T1> _sources = new();
        string _table;
        public InsertOrUpdateProvider(FreeSqlInstance orm) { _orm = orm; }
        public IInsertOrUpdate<T1> SetSource(T1 source) { if (source != null) _sources.Add(source); return this; }
        public IInsertOrUpdate<T1> SetSource(IEnumerable<T1> source) { if (source != null) _sources.AddRange(source.Where(a => a != null)); return this; }
        public IInsertOrUpdate<T1> AsTable(string tableName) { _table = tableName; return this; }

        /// <summary>Insert when the identity key is unset or the key is not found, otherwise update by key.
        /// The repository's forms (fill) write the new identity into the item.</summary>
        internal static int Save(FreeSqlInstance orm, T1 item, string table, bool fill = false)
        {
            var ti = orm.Table(typeof(T1));
            if (ti.Primarys.Length == 0 || Keys.HasDefaultIdentity(ti, item))
            {
                var ins = (InsertProvider<T1>)orm.Insert<T1>().AppendData(item);
                if (table != null) ins.AsTable(table);
                if (fill) ins.ExecuteInserted(); else ins.ExecuteIdentity();
                return 1;
            }
            var sel = orm.Select<T1>().Where(Keys.Equal<T1>(ti, item));
            if (table != null) sel.AsTable((t, old) => t == typeof(T1) ? table : old);
            if (sel.Any())
            {
                var upd = orm.Update<T1>().SetSource(item);
                if (table != null) upd.AsTable(table);
                return upd.ExecuteAffrows();
            }
            var insert = orm.Insert<T1>().AppendData(item);
            if (ti.Identity != null) insert.InsertIdentity();
            if (table != null) insert.AsTable(table);
            return insert.ExecuteAffrows();
        }

        public int ExecuteAffrows() => _sources.Sum(s => Save(_orm, s, _table));
        public Task<int> ExecuteAffrowsAsync(CancellationToken cancellationToken = default) => Task.FromResult(ExecuteAffrows());
    }

    class BaseRepository<TEntity> : IBaseRepository<TEntity> where TEntity : class
    {
        readonly FreeSqlInstance _orm;
        public BaseRepository(IFreeSql orm) { _orm = (FreeSqlInstance)orm; }
        public IFreeSql Orm => _orm;
        public ISelect<TEntity> Select => _orm.Select<TEntity>();
        public ISelect<TEntity> Where(Expression<Func<TEntity, bool>> exp) => Select.Where(exp);
        public ISelect<TEntity> WhereIf(bool condition, Expression<Func<TEntity, bool>> exp) => Select.WhereIf(condition, exp);
        public TEntity Insert(TEntity entity) { _orm.Insert(entity).ExecuteInserted(); return entity; }
        public List<TEntity> Insert(IEnumerable<TEntity> entitys) => _orm.Insert(entitys.ToList()).ExecuteInserted();
        public Task<TEntity> InsertAsync(TEntity entity, CancellationToken cancellationToken = default) => Task.FromResult(Insert(entity));
        public Task<List<TEntity>> InsertAsync(IEnumerable<TEntity> entitys, CancellationToken cancellationToken = default) => Task.FromResult(Insert(entitys));
        public TEntity InsertOrUpdate(TEntity entity) { InsertOrUpdateProvider<TEntity>.Save(_orm, entity, null, true); return entity; }
        public Task<TEntity> InsertOrUpdateAsync(TEntity entity, CancellationToken cancellationToken = default) => Task.FromResult(InsertOrUpdate(entity));
        public int Update(TEntity entity) => _orm.Update<TEntity>().SetSource(entity).ExecuteAffrows();
        public int Update(IEnumerable<TEntity> entitys) => _orm.Update<TEntity>().SetSource(entitys).ExecuteAffrows();
        public Task<int> UpdateAsync(TEntity entity, CancellationToken cancellationToken = default) => Task.FromResult(Update(entity));
        public Task<int> UpdateAsync(IEnumerable<TEntity> entitys, CancellationToken cancellationToken = default) => Task.FromResult(Update(entitys));
        public int Delete(TEntity entity) => _orm.Delete<TEntity>().Where(entity).ExecuteAffrows();
        public int Delete(IEnumerable<TEntity> entitys) => _orm.Delete<TEntity>().Where(entitys).ExecuteAffrows();
        public int Delete(Expression<Func<TEntity, bool>> predicate) => _orm.Delete<TEntity>().Where(predicate).ExecuteAffrows();
        public Task<int> DeleteAsync(TEntity entity, CancellationToken cancellationToken = default) => Task.FromResult(Delete(entity));
        public Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate, CancellationToken cancellationToken = default) => Task.FromResult(Delete(predicate));

        /// <summary>Saves the entity and its collection property: children not in the list are deleted, the rest upserted.</summary>
        public void SaveMany(TEntity entity, string propertyName)
        {
            var ti = _orm.Table(typeof(TEntity));
            InsertOrUpdate(entity);
            if (!ti.Navigates.TryGetValue(propertyName, out var nav) || !nav.many) throw new ArgumentException($"FreeSql stand-in: {typeof(TEntity).Name}.{propertyName} is not a [Navigate] list");
            var prop = ti.Properties[propertyName];
            var elem = EntityMetadata.ElementType(prop.PropertyType);
            typeof(BaseRepository<TEntity>).GetMethod(nameof(SaveChildren), BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(elem)
                .Invoke(this, new object[] { entity, prop, nav.otherKey, ti.Primarys[0] });
        }

        void SaveChildren<TChild>(TEntity entity, PropertyInfo prop, string fkName, ColumnInfo parentKey) where TChild : class
        {
            var cti = _orm.Table(typeof(TChild));
            var fk = cti.Columns[fkName];
            var parentValue = parentKey.Property.GetValue(entity);
            var children = ((IEnumerable)prop.GetValue(entity))?.Cast<TChild>().ToList() ?? new List<TChild>();
            foreach (var c in children) fk.SetValue(c, parentValue);
            var p = Expression.Parameter(typeof(TChild), "a");
            var byParent = Expression.Lambda<Func<TChild, bool>>(Expression.Equal(Expression.Property(p, fk.Property), Expression.Constant(Utils.ChangeType(parentValue, fk.CsType), fk.CsType)), p);
            var existing = _orm.Select<TChild>().Where(byParent).ToList();
            var pk = cti.Primarys[0];
            var keep = new HashSet<object>(children.Select(c => pk.Property.GetValue(c)).Where(v => v != null));
            var gone = existing.Where(e => !keep.Contains(pk.Property.GetValue(e))).ToList();
            if (gone.Count > 0) _orm.Delete<TChild>().Where(gone).ExecuteAffrows();
            foreach (var c in children) InsertOrUpdateProvider<TChild>.Save(_orm, c, null, true);
        }
    }
}
