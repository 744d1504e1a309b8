// MainContext: the unit of work the invoicing and points code (ReportService.22.cs) opens on the shop's main
// connection: sets to query and update, Add/AddAsync queue new rows, SaveChangesAsync inserts them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using FreeSql;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Services
{
    public class MainContext : IDisposable
    {
        readonly IFreeSql _fsql;
        readonly List<Func<Task>> _added = new List<Func<Task>>();

        public MainContext(IFreeSql fsql) { _fsql = fsql; }

        public MainSet<OrdersLite> Orders => new MainSet<OrdersLite>(this);
        public MainSet<Customers> Customers => new MainSet<Customers>(this);
        public MainSet<CustomerConsumeStat> CustomerConsumeStat => new MainSet<CustomerConsumeStat>(this);
        public MainSet<Points> Points => new MainSet<Points>(this);
        public MainSet<CustomersPaylist> CustomersPaylist => new MainSet<CustomersPaylist>(this);

        /// <summary>Inserts the rows added since the last save, in order; returns their count.</summary>
        public async Task<int> SaveChangesAsync()
        {
            var added = _added.ToList();
            _added.Clear();
            foreach (var insert in added) await insert();
            return added.Count;
        }

        public void Dispose() => _added.Clear();

        public class MainSet<T> where T : class
        {
            readonly MainContext _db;
            readonly Expression<Func<T, bool>> _where;

            internal MainSet(MainContext db, Expression<Func<T, bool>> where = null) { _db = db; _where = where; }

            ISelect<T> Select => _where == null ? _db._fsql.Select<T>() : _db._fsql.Select<T>().Where(_where);

            public MainSet<T> Where(Expression<Func<T, bool>> exp) => new MainSet<T>(_db, exp);
            public Task<bool> AnyAsync(Expression<Func<T, bool>> exp) => Select.AnyAsync(exp);
            public T FirstOrDefault() => Select.First();
            public async Task<T> FirstAsync() => await Select.FirstAsync() ?? throw new InvalidOperationException("Sequence contains no elements");
            public void Add(T row) => _db._added.Add(() => _db._fsql.Insert(row).ExecuteAffrowsAsync());
            public Task AddAsync(T row) { Add(row); return Task.CompletedTask; }

            /// <summary>Sets the columns named in `a => new T { X = ... }` on the rows this set's Where picks.</summary>
            public Task<int> UpdateAsync(Expression<Func<T, T>> set)
            {
                var a = set.Parameters[0];
                var update = _db._fsql.Update<T>().Where(_where ?? (x => true));
                foreach (var b in ((MemberInitExpression)set.Body).Bindings.OfType<MemberAssignment>())
                    update = update.Set(Expression.Lambda<Func<T, bool>>(Expression.Equal(Expression.MakeMemberAccess(a, b.Member), b.Expression), a));
                return update.ExecuteAffrowsAsync();
            }
        }
    }
}
