/*
 * Provides the BaseService data operations for InvoiceSerialInfo records under the
 * scoped-dependency marker. All querying and saving comes from the base class, so this class only
 * supplies the title and dependencies.
 */
#nullable disable
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models;
using Microsoft.Extensions.Logging;
using MiniExcelLibs.OpenXml;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.SignalR.Client;
using System.Text.Json;
using System.Linq.Expressions;
using FreeSql;
using System.Web;

namespace DORVOLIO.Services
{
    public class FacturaSerielInfoDataService : BaseService<InvoiceSerialInfo>, ServiceCollectionExtension.IScopedDependency
    {
        /// <summary>
        /// Copies each injected dependency into the inherited members the base class reads.
        /// appSetting is taken from 公共.
        /// </summary>
        public FacturaSerielInfoDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, ILogger<InvoiceSerialInfo> logger, SessionState state)
        {
            Title = "多发票地址管理";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            this.Logger = logger;
            _state = state;
        }
    }
}
