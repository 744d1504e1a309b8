/*
 * Gives access to one FreeSql connection to a MySQL database, built on first use from the
 * RegMysqlConnection setting or a fallback string.
 */
using FreeSql;
using FreeSql.Internal;
using Microsoft.Extensions.Configuration;
using System;
using System.Security.Principal;

namespace DORVOLIO.Services
{
    public class RegService
    {
        private IFreeSql? fsqlRegMysql;
        private readonly IConfiguration configuration;
        public RegService(IConfiguration configuration)
        {
            this.configuration = configuration;
        }
        /// <summary>
        /// Each build prints the text of every SQL command to the console and turns off command
        /// parameters.
        /// </summary>
        private IFreeSql ffsqlRegMysql()
        {
            var connectionString = configuration.GetValue("RegMysqlConnection", "Data Source=db.shop.example;Port=3306;User ID=YOUR_DB_USER;Password=YOUR_DB_PASSWORD;Initial Catalog=shop;Charset=utf8;SslMode=none;Max pool size=2;connection lifetime=15");
            return new FreeSqlBuilder()
                .UseConnectionString(FreeSql.DataType.MySql, connectionString)
                .UseMonitorCommand(
                    cmd => Console.WriteLine("\r\n SQL==> \r\n" + cmd.CommandText)
                )
            .UseNoneCommandParameter(true)
           .Build();
        }
        public IFreeSql FsqlRegMysql
        {
            get
            {
                // The first read builds and stores the instance, and later reads return it. A
                // value assigned through the setter replaces it, so no build happens.
                fsqlRegMysql = fsqlRegMysql ?? ffsqlRegMysql();
                return fsqlRegMysql;
            }
            set => fsqlRegMysql = value;
        }
    }
}
