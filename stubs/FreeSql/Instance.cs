// Stand-in for FreeSql, written from the project's callers: the IFreeSql implementation, Ado, CodeFirst and DbFirst,
// handing connections and queries on to linq2db.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using FreeSql.Aop;
using FreeSql.Internal.CommonProvider;
using FreeSql.Internal.Model;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Interceptors;

namespace FreeSql.Internal
{
    class FreeSqlInstance : IFreeSql
    {
        internal readonly DataType DataType;
        internal readonly string ConnectionString;
        internal readonly string ProviderConnectionString;
        internal readonly NameConvertType NameConvert;
        internal readonly bool NoneParameter;
        internal readonly Action<DbCommand> MonitorBefore;
        internal readonly AopProvider AopProvider = new();
        internal readonly EntityMetadata Metadata;
        internal readonly LinqToDB.Mapping.MappingSchema MappingSchema;
        internal bool UseJsonMapEnabled;
        readonly AsyncLocal<DataConnection> _tran = new();
        readonly DataOptions _options;
        readonly CodeFirstProvider _codeFirst;
        readonly AdoProvider _ado;

        public FreeSqlInstance(FreeSqlBuilder b)
        {
            DataType = b._dataType; ConnectionString = b._connectionString; NameConvert = b._nameConvert;
            NoneParameter = b._noneParameter; MonitorBefore = b._monitorBefore;
            ProviderConnectionString = DataType == DataType.Sqlite ? SqliteConnectionString(ConnectionString) : ConnectionString;
            Metadata = new EntityMetadata(this);
            MappingSchema = new LinqToDB.Mapping.MappingSchema("FreeSql" + Guid.NewGuid().ToString("N"));
            MappingSchema.AddMetadataReader(Metadata);
            var o = new DataOptions();
            o = DataType switch
            {
                DataType.Sqlite => o.UseSQLite(ProviderConnectionString, LinqToDB.DataProvider.SQLite.SQLiteProvider.Microsoft),
                DataType.SqlServer => o.UseSqlServer(ProviderConnectionString, LinqToDB.DataProvider.SqlServer.SqlServerVersion.AutoDetect, LinqToDB.DataProvider.SqlServer.SqlServerProvider.MicrosoftDataSqlClient),
                DataType.PostgreSQL => o.UsePostgreSQL(ProviderConnectionString),
                DataType.MySql => o.UseMySql(ProviderConnectionString, LinqToDB.DataProvider.MySql.MySqlVersion.AutoDetect, LinqToDB.DataProvider.MySql.MySqlProvider.MySqlConnector),
                _ => throw new NotSupportedException("FreeSql stand-in: DataType " + DataType + " is not supported")
            };
            // FreeSql writes comparisons as plain SQL (NULL never matches <>), a null value as IS NULL.
            _options = o.UseMappingSchema(MappingSchema).UseCompareNulls(CompareNulls.LikeSqlExceptParameters).UseInterceptor(new CommandHook(this));
            _codeFirst = new CodeFirstProvider(this) { IsAutoSyncStructure = b._autoSync };
            _ado = DataType == DataType.SqlServer ? new AdoProvider(this) { _util = new SqlServer.SqlServerUtils() } : new AdoProvider(this) { _util = new CommonUtils() };
        }

        /// <summary>Microsoft.Data.Sqlite refuses pool-size keywords that other ADO providers accept: keep the ones it knows.</summary>
        static string SqliteConnectionString(string cs)
        {
            var known = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "data source", "datasource", "filename", "mode", "cache", "password", "foreign keys", "recursive triggers", "default timeout", "pooling", "vfs" };
            var src = new DbConnectionStringBuilder { ConnectionString = cs };
            var dst = new DbConnectionStringBuilder();
            foreach (string k in src.Keys) if (known.Contains(k)) dst[k] = src[k];
            return dst.ConnectionString;
        }

        internal DataConnection Ambient => _tran.Value;

        internal DataConnection NewConnection(int? commandTimeout = null)
        {
            var db = new DataConnection(_options);
            if (NoneParameter) db.InlineParameters = true;
            if (commandTimeout > 0) db.CommandTimeout = commandTimeout.Value;
            return db;
        }

        /// <summary>Runs one CRUD statement on the ambient transaction or a new connection and raises CurdAfter.</summary>
        internal T Run<T>(Type entityType, CurdType curd, int? timeout, Func<DataConnection, T> f)
        {
            var amb = _tran.Value;
            var db = amb ?? NewConnection(timeout);
            var sw = Stopwatch.StartNew();
            Exception ex = null; T result = default;
            try
            {
                if (entityType != null && curd != CurdType.Select) _codeFirst.AutoSync(entityType, null);
                else if (entityType != null) _codeFirst.AutoSync(entityType, null);
                result = f(db);
                return result;
            }
            catch (Exception e) { ex = e; throw; }
            finally
            {
                sw.Stop();
                string sql = null;
                try { sql = db.LastQuery; } catch { }
                // Plain SQL (Ado) has no entity: CurdAfter is raised for entity CRUD only.
                if (entityType != null) AopProvider.OnCurdAfter(this, new CurdAfterEventArgs(entityType, curd, sql, ex, result, sw.ElapsedMilliseconds));
                if (amb == null) db.Dispose();
            }
        }

