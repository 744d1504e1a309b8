// Stand-in for FreeSql, written from the project's callers: raw SQL (Ado), schema sync (CodeFirst/DbFirst)
// and the provider placeholder types the code names.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using FreeSql.Internal;
using FreeSql.Internal.Model;
using LinqToDB.Data;

namespace FreeSql.Internal.CommonProvider
{
    public class CommonUtils { }

    /// <summary>The IAdo object; <c>_util</c> is a SqlServerUtils when the database is SQL Server.</summary>
    public class AdoProvider : IAdo
    {
        internal readonly FreeSqlInstance _orm;
        public CommonUtils _util;
        internal AdoProvider(FreeSqlInstance orm) { _orm = orm; }

        public DataType DataType => _orm.DataType;
        public string ConnectionString => _orm.ConnectionString;

        internal static DataParameter[] Params(object parms)
        {
            if (parms == null) return Array.Empty<DataParameter>();
            if (parms is DataParameter[] dp) return dp;
            if (parms is IEnumerable<DbParameter> dbps) return dbps.Select(p => new DataParameter(p.ParameterName.TrimStart('@', ':', '?'), p.Value)).ToArray();
            if (parms is IDictionary<string, object> dic) return dic.Select(kv => new DataParameter(kv.Key.TrimStart('@', ':', '?'), kv.Value)).ToArray();
            if (parms is IDictionary d) return d.Keys.Cast<object>().Select(k => new DataParameter(k.ToString().TrimStart('@', ':', '?'), d[k])).ToArray();
            return parms.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => new DataParameter(p.Name, p.GetValue(parms) is Enum e ? Convert.ToInt64(e) : p.GetValue(parms))).ToArray();
        }

        T Run<T>(Func<DataConnection, T> f) => _orm.Run(null, Aop.CurdType.Select, null, f);

        public bool ExecuteConnectTest(int commandTimeout = 0)
        {
            try
            {
                using var db = _orm.NewConnection(commandTimeout);
                using var r = db.ExecuteReader("SELECT 1");
                return true;
            }
            catch { return false; }
        }

        public int ExecuteNonQuery(string cmdText, object parms = null) => Run(db => db.Execute(cmdText, Params(parms)));

        public object ExecuteScalar(string cmdText, object parms = null) => Run(db =>
        {
            using var r = db.ExecuteReader(cmdText, Params(parms));
            return r.Reader.Read() && r.Reader.FieldCount > 0 ? r.Reader.GetValue(0) : null;
        });

        public DataTable ExecuteDataTable(string cmdText, object parms = null) => Run(db =>
        {
            using var r = db.ExecuteReader(cmdText, Params(parms));
            var dt = new DataTable();
            dt.Load(r.Reader);
            return dt;
        });

        public List<T> Query<T>(string cmdText, object parms = null) => Run(db =>
        {
            using var r = db.ExecuteReader(cmdText, Params(parms));
            return ReadList<T>(r.Reader);
        });

        public Task<int> ExecuteNonQueryAsync(string cmdText, object parms = null) => Task.Run(() => ExecuteNonQuery(cmdText, parms));
        public Task<object> ExecuteScalarAsync(string cmdText, object parms = null) => Task.Run(() => ExecuteScalar(cmdText, parms));
        public Task<List<T>> QueryAsync<T>(string cmdText, object parms = null) => Task.Run(() => Query<T>(cmdText, parms));

        public AdoCommandFluent CommandFluent(string cmdText, object parms = null) => new AdoCommandFluent(this, cmdText, parms);

        /// <summary>Maps rows by column name to T's properties; object gives one ExpandoObject per row, a scalar T reads column 0.</summary>
        internal static List<T> ReadList<T>(DbDataReader r)
        {
            var list = new List<T>();
            var t = typeof(T);
            if (t == typeof(object))
            {
                while (r.Read())
                {
                    IDictionary<string, object> row = new ExpandoObject();
                    for (int i = 0; i < r.FieldCount; i++) row[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
                    list.Add((T)row);
                }
                return list;
            }
            if (Utils.IsScalar(t))
            {
                while (r.Read()) list.Add((T)Utils.ChangeType(r.IsDBNull(0) ? null : r.GetValue(0), t));
                return list;
            }
            var props = t.GetProperties().Where(p => p.CanWrite).GroupBy(p => p.Name, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
            while (r.Read())
            {
                var o = Activator.CreateInstance<T>();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    if (!props.TryGetValue(r.GetName(i), out var p) || r.IsDBNull(i)) continue;
                    try { p.SetValue(o, p.GetCustomAttributes(typeof(DataAnnotations.JsonMapAttribute), true).Length > 0 ? Newtonsoft.Json.JsonConvert.DeserializeObject(r.GetValue(i).ToString(), p.PropertyType) : Utils.ChangeType(r.GetValue(i), p.PropertyType)); }
                    catch (Exception) { }
                }
                list.Add(o);
            }
            return list;
        }
    }

