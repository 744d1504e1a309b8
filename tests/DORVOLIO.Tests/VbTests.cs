using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services;
using DORVOLIO.vb;
using FreeSql;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DORVOLIO.Tests
{
    /// <summary>The VB part (issue 12): the legacy schema upgrade that the host's IDBConnector runs.</summary>
    public class VbTests
    {
        static string Version(IFreeSql fsql) => fsql.Select<StringK>().Where(a => a.TaxType == 5).ToOne()?.LanguageName;

        /// <summary>
        /// A String row TaxType=5 at version 11 is stepped through every case up to 121. The T-SQL of
        /// the steps does not run on SQLite; the version writes do, so the chain is followed to its end.
        /// </summary>
        [Fact]
        public void J03_LegacySchemaUpgrade()
        {
            var sp = DORVOLIO.Example.Program.BuildServices(Path.Combine(Path.GetTempPath(), $"vb_J03_{Guid.NewGuid():N}.db"));
            using var scope = sp.CreateScope();
            var fsql = scope.ServiceProvider.GetRequiredService<SessionState>().fsql;
            fsql.Insert(new StringK { TaxType = 5, LanguageName = "11" }).ExecuteAffrows();

            var ver = scope.ServiceProvider.GetRequiredService<IDBConnector>().旧升级(null, fsql);

            Assert.Equal("121", ver);
            Assert.Equal("121", Version(fsql));
        }

        /// <summary>
        /// A version that no step starts from ends the upgrade at once and is left as it is: a missing
        /// row (read as 0), a version below the first step (5), and one past the target.
        /// </summary>
        [Theory]
        [InlineData(null, "0")]
        [InlineData("5", "5")]
        [InlineData("130", "130")]
        public void UpdateDB0_StopsWhereNoStepStarts(string stored, string expected)
        {
            var file = Path.Combine(Path.GetTempPath(), $"vb_ver_{Guid.NewGuid():N}.db");
            using var fsql = new FreeSqlBuilder().UseConnectionString(DataType.Sqlite, "Data Source=" + file).Build();
            fsql.CodeFirst.SyncStructure<StringK>();
            if (stored != null) fsql.Insert(new StringK { TaxType = 5, LanguageName = stored }).ExecuteAffrows();

            var task = Task.Run(() => UpdateDB.updateDB0(null, fsql));

            Assert.True(task.Wait(TimeSpan.FromSeconds(30)), "updateDB0 did not return");
            Assert.Equal(expected, task.Result);
            Assert.Equal(stored, Version(fsql));
        }
    }
}
