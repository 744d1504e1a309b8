/*
 * Registers the application's services in one call: scoped, transient and singleton types, a
 * shared HttpClient when none is registered yet, the configuration object, and optionally a
 * Redis-backed IDistributedCache. The options object supplies the configuration and Redis
 * settings, and its Configuration is also kept in the static _config for later reads.
 */
using DORVOLIO.Services;
using DORVOLIO.Handlers;
using CSRedis;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Caching.Distributed;

namespace Microsoft.Extensions.DependencyInjection;

public static class DORVOLIOServiceCollectionExtensions
{
    /// <summary>
    /// Being static, this holds the configuration from the most recent AddDorvolioServices call for
    /// the whole process.
    /// </summary>
    public static IConfiguration _config { get; set; }

    public static IServiceCollection AddDorvolioServices(this IServiceCollection services, DorvolioServicesExtensions configureOptions = null)
    {
        // Null options fall back to defaults, which means UseRedisServer is true and Configuration
        // is null.
        configureOptions ??= new DorvolioServicesExtensions();
        _config = configureOptions.Configuration;

        // Add DORVOLIO.API services
        services.AddScoped<DORVOLIO.Helpers.AppSetting>();
        services.AddTransient<DORVOLIO.API.AppResService>();
        // This is an open generic registration, so every request for IBaseService<X> is served by
        // a new BaseService<X> for any entity type X.
        services.AddTransient(typeof(IBaseService<>), typeof(BaseService<>));
        services.AddTransient(typeof(ImportExportService<>));
        // 自动注入本程序集中所有实现了 ISelfService 的类型为 AddTransient
        DORVOLIO.Services.ServiceCollectionExtension.ServiceRegisterLite(services, [typeof(DORVOLIOServiceCollectionExtensions).Assembly]);

        // Add DORVOLIO.Models services
        services.AddTransient<DORVOLIO.Models.SmsService>();
        // 注册openaiService服务 
        services.AddTransient<BootstrapBlazor.AzureServices.OpenAIService>();
        //增加HttpClient
        if (!services.Any(x => x.ServiceType == typeof(HttpClient)))
        {
            // Setup HttpClient for server side in a client side compatible fashion
            services.AddSingleton<HttpClient>();
        }


        // Add DORVOLIO.Services services
        services.AddTransient<DORVOLIO.Services.Interfaces.IQRCodeService, QRCodeService>();
        services.AddTransient<DORVOLIO.Services.Interfaces.IMessageService, MessageService>();
        services.AddScoped<IToolsService, ToolsService>();
        services.AddSingleton<RegService>();
        services.AddScoped<IConnectorErrHadle, ConnectorErrHadle>();
        // 增加Connector链接类
        services.AddTransient<Connector>();

        // 根据Configuration设置缓存服务
        if (_config != null)
        {
            services.AddSingleton(_config);
        }
        if (configureOptions.UseRedisServer)
        {
            // The connection string comes from the RedisServer configuration key first, then the
            // options' RedisServer, then a built-in local default. RedisHelper is initialized with
            // this client, so the block also sets process-wide state used by the cache registered
            // below.
            var csredis = new CSRedisClient(_config?["RedisServer"] ?? configureOptions.RedisServer??"127.0.0.1:6379,password=<REDIS_PASSWORD>,poolsize=50,ssl=false,writeBuffer=10240");
            // 初始化 RedisHelper
            RedisHelper.Initialization(csredis);
            // 自带Redis具体实现
            services.AddSingleton<IDistributedCache>(new Microsoft.Extensions.Caching.Redis.CSRedisCache(RedisHelper.Instance));
        }
        return services;
    }

    public class DorvolioServicesExtensions
    {
        public IConfiguration Configuration { get; set; }

        public string? RedisServer { get; set; } = null;

        public bool UseRedisServer { get; set; } = true;
    }
}
