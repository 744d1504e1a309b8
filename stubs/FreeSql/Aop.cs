// Stand-in for FreeSql, written from the project's callers: the Aop events and their arguments.
using System;
using System.Data.Common;
using System.Reflection;
using FreeSql.DataAnnotations;
using FreeSql.Internal.Model;

namespace FreeSql.Aop
{
    public enum AuditValueType { Update, Insert, InsertOrUpdate }
    public enum CurdType { Select, Delete, Update, Insert, InsertOrUpdate }

    public class CommandBeforeEventArgs : EventArgs
    {
        public CommandBeforeEventArgs(DbCommand command) { Command = command; }
        public DbCommand Command { get; }
    }

    public class CommandAfterEventArgs : EventArgs
    {
        public CommandAfterEventArgs(DbCommand command, Exception exception, long elapsedMilliseconds) { Command = command; Exception = exception; ElapsedMilliseconds = elapsedMilliseconds; }
        public DbCommand Command { get; }
        public Exception Exception { get; }
        public long ElapsedMilliseconds { get; }
    }

    public class AuditValueEventArgs : EventArgs
    {
        public AuditValueEventArgs(AuditValueType auditValueType, ColumnInfo column, PropertyInfo property, object value, object obj)
        { AuditValueType = auditValueType; Column = column; Property = property; _value = value; Object = obj; }
        public AuditValueType AuditValueType { get; }
        public ColumnInfo Column { get; }
        public PropertyInfo Property { get; }
        public object Object { get; }
        object _value;
        public object Value { get => _value; set { _value = value; IsChanged = true; } }
        public bool IsChanged { get; private set; }
    }

    public class ConfigEntityEventArgs : EventArgs
    {
        public ConfigEntityEventArgs(Type entityType) { EntityType = entityType; ModifyResult = new TableAttribute(); }
        public Type EntityType { get; }
        public TableAttribute ModifyResult { get; }
        public System.Collections.Generic.List<IndexAttribute> ModifyIndexResult { get; } = new();
    }

    public class ConfigEntityPropertyEventArgs : EventArgs
    {
        public ConfigEntityPropertyEventArgs(Type entityType, PropertyInfo property) { EntityType = entityType; Property = property; ModifyResult = new ColumnAttribute(); }
        public Type EntityType { get; }
        public PropertyInfo Property { get; }
        public ColumnAttribute ModifyResult { get; }
    }

    public class CurdBeforeEventArgs : EventArgs
    {
        public CurdBeforeEventArgs(Type entityType, CurdType curdType, string sql) { EntityType = entityType; CurdType = curdType; Sql = sql; }
        public Type EntityType { get; }
        public CurdType CurdType { get; }
        public string Sql { get; }
    }

    public class CurdAfterEventArgs : CurdBeforeEventArgs
    {
        public CurdAfterEventArgs(Type entityType, CurdType curdType, string sql, Exception exception, object executeResult, long elapsedMilliseconds)
            : base(entityType, curdType, sql) { Exception = exception; ExecuteResult = executeResult; ElapsedMilliseconds = elapsedMilliseconds; }
        public Exception Exception { get; }
        public object ExecuteResult { get; }
        public long ElapsedMilliseconds { get; }
    }
}

namespace FreeSql.Internal
{
    using FreeSql.Aop;

    class AopProvider : IAop
    {
        public event EventHandler<CommandBeforeEventArgs> CommandBefore;
        public event EventHandler<CommandAfterEventArgs> CommandAfter;
        public event EventHandler<AuditValueEventArgs> AuditValue;
        public event EventHandler<ConfigEntityEventArgs> ConfigEntity;
        public event EventHandler<ConfigEntityPropertyEventArgs> ConfigEntityProperty;
        public event EventHandler<CurdBeforeEventArgs> CurdBefore;
        public event EventHandler<CurdAfterEventArgs> CurdAfter;

        internal void OnCommandBefore(object s, CommandBeforeEventArgs e) => CommandBefore?.Invoke(s, e);
        internal void OnCommandAfter(object s, CommandAfterEventArgs e) => CommandAfter?.Invoke(s, e);
        internal bool HasAuditValue => AuditValue != null;
        internal void OnAuditValue(object s, AuditValueEventArgs e) => AuditValue?.Invoke(s, e);
        internal void OnConfigEntity(object s, ConfigEntityEventArgs e) => ConfigEntity?.Invoke(s, e);
        internal void OnConfigEntityProperty(object s, ConfigEntityPropertyEventArgs e) => ConfigEntityProperty?.Invoke(s, e);
        internal void OnCurdBefore(object s, CurdBeforeEventArgs e) => CurdBefore?.Invoke(s, e);
        internal void OnCurdAfter(object s, CurdAfterEventArgs e) => CurdAfter?.Invoke(s, e);
    }
}
