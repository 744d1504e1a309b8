/*
 * Loads full entities from a FreeSql query while leaving out chosen columns. It reads the select's
 * first table and builds a member-init projection over every mapped column. Any column whose
 * member-access text also appears in the caller's selector is dropped, which the nested expression
 * visitor detects.
 */
using FreeSql;
using System.Linq.Expressions;

namespace DORVOLIO;

public static class FreeSqlExtensions
{
    public static List<T1> ToListIgnore<T1>(this ISelect<T1> that, Expression<Func<T1, object>> selector)
    {
        // With no selector nothing is excluded, so the plain full-entity query runs.
        if (selector == null) return that.ToList();
        var select = that as FreeSql.Internal.CommonProvider.Select0Provider;
        var tb = select._tables[0];
        var parmExp = tb.Parameter ?? Expression.Parameter(tb.Table.Type, tb.Alias);
        // Matching compares expression text, so a selector written as a => new { a.Image } drops
        // Image only when its parameter prints under the same name as parmExp.
        var bindings = tb.Table.Columns.Values.Where(a => !a.Attribute.IsIgnore)
            .Select(a => new { exp = Expression.Bind(tb.Table.Properties[a.CsName], Expression.MakeMemberAccess(parmExp, tb.Table.Properties[a.CsName])), ignored = TestMemberExpressionVisitor.IsExists(selector, Expression.MakeMemberAccess(parmExp, tb.Table.Properties[a.CsName]))  })
            .Where(a => a.ignored == false)
            .Select(a => a.exp)
            .ToArray();
        var initExp = Expression.MemberInit(Expression.New(tb.Table.Type), bindings);
        var lambdaExp = Expression.Lambda<Func<T1, T1>>(initExp, parmExp);
        return that.ToList(lambdaExp);
    }

    class TestMemberExpressionVisitor : ExpressionVisitor
    {
        public bool Result { get; private set; } = false;
        public string MemberExpString;
        public static bool IsExists(Expression selector, Expression memberExp)
        {
            TestMemberExpressionVisitor vis = new TestMemberExpressionVisitor();
            vis.MemberExpString = memberExp.ToString();
            vis.Visit(selector);
            return vis.Result;
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            if (Result == false && node.ToString() == MemberExpString) Result = true;
            return node;
        }
    }
}