    public class CodeFirstProvider : ICodeFirst, IDbFirst
    {
        readonly FreeSqlInstance _orm;
        readonly ConcurrentDictionary<string, bool> _synced = new();
        internal CodeFirstProvider(FreeSqlInstance orm) { _orm = orm; }
        public bool IsAutoSyncStructure { get; set; }

        public void SyncStructure<TEntity>() => SyncStructure(typeof(TEntity), null, true);
        public void SyncStructure<TEntity>(string tableName) => SyncStructure(typeof(TEntity), tableName, true);
        public void SyncStructure(params Type[] entityTypes) { foreach (var t in entityTypes) SyncStructure(t, null, true); }

        internal void AutoSync(Type t, string tableName)
        {
            if (!IsAutoSyncStructure) return;
            var ti = _orm.Table(t);
            if (ti == null || ti.DisableSyncStructure || ti.Columns.Count == 0) return;
            SyncStructure(t, tableName, false);
        }

        public void SyncStructure(Type entityType, string tableName, bool isForceSync = false)
        {
            var ti = _orm.Table(entityType);
            if (ti == null || ti.Columns.Count == 0) return;
            if (ti.DisableSyncStructure && string.IsNullOrEmpty(tableName)) return;
            var name = string.IsNullOrEmpty(tableName) ? ti.DbName : tableName;
            var key = entityType.FullName + "\0" + name;
            if (!isForceSync && _synced.ContainsKey(key)) return;
            var ddl = new Ddl(_orm.DataType);
            // Inside a transaction the DDL runs on its connection: a second one would wait on the
            // transaction's write lock (SQLite).
            var amb = _orm.Ambient;
            using (var own = amb == null ? _orm.NewConnection() : null)
            {
                var db = amb ?? own;
                var existing = ddl.ExistingColumns(db, name);
                // The missing columns and indexes go in one transaction: one by one, each is written out on its own.
                var tran = own?.BeginTransaction();
                if (existing.Count == 0) db.Execute(ddl.CreateTable(ti, name));
                else
                    foreach (var c in ti.ColumnsByPosition.Where(c => !existing.Contains(c.Attribute.Name)))
                        db.Execute(ddl.AddColumn(ti, name, c));
                foreach (var ix in ti.Indexes)
                {
                    var sql = ddl.CreateIndex(ti, name, ix);
                    if (sql != null) db.Execute(sql);
                }
                tran?.Commit();
            }
            _synced[key] = true;
        }

        public bool ExistsTable(string name, bool ignoreCase = true)
        {
            var amb = _orm.Ambient;
            using var own = amb == null ? _orm.NewConnection() : null;
            return new Ddl(_orm.DataType).ExistingColumns(amb ?? own, name).Count > 0;
        }
    }

    /// <summary>DDL text per provider, from the column attributes (DbType, StringLength, IsNullable, Position, Index).</summary>
    class Ddl
    {
        readonly DataType _dt;
        public Ddl(DataType dt) { _dt = dt; }

        public string Q(string name) => _dt switch
        {
            DataType.SqlServer => "[" + name + "]",
            DataType.MySql => "`" + name + "`",
            _ => "\"" + name + "\"",
        };

        public HashSet<string> ExistingColumns(DataConnection db, string table)
        {
            var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            string sql = _dt switch
            {
                DataType.Sqlite => "PRAGMA table_info(" + Q(table) + ")",
                DataType.SqlServer => "SELECT name FROM sys.columns WHERE object_id = OBJECT_ID(@t)",
                DataType.PostgreSQL => "SELECT column_name FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = @t",
                _ => "SELECT column_name FROM information_schema.columns WHERE table_schema = database() AND table_name = @t",
            };
            using var r = db.ExecuteReader(sql, new DataParameter("t", table));
            var ord = _dt == DataType.Sqlite ? 1 : 0;
            while (r.Reader.Read()) set.Add(r.Reader.GetValue(ord).ToString());
            return set;
        }

        bool InlineIdentityKey(TableInfo ti, ColumnInfo c) => _dt == DataType.Sqlite && c.Attribute.IsIdentity && ti.Primarys.Length == 1 && ti.Primarys[0] == c;

