using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI.EcuadorEInvoice;
using BootstrapBlazor.Components;
using FreeSql;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Web;
using Path = System.IO.Path;
using GalaSoft.MvvmLight;

namespace DORVOLIO.Services
{
    public partial class ReportService: ServiceCollectionExtension.ITransientDependency
    {

        #region 欧盟订单-电子发票登记

        /// <summary>
        /// 欧盟订单-电子发票 
        /// </summary>
        /// <param name="OrderID">接口发起方的订单ID</param>
        /// <returns></returns>
        public Task<EcuadorEInvoiceRespone> Return电子发票登记Ecuador(int OrderID) => EcuadorEInvoiceCreditNote_SaleReturn(OrderID);
        #endregion

    }
}