        internal async Task<T> RunAsync<T>(Type entityType, CurdType curd, int? timeout, Func<DataConnection, Task<T>> f)
        {
            var amb = _tran.Value;
            var db = amb ?? NewConnection(timeout);
            var sw = Stopwatch.StartNew();
            Exception ex = null; T result = default;
            try
            {
                if (entityType != null) _codeFirst.AutoSync(entityType, null);
                result = await f(db);
                return result;
            }
            catch (Exception e) { ex = e; throw; }
            finally
            {
                sw.Stop();
                string sql = null;
                try { sql = db.LastQuery; } catch { }
                // Plain SQL (Ado) has no entity: CurdAfter is raised for entity CRUD only.
                if (entityType != null) AopProvider.OnCurdAfter(this, new CurdAfterEventArgs(entityType, curd, sql, ex, result, sw.ElapsedMilliseconds));
                if (amb == null) db.Dispose();
            }
        }

        internal void OnCommand(DbCommand cmd)
        {
            MonitorBefore?.Invoke(cmd);
            AopProvider.OnCommandBefore(this, new CommandBeforeEventArgs(cmd));
        }

        internal TableInfo Table(Type t) => Metadata.Get(t);

        /// <summary>Raises AuditValue for each column of an entity and writes a changed value back.</summary>
        internal void Audit(object entity, AuditValueType type)
        {
            if (!AopProvider.HasAuditValue || entity == null) return;
            var ti = Table(entity.GetType());
            if (ti == null) return;
            foreach (var c in ti.ColumnsByPosition)
            {
                var e = new AuditValueEventArgs(type, c, c.Property, c.Property.GetValue(entity), entity);
                AopProvider.OnAuditValue(this, e);
                if (e.IsChanged) c.SetValue(entity, e.Value);
            }
        }

        public ISelect<T1> Select<T1>() where T1 : class => new Select1Provider<T1>(this);
        public ISelect<T1, T2> Select<T1, T2>() where T1 : class where T2 : class => new Select2Provider<T1, T2>(this);
        public IInsert<T1> Insert<T1>() where T1 : class => new InsertProvider<T1>(this);
        public IInsert<T1> Insert<T1>(T1 source) where T1 : class => Insert<T1>().AppendData(source);
        public IInsert<T1> Insert<T1>(T1[] source) where T1 : class => Insert<T1>().AppendData(source);
        public IInsert<T1> Insert<T1>(List<T1> source) where T1 : class => Insert<T1>().AppendData(source);
        public IInsert<T1> Insert<T1>(IEnumerable<T1> source) where T1 : class => Insert<T1>().AppendData(source);
        public IUpdate<T1> Update<T1>() where T1 : class => new UpdateProvider<T1>(this);
        public IUpdate<T1> Update<T1>(object dywhere) where T1 : class => new UpdateProvider<T1>(this).WhereDynamic(dywhere);
        public IDelete<T1> Delete<T1>() where T1 : class => new DeleteProvider<T1>(this);
        public IDelete<T1> Delete<T1>(object dywhere) where T1 : class => new DeleteProvider<T1>(this).WhereDynamic(dywhere);
        public IInsertOrUpdate<T1> InsertOrUpdate<T1>() where T1 : class => new InsertOrUpdateProvider<T1>(this);
        public IAdo Ado => _ado;
        public IAop Aop => AopProvider;
        public ICodeFirst CodeFirst => _codeFirst;
        public IDbFirst DbFirst => _codeFirst;

        public void Transaction(Action handler)
        {
            if (_tran.Value != null) { handler(); return; }
            using var db = NewConnection();
            db.BeginTransaction();
            _tran.Value = db;
            try
            {
                handler();
                db.CommitTransaction();
            }
            catch
            {
                try { db.RollbackTransaction(); } catch { }
                throw;
            }
            finally { _tran.Value = null; }
        }

        public void Dispose() { }

        class CommandHook : CommandInterceptor
        {
            readonly FreeSqlInstance _orm;
            public CommandHook(FreeSqlInstance orm) { _orm = orm; }
            public override DbCommand CommandInitialized(CommandEventData eventData, DbCommand command)
            {
                _orm.OnCommand(command);
                return command;
            }
        }
    }
}
