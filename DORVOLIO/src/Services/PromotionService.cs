/*
 * Transient service built on `BaseService<InvoiceSerial>`. It keeps the injected logger, session
 * state and global settings in base members and offers a static helper that reads one product row
 * from a given FreeSql instance.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.DataAnnotations;
using FreeSql.Internal.ObjectPool;
using Microsoft.Extensions.Logging;
using System.Linq;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 促销服务类
    /// </summary>
    public class PromotionService : BaseService<InvoiceSerial>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Assigns into members inherited from the base class, so base methods see this logger,
        /// state and settings.
        /// </summary>
        public PromotionService(ILogger<InvoiceSerial> logger, DORVOLIO.Models.SessionState state, GlobalValue 公共)
        {
            Logger = logger;
            this.公共 = 公共;
            _state = state;
        }

    /// <summary>
    /// Applies no filter or ordering, so which row comes back depends on the database.
    /// </summary>
    public static ProductsLite GetProducts(global::IFreeSql freeSql)
        {
            return freeSql.Select<ProductsLite>().First();
        }
    }
}
