using System;

namespace DORVOLIO.Models
{
    public class 连接结果
    {
        public bool 成功 { get; set; }
        public string 连接字符串 { get; set; }
        public string IP { get; set; }
        public string IPFinal { get; set; }

    }
    public class FileObject
    {
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public int ThumbnailHeight { get; set; }
        public int ThumbnailWidth { get; set; }
        public DateTime? LastWriteTime { get; set; }
        public long Length { get; set; }
    }
    public class SessionState : DORVOLIO.Services.ServiceCollectionExtension.IScopedDependency
    {
        Services.Connector connector;
        public SessionState(Services.Connector connector)
        {
            this.connector = connector;
        }
        public string dbname { get; set; }

        public string connectionString { get; set; }
        public IFreeSql fsql { get => connector.ib连接数据(dbname, connectionString); }

        public void Set_fsql(IFreeSql fsql)
        {

            connectionString = fsql.Ado.ConnectionString;
            dbname = GetInitialCatalog(connectionString);
        }
        public static string GetInitialCatalog(string connectionString)
        {
            var csb = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString };
            if (csb.TryGetValue("Initial Catalog", out var dbname))
            {
                return dbname?.ToString() ?? "";
            }
            return "";
        }

        public Microsoft.AspNetCore.SignalR.Client.HubConnection SignalRconnection { get; set; }


    }


}
