// Stand-in for FreeSql, written from the project's callers: the fluent builder interfaces (only the members the code calls).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using FreeSql.Internal.Model;

namespace FreeSql
{
    public interface ISelect<T1>
    {
        ISelect<T1> Where(Expression<Func<T1, bool>> exp);
        ISelect<T1> Where(string sql, object parms = null);
        ISelect<T1> Where<T2>(Expression<Func<T1, T2, bool>> exp) where T2 : class;
        ISelect<T1> WhereIf(bool condition, Expression<Func<T1, bool>> exp);
        ISelect<T1> WhereIf(bool condition, string sql, object parms = null);
        ISelect<T1> OrderBy<TMember>(Expression<Func<T1, TMember>> column);
        ISelect<T1> OrderBy<TMember>(bool condition, Expression<Func<T1, TMember>> column);
        ISelect<T1> OrderBy(string sql, object parms = null);
        ISelect<T1> OrderBy(bool condition, string sql, object parms = null);
        ISelect<T1> OrderByDescending<TMember>(Expression<Func<T1, TMember>> column);
        ISelect<T1> OrderByDescending<TMember>(bool condition, Expression<Func<T1, TMember>> column);
        ISelect<T1> OrderByIf<TMember>(bool condition, Expression<Func<T1, TMember>> column, bool descending = false);
        ISelect<T1> Page(int pageNumber, int pageSize);
        ISelect<T1> Skip(int offset);
        ISelect<T1> Offset(int offset);
        ISelect<T1> Take(int limit);
        ISelect<T1> Limit(int limit);
        ISelect<T1> Distinct();
        ISelect<T1> Count(out long count);
        ISelect<T1> CommandTimeout(int timeout);
        ISelect<T1> Include<TNavigate>(Expression<Func<T1, TNavigate>> navigateSelector);
        ISelect<T1> IncludeIf<TNavigate>(bool condition, Expression<Func<T1, TNavigate>> navigateSelector);
        ISelect<T1> IncludeMany<TNavigate>(Expression<Func<T1, IEnumerable<TNavigate>>> navigateSelector, Action<ISelect<TNavigate>> then = null) where TNavigate : class;
        ISelect<T1> IncludeByPropertyNameIf(bool condition, string property);
        ISelect<T1> IncludeByPropertyName(string property);
        ISelect<T1> LeftJoin(Expression<Func<T1, bool>> exp);
        ISelect<T1> InnerJoin(Expression<Func<T1, bool>> exp);
        ISelect<T1> RightJoin(Expression<Func<T1, bool>> exp);
        ISelect<T1> LeftJoin(string sql, object parms = null);
        ISelect<T1> InnerJoin(string sql, object parms = null);
        ISelect<T1> RightJoin(string sql, object parms = null);
        ISelect<T1> AsTable(Func<Type, string, string> tableRule);
        ISelect<T1> WithSql(string sql, object parms = null);
        ISelectGrouping<TKey, T1> GroupBy<TKey>(Expression<Func<T1, TKey>> exp);
        IUpdate<T1> ToUpdate();
        IDelete<T1> ToDelete();

        List<T1> ToList();
        List<TReturn> ToList<TReturn>(Expression<Func<T1, TReturn>> select);
        List<TDto> ToList<TDto>();
        Task<List<T1>> ToListAsync(CancellationToken cancellationToken = default);
        Task<List<TReturn>> ToListAsync<TReturn>(Expression<Func<T1, TReturn>> select, CancellationToken cancellationToken = default);
        Task<List<TDto>> ToListAsync<TDto>(CancellationToken cancellationToken = default);
        T1 First();
        TReturn First<TReturn>(Expression<Func<T1, TReturn>> select);
        TDto First<TDto>();
        Task<T1> FirstAsync(CancellationToken cancellationToken = default);
        Task<TReturn> FirstAsync<TReturn>(Expression<Func<T1, TReturn>> select, CancellationToken cancellationToken = default);
        T1 ToOne();
        TReturn ToOne<TReturn>(Expression<Func<T1, TReturn>> select);
        Task<T1> ToOneAsync(CancellationToken cancellationToken = default);
        long Count();
        Task<long> CountAsync(CancellationToken cancellationToken = default);
        bool Any();
        bool Any(Expression<Func<T1, bool>> exp);
        Task<bool> AnyAsync(CancellationToken cancellationToken = default);
        Task<bool> AnyAsync(Expression<Func<T1, bool>> exp, CancellationToken cancellationToken = default);
        decimal Sum<TMember>(Expression<Func<T1, TMember>> column);
        Task<decimal> SumAsync<TMember>(Expression<Func<T1, TMember>> column, CancellationToken cancellationToken = default);
        TMember Max<TMember>(Expression<Func<T1, TMember>> column);
        Task<TMember> MaxAsync<TMember>(Expression<Func<T1, TMember>> column, CancellationToken cancellationToken = default);
        TMember Min<TMember>(Expression<Func<T1, TMember>> column);
        Task<TMember> MinAsync<TMember>(Expression<Func<T1, TMember>> column, CancellationToken cancellationToken = default);
        double Avg<TMember>(Expression<Func<T1, TMember>> column);
        DataTable ToDataTable();
        DataTable ToDataTable<TReturn>(Expression<Func<T1, TReturn>> select);
        void ToChunk(int size, Action<FetchCallbackArgs<List<T1>>> done);
        string ToSql();
        string ToSql<TReturn>(Expression<Func<T1, TReturn>> select, FieldAliasOptions fieldAlias = FieldAliasOptions.AsIndex);
    }

