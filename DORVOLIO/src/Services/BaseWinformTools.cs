/*
 * Adds an IQueryable extension that sorts by a property named at run time, building the key
 * selector as an expression tree so a LINQ provider can translate it.
 */
using DORVOLIO.Helpers;
using FreeSql;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;
using Newtonsoft.Json;
using NLog;
using System.Linq;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Reflection;

namespace DORVOLIO.Services
{
    public static class BaseWinformTools
    {
        public static IQueryable<TSource> OrderBy<TSource>(this IQueryable<TSource> source, string property, bool descending) where TSource : class
        {
            var parameter = Expression.Parameter(typeof(TSource), "c");
            var memberInfo = typeof(TSource).GetProperty(property);
            var propertyExpression = Expression.MakeMemberAccess(parameter, memberInfo);
            var orderByExp = Expression.Lambda(propertyExpression, parameter);
            string methodName = descending ? "OrderByDescending" : "OrderBy";
            // For a Person type, OrderBy("Age", true) becomes Queryable.OrderByDescending<Person,
            // int>(source, c => c.Age); a name GetProperty cannot find gives null, and
            // MakeMemberAccess then throws.
            var resultExp = Expression.Call(typeof(Queryable), methodName, new[] { typeof(TSource), memberInfo.PropertyType }, source.Expression, orderByExp);
            return source.Provider.CreateQuery<TSource>(resultExp);
        }

    }

}