        string ColumnDef(TableInfo ti, ColumnInfo c, bool alter)
        {
            var a = c.Attribute;
            if (InlineIdentityKey(ti, c)) return Q(a.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT";
            var type = TypeText(c);
            var sb = Q(a.Name) + " " + type;
            if (a.IsIdentity)
                sb += _dt switch { DataType.SqlServer => " IDENTITY(1,1)", DataType.MySql => " AUTO_INCREMENT", DataType.PostgreSQL => " GENERATED BY DEFAULT AS IDENTITY", _ => "" };
            if (type.IndexOf("NULL", StringComparison.OrdinalIgnoreCase) < 0)
            {
                // On SQLite one table is shared by classes that disagree on a column's nullability:
                // a non-null column there only gets its default.
                sb += a.IsNullable || _dt == DataType.Sqlite ? " NULL" : " NOT NULL";
                // Several classes often map one table: a NOT NULL column that one of them lacks
                // must not refuse that class's inserts, so it always has a default.
                if (!a.IsNullable && !a.IsIdentity) sb += " DEFAULT " + DefaultValue(c);
            }
            return sb;
        }

        static string DefaultValue(ColumnInfo c)
        {
            var t = Utils.Under(c.Attribute.MapType ?? c.CsType);
            if (t == typeof(string) || t == typeof(Guid) || c.IsJsonMap || t == typeof(char)) return "''";
            if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) return "'1970-01-01'";
            if (t == typeof(byte[])) return "''";
            return "0";
        }

        string TypeText(ColumnInfo c)
        {
            var a = c.Attribute;
            var db = a.DbType?.Trim();
            var t = Utils.Under(a.MapType ?? c.CsType);
            if (t.IsEnum) t = Enum.GetUnderlyingType(t);
            // SQL Server and MySQL take the declared type text as written (the models are written in their dialects).
            if (!string.IsNullOrEmpty(db) && (_dt == DataType.SqlServer || _dt == DataType.MySql)) return db;
            if (!string.IsNullOrEmpty(db) && _dt == DataType.PostgreSQL && db.Equals("bytea", StringComparison.OrdinalIgnoreCase)) return db;
            int len = a.StringLength;
            bool max = len < 0;
            if (c.IsJsonMap || t == typeof(string))
            {
                if (c.IsJsonMap) max = true;
                if (len == 0) len = 255;
                return _dt switch
                {
                    DataType.SqlServer => max ? "NVARCHAR(MAX)" : $"NVARCHAR({len})",
                    DataType.MySql => max ? "LONGTEXT" : $"VARCHAR({len})",
                    DataType.PostgreSQL => max ? "TEXT" : $"VARCHAR({len})",
                    _ => max ? "TEXT" : $"NVARCHAR({len})",
                };
            }
            if (t == typeof(decimal))
            {
                var m = db == null ? null : System.Text.RegularExpressions.Regex.Match(db, @"\((\d+)\s*,\s*(\d+)\)");
                var ps = m != null && m.Success ? $"({m.Groups[1].Value},{m.Groups[2].Value})" : "(10,2)";
                return "DECIMAL" + ps;
            }
            if (t == typeof(bool)) return _dt switch { DataType.SqlServer => "BIT", DataType.MySql => "BIT(1)", DataType.PostgreSQL => "BOOL", _ => "BOOLEAN" };
            if (t == typeof(byte)) return _dt switch { DataType.MySql => "TINYINT UNSIGNED", DataType.PostgreSQL => "INT2", DataType.SqlServer => "TINYINT", _ => "INT2" };
            if (t == typeof(sbyte) || t == typeof(short)) return "SMALLINT";
            if (t == typeof(int) || t == typeof(ushort)) return _dt == DataType.Sqlite ? "INTEGER" : "INT";
            if (t == typeof(uint) || t == typeof(long)) return "BIGINT";
            if (t == typeof(ulong)) return _dt == DataType.MySql ? "BIGINT UNSIGNED" : "DECIMAL(20,0)";
            if (t == typeof(float)) return "REAL";
            if (t == typeof(double)) return _dt switch { DataType.SqlServer => "FLOAT", DataType.PostgreSQL => "FLOAT8", DataType.MySql => "DOUBLE", _ => "REAL" };
            if (t == typeof(char)) return _dt == DataType.PostgreSQL ? "CHAR(1)" : "NCHAR(1)";
            if (t == typeof(DateTime)) return _dt switch { DataType.PostgreSQL => "TIMESTAMP", DataType.SqlServer => "DATETIME", _ => "DATETIME" };
            if (t == typeof(DateTimeOffset)) return _dt switch { DataType.PostgreSQL => "TIMESTAMPTZ", DataType.SqlServer => "DATETIMEOFFSET", _ => "DATETIME" };
            if (t == typeof(DateOnly)) return "DATE";
            if (t == typeof(TimeSpan) || t == typeof(TimeOnly)) return _dt == DataType.Sqlite ? "TEXT" : "TIME";
            if (t == typeof(Guid)) return _dt switch { DataType.SqlServer => "UNIQUEIDENTIFIER", DataType.PostgreSQL => "UUID", DataType.MySql => "CHAR(36)", _ => "CHARACTER(36)" };
            if (t == typeof(byte[])) return _dt switch { DataType.SqlServer => "VARBINARY(MAX)", DataType.PostgreSQL => "BYTEA", DataType.MySql => "LONGBLOB", _ => "BLOB" };
            return "TEXT";
        }

