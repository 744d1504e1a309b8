/*
 * Registers AzureOcrService as transient. The key and url reach the constructor only when both are
 * non-null, while localFilePath is passed in either case.
 */
namespace Microsoft.Extensions.DependencyInjection;

using System.Net.Http;
using DORVOLIO.Services;
using BootstrapBlazor.AzureServices;

public static class AzureOcrServiceCollectionExtensions
{
    public static IServiceCollection AddAzureOcrExtensions(this IServiceCollection services, string key = null, string url = null, string localFilePath = null)
    {

        if (key != null && url != null)
            services.AddTransient(sp => new AzureOcrService(key, url, localFilePath));
        else
            services.AddTransient(sp => new AzureOcrService(localFilePath));

        return services;
    }
}
