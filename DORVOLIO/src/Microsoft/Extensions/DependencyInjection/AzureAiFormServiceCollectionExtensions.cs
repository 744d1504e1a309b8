/*
 * Registers AzureAiFormService as transient, passing the key and url only when both are given; if
 * either is null, the parameterless constructor is used.
 */
namespace Microsoft.Extensions.DependencyInjection;

using System.Net.Http;
using DORVOLIO.Services;
using BootstrapBlazor.AzureServices;

public static class AzureAiFormServiceCollectionExtensions
{
    public static IServiceCollection AddAzureAIFormExtensions(this IServiceCollection services, string key = null, string url = null)
    {

        if (key != null && url != null)
            services.AddTransient(sp => new AzureAiFormService(key, url));
        else
            services.AddTransient(sp => new AzureAiFormService());

        return services;
    }
}