        public string CreateTable(TableInfo ti, string name)
        {
            var defs = ti.ColumnsByPosition.Select(c => ColumnDef(ti, c, false)).ToList();
            if (ti.Primarys.Length > 0 && !(ti.Primarys.Length == 1 && InlineIdentityKey(ti, ti.Primarys[0])))
                defs.Add("PRIMARY KEY (" + string.Join(", ", ti.Primarys.Select(p => Q(p.Attribute.Name))) + ")");
            return "CREATE TABLE " + Q(name) + " (\r\n  " + string.Join(",\r\n  ", defs) + "\r\n)";
        }

        public string AddColumn(TableInfo ti, string name, ColumnInfo c)
            => "ALTER TABLE " + Q(name) + " ADD " + (_dt == DataType.PostgreSQL || _dt == DataType.Sqlite || _dt == DataType.MySql ? "COLUMN " : "") + ColumnDef(ti, c, true);

        public string CreateIndex(TableInfo ti, string table, DataAnnotations.IndexAttribute ix)
        {
            var cols = ix.Fields.Split(',').Select(f => f.Trim()).Where(f => f.Length > 0).Select(f =>
            {
                var parts = f.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var col = ti.Columns.TryGetValue(parts[0], out var ci) ? ci.Attribute.Name : parts[0];
                return Q(col) + (parts.Length > 1 ? " " + parts[1].ToUpperInvariant() : "");
            }).ToList();
            if (cols.Count == 0) return null;
            var ixName = ix.Name.Replace("{tablename}", table);
            var uq = ix.IsUnique ? "UNIQUE " : "";
            return _dt switch
            {
                DataType.SqlServer => $"IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = '{ixName.Replace("'", "''")}' AND object_id = OBJECT_ID('{table.Replace("'", "''")}')) CREATE {uq}INDEX {Q(ixName)} ON {Q(table)} ({string.Join(", ", cols)})",
                DataType.MySql => null,
                _ => $"CREATE {uq}INDEX IF NOT EXISTS {Q(ixName)} ON {Q(table)} ({string.Join(", ", cols)})",
            };
        }
    }
}

namespace FreeSql
{
    public class AdoCommandFluent
    {
        readonly Internal.CommonProvider.AdoProvider _ado;
        readonly string _sql;
        readonly object _parms;
        internal AdoCommandFluent(Internal.CommonProvider.AdoProvider ado, string sql, object parms) { _ado = ado; _sql = sql; _parms = parms; }
        public int ExecuteNonQuery() => _ado.ExecuteNonQuery(_sql, _parms);
        public object ExecuteScalar() => _ado.ExecuteScalar(_sql, _parms);
        public DataTable ExecuteDataTable() => _ado.ExecuteDataTable(_sql, _parms);
        public List<T> Query<T>() => _ado.Query<T>(_sql, _parms);
    }
}

namespace FreeSql.SqlServer
{
    public class SqlServerProvider<TMark> { }
    public class SqlServerUtils : Internal.CommonProvider.CommonUtils
    {
        /// <summary>The linq2db SQL Server provider detects the server version itself; the code asks only to pick old syntax.</summary>
        public bool IsSqlServer2005 { get; internal set; }
    }
}

namespace FreeSql.Sqlite
{
    public class SqliteProvider<TMark> { }
}

namespace FreeSql.Extensions.JsonMap
{
    public static class JsonMapCore
    {
        /// <summary>Turns on [JsonMap] properties: they are stored as JSON text columns.</summary>
        public static void UseJsonMap(this IFreeSql that)
        {
            if (that is FreeSqlInstance f) f.UseJsonMapEnabled = true;
        }
    }
}

// Namespaces that the code imports without using anything from them.
namespace FreeSql.DatabaseModel { public class DbTableInfo { } }
namespace FreeSql.Internal.ObjectPool { public class ObjectPoolPlaceholder { } }
namespace FreeSql.Extensions { public class ExtensionsPlaceholder { } }
namespace FreeSql.Extensions.ZeroEntity { public class ZeroEntityPlaceholder { } }
namespace FreeSql.Extensions.StringConvert { public class StringConvertPlaceholder { } }
namespace FreeSql.Extensions.EntityUtil { public static class EntityUtilExtensions { } }
namespace FreeSql.Lookup { public class LookupPlaceholder { } }
