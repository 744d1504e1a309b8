/*
 * FreeSql expression-call helper: inside a translated lambda, SqlRaw puts its raw sql text into
 * the generated SQL; called directly, it returns default(T).
 */
using System.Threading;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Services
{
    [ExpressionCall]
    public static class Func001
    {
        static ThreadLocal<ExpressionCallContext> context = new ThreadLocal<ExpressionCallContext>();

        public static T SqlRaw<T>([RawValue] string sql)
        {
            if (context.Value != null) context.Value.Result = sql;
            return default(T);
        }
    }
}