    public interface ISelect<T1, T2> where T1 : class where T2 : class
    {
        ISelect<T1, T2> LeftJoin(Expression<Func<T1, T2, bool>> exp);
        ISelect<T1, T2> InnerJoin(Expression<Func<T1, T2, bool>> exp);
        ISelect<T1, T2> Where(Expression<Func<T1, T2, bool>> exp);
        ISelect<T1, T2> Skip(int offset);
        ISelect<T1, T2> Take(int limit);
        List<TReturn> ToList<TReturn>(Expression<Func<T1, T2, TReturn>> select);
    }

    /// <summary>The lambda parameter of grouping selectors: <c>a.Key</c>, <c>a.Value</c> (a row), aggregates.</summary>
    public interface ISelectGroupingAggregate<TKey, TValue>
    {
        TKey Key { get; }
        TValue Value { get; }
        int Count();
        decimal Sum<T3>(T3 column);
        T3 Max<T3>(T3 column);
        T3 Min<T3>(T3 column);
        double Avg<T3>(T3 column);
    }

    public interface ISelectGrouping<TKey, TValue>
    {
        ISelectGrouping<TKey, TValue> Having(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, bool>> exp);
        ISelectGrouping<TKey, TValue> OrderBy<TMember>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TMember>> column);
        ISelectGrouping<TKey, TValue> OrderByDescending<TMember>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TMember>> column);
        ISelectGrouping<TKey, TValue> Page(int pageNumber, int pageSize);
        ISelectGrouping<TKey, TValue> Skip(int offset);
        ISelectGrouping<TKey, TValue> Take(int limit);
        ISelectGroupingResult<TReturn> Select<TReturn>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TReturn>> select);
        List<TReturn> ToList<TReturn>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TReturn>> select);
        Task<List<TReturn>> ToListAsync<TReturn>(Expression<Func<ISelectGroupingAggregate<TKey, TValue>, TReturn>> select, CancellationToken cancellationToken = default);
        long Count();
    }

    public interface ISelectGroupingResult<TReturn>
    {
        List<TReturn> ToList();
        Task<List<TReturn>> ToListAsync(CancellationToken cancellationToken = default);
    }

    public interface IInsert<T1> where T1 : class
    {
        IInsert<T1> AppendData(T1 source);
        IInsert<T1> AppendData(T1[] source);
        IInsert<T1> AppendData(IEnumerable<T1> source);
        IInsert<T1> InsertColumns(Expression<Func<T1, object>> columns);
        IInsert<T1> IgnoreColumns(Expression<Func<T1, object>> columns);
        IInsert<T1> InsertIdentity();
        IInsert<T1> AsTable(string tableName);
        IInsert<T1> CommandTimeout(int timeout);
        IInsert<T1> BatchProgress(Action<BatchProgressStatus<T1>> callback);
        int ExecuteAffrows();
        long ExecuteIdentity();
        List<T1> ExecuteInserted();
        Task<int> ExecuteAffrowsAsync(CancellationToken cancellationToken = default);
        Task<long> ExecuteIdentityAsync(CancellationToken cancellationToken = default);
        Task<List<T1>> ExecuteInsertedAsync(CancellationToken cancellationToken = default);
        void ExecuteSqlBulkCopy();
        Task ExecuteSqlBulkCopyAsync(CancellationToken cancellationToken = default);
    }

    public interface IUpdate<T1>
    {
        IUpdate<T1> SetSource(T1 source);
        IUpdate<T1> SetSource(IEnumerable<T1> source);
        IUpdate<T1> Set<TMember>(Expression<Func<T1, TMember>> column, TMember value);
        IUpdate<T1> Set<TMember>(Expression<Func<T1, TMember>> exp);
        IUpdate<T1> SetIf<TMember>(bool condition, Expression<Func<T1, TMember>> column, TMember value);
        IUpdate<T1> SetIf<TMember>(bool condition, Expression<Func<T1, TMember>> exp);
        IUpdate<T1> SetRaw(string sql, object parms = null);
        IUpdate<T1> SetDto(object dto);
        IUpdate<T1> Where(Expression<Func<T1, bool>> exp);
        IUpdate<T1> Where(string sql, object parms = null);
        IUpdate<T1> Where(T1 item);
        IUpdate<T1> Where(IEnumerable<T1> items);
        IUpdate<T1> WhereIf(bool condition, Expression<Func<T1, bool>> exp);
        IUpdate<T1> WhereIf(bool condition, string sql, object parms = null);
        IUpdate<T1> UpdateColumns(Expression<Func<T1, object>> columns);
        IUpdate<T1> UpdateColumns(string[] columns);
        IUpdate<T1> IgnoreColumns(Expression<Func<T1, object>> columns);
        IUpdate<T1> IgnoreColumns(string[] columns);
        IUpdate<T1> AsTable(string tableName);
        IUpdate<T1> CommandTimeout(int timeout);
        IUpdate<T1> BatchProgress(Action<BatchProgressStatus<T1>> callback);
        int ExecuteAffrows();
        Task<int> ExecuteAffrowsAsync(CancellationToken cancellationToken = default);
        List<T1> ExecuteUpdated();
        List<TReturn> ExecuteUpdated<TReturn>(Expression<Func<T1, TReturn>> returnColumns);
        Task<List<T1>> ExecuteUpdatedAsync(CancellationToken cancellationToken = default);
        Task<List<TReturn>> ExecuteUpdatedAsync<TReturn>(Expression<Func<T1, TReturn>> returnColumns, CancellationToken cancellationToken = default);
        string ToSql();
    }

    public interface IDelete<T1>
    {
        IDelete<T1> Where(Expression<Func<T1, bool>> exp);
        IDelete<T1> Where(string sql, object parms = null);
        IDelete<T1> Where(T1 item);
        IDelete<T1> Where(IEnumerable<T1> items);
        IDelete<T1> WhereIf(bool condition, Expression<Func<T1, bool>> exp);
        IDelete<T1> AsTable(string tableName);
        IDelete<T1> CommandTimeout(int timeout);
        int ExecuteAffrows();
        Task<int> ExecuteAffrowsAsync(CancellationToken cancellationToken = default);
        List<T1> ExecuteDeleted();
    }

    public interface IInsertOrUpdate<T1> where T1 : class
    {
        IInsertOrUpdate<T1> SetSource(T1 source);
        IInsertOrUpdate<T1> SetSource(IEnumerable<T1> source);
        IInsertOrUpdate<T1> AsTable(string tableName);
        int ExecuteAffrows();
        Task<int> ExecuteAffrowsAsync(CancellationToken cancellationToken = default);
    }

    public interface IBaseRepository<TEntity> where TEntity : class
    {
        IFreeSql Orm { get; }
        ISelect<TEntity> Select { get; }
        ISelect<TEntity> Where(Expression<Func<TEntity, bool>> exp);
        ISelect<TEntity> WhereIf(bool condition, Expression<Func<TEntity, bool>> exp);
        TEntity Insert(TEntity entity);
        List<TEntity> Insert(IEnumerable<TEntity> entitys);
        Task<TEntity> InsertAsync(TEntity entity, CancellationToken cancellationToken = default);
        Task<List<TEntity>> InsertAsync(IEnumerable<TEntity> entitys, CancellationToken cancellationToken = default);
        TEntity InsertOrUpdate(TEntity entity);
        Task<TEntity> InsertOrUpdateAsync(TEntity entity, CancellationToken cancellationToken = default);
        int Update(TEntity entity);
        int Update(IEnumerable<TEntity> entitys);
        Task<int> UpdateAsync(TEntity entity, CancellationToken cancellationToken = default);
        Task<int> UpdateAsync(IEnumerable<TEntity> entitys, CancellationToken cancellationToken = default);
        int Delete(TEntity entity);
        int Delete(IEnumerable<TEntity> entitys);
        int Delete(Expression<Func<TEntity, bool>> predicate);
        Task<int> DeleteAsync(TEntity entity, CancellationToken cancellationToken = default);
        Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate, CancellationToken cancellationToken = default);
        void SaveMany(TEntity entity, string propertyName);
    }
}
