// Stand-in for FreeSql, written from the project's callers: the IFreeSql entry point, the builder and the small enums.
using System;
using System.Collections.Generic;
using System.Data.Common;
using FreeSql;
using FreeSql.Internal;

/// <summary>One configured database: the entry point of every query.</summary>
public interface IFreeSql : IDisposable
{
    ISelect<T1> Select<T1>() where T1 : class;
    ISelect<T1, T2> Select<T1, T2>() where T1 : class where T2 : class;
    IInsert<T1> Insert<T1>() where T1 : class;
    IInsert<T1> Insert<T1>(T1 source) where T1 : class;
    IInsert<T1> Insert<T1>(T1[] source) where T1 : class;
    IInsert<T1> Insert<T1>(List<T1> source) where T1 : class;
    IInsert<T1> Insert<T1>(IEnumerable<T1> source) where T1 : class;
    IUpdate<T1> Update<T1>() where T1 : class;
    IUpdate<T1> Update<T1>(object dywhere) where T1 : class;
    IDelete<T1> Delete<T1>() where T1 : class;
    IDelete<T1> Delete<T1>(object dywhere) where T1 : class;
    IInsertOrUpdate<T1> InsertOrUpdate<T1>() where T1 : class;
    IAdo Ado { get; }
    IAop Aop { get; }
    ICodeFirst CodeFirst { get; }
    IDbFirst DbFirst { get; }
    void Transaction(Action handler);
}

/// <summary>Repository access: <c>fsql.GetRepository&lt;T&gt;()</c>.</summary>
public static class FreeSqlDbContextExtensions
{
    public static IBaseRepository<TEntity> GetRepository<TEntity>(this IFreeSql that) where TEntity : class
        => new BaseRepository<TEntity>(that);
}

/// <summary>Expression helpers that the query translator understands.</summary>
public static class FreeSqlGlobalExpressionCallExtensions
{
    /// <summary>start &lt;= that &lt;= end; inside a query it becomes SQL BETWEEN.</summary>
    [LinqToDB.Sql.Expression("{0} BETWEEN {1} AND {2}", PreferServerSide = true, IsPredicate = true)]
    public static bool Between(this DateTime that, DateTime start, DateTime end) => that >= start && that <= end;

    [LinqToDB.Sql.Expression("{0} BETWEEN {1} AND {2}", PreferServerSide = true, IsPredicate = true)]
    public static bool Between(this DateTime? that, DateTime start, DateTime end) => that >= start && that <= end;
}

public static class FreeUtil
{
    static int _counter = new Random().Next();
    static readonly byte[] _machine = Guid.NewGuid().ToByteArray()[..5];

    /// <summary>A time-ordered Guid: 4 bytes of seconds, 5 random machine bytes, a 3-byte counter.</summary>
    public static Guid NewMongodbId()
    {
        var b = new byte[16];
        var ts = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        b[0] = (byte)(ts >> 24); b[1] = (byte)(ts >> 16); b[2] = (byte)(ts >> 8); b[3] = (byte)ts;
        Array.Copy(_machine, 0, b, 4, 5);
        var c = System.Threading.Interlocked.Increment(ref _counter);
        b[9] = (byte)(c >> 16); b[10] = (byte)(c >> 8); b[11] = (byte)c;
        var r = Guid.NewGuid().ToByteArray();
        Array.Copy(r, 0, b, 12, 4);
        return new Guid(b);
    }
}

namespace FreeSql
{
    public enum DataType { MySql, SqlServer, PostgreSQL, Oracle, Sqlite, OdbcOracle, OdbcSqlServer, OdbcMySql, OdbcPostgreSQL, Odbc, OdbcDameng, MsAccess, Dameng, OdbcKingbaseES, ShenTong, KingbaseES, Firebird, Custom, ClickHouse, GBase, QuestDb, Xugu, CustomOracle, CustomSqlServer, CustomMySql, CustomPostgreSQL, DuckDB, TDengine }

    public enum NameConvertType { None, PascalCaseToUnderscore, PascalCaseToUnderscoreWithUpper, PascalCaseToUnderscoreWithLower, ToUpper, ToLower }

    public enum FieldAliasOptions { AsIndex, AsProperty, AsEmpty }

    public class FreeSqlBuilder
    {
        internal DataType _dataType;
        internal string _connectionString;
        internal Type _providerType;
        internal bool _noneParameter;
        internal bool _autoSync;
        internal NameConvertType _nameConvert;
        internal Action<DbCommand> _monitorBefore;
        internal Action<DbCommand, string> _monitorAfter;

        public FreeSqlBuilder UseConnectionString(DataType dataType, string connectionString, Type providerType = null)
        {
            _dataType = dataType; _connectionString = connectionString; _providerType = providerType;
            return this;
        }
        public FreeSqlBuilder UseNoneCommandParameter(bool value) { _noneParameter = value; return this; }
        public FreeSqlBuilder UseAutoSyncStructure(bool value) { _autoSync = value; return this; }
        public FreeSqlBuilder UseNameConvert(NameConvertType convertType) { _nameConvert = convertType; return this; }
        public FreeSqlBuilder UseMonitorCommand(Action<DbCommand> executing, Action<DbCommand, string> executed = null)
        {
            _monitorBefore = executing; _monitorAfter = executed;
            return this;
        }
        public IFreeSql Build()
        {
            if (string.IsNullOrEmpty(_connectionString)) throw new ArgumentException("FreeSqlBuilder: UseConnectionString was not called");
            return new FreeSqlInstance(this);
        }
    }

    public interface IAdo
    {
        DataType DataType { get; }
        string ConnectionString { get; }
        bool ExecuteConnectTest(int commandTimeout = 0);
        int ExecuteNonQuery(string cmdText, object parms = null);
        object ExecuteScalar(string cmdText, object parms = null);
        System.Data.DataTable ExecuteDataTable(string cmdText, object parms = null);
        List<T> Query<T>(string cmdText, object parms = null);
        System.Threading.Tasks.Task<int> ExecuteNonQueryAsync(string cmdText, object parms = null);
        System.Threading.Tasks.Task<object> ExecuteScalarAsync(string cmdText, object parms = null);
        System.Threading.Tasks.Task<List<T>> QueryAsync<T>(string cmdText, object parms = null);
        AdoCommandFluent CommandFluent(string cmdText, object parms = null);
    }

    public interface ICodeFirst
    {
        bool IsAutoSyncStructure { get; set; }
        void SyncStructure<TEntity>();
        void SyncStructure<TEntity>(string tableName);
        void SyncStructure(params Type[] entityTypes);
        void SyncStructure(Type entityType, string tableName, bool isForceSync = false);
    }

    public interface IDbFirst
    {
        bool ExistsTable(string name, bool ignoreCase = true);
    }

    public interface IAop
    {
        event EventHandler<Aop.CommandBeforeEventArgs> CommandBefore;
        event EventHandler<Aop.CommandAfterEventArgs> CommandAfter;
        event EventHandler<Aop.AuditValueEventArgs> AuditValue;
        event EventHandler<Aop.ConfigEntityEventArgs> ConfigEntity;
        event EventHandler<Aop.ConfigEntityPropertyEventArgs> ConfigEntityProperty;
        event EventHandler<Aop.CurdBeforeEventArgs> CurdBefore;
        event EventHandler<Aop.CurdAfterEventArgs> CurdAfter;
    }
}
