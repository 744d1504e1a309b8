// Stands in for the shop's web service (PrestaShop) that ReportService's Prestashop销售单 asks for an
// order; the Prestashop.Options ApiEndPoint setting (PrestashopApiEndPoint) names the shop, and the
// handler is handed to AppResService's HttpClient, so nothing leaves this machine.
namespace LocalServers
{
    /// <summary>Local stand-in of the shop's web service: order 7 exists, nothing else.</summary>
    public class ShopStandIn : HttpMessageHandler
    {
        public string Asked;
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Asked ??= request.RequestUri.ToString();
            var body = request.RequestUri.AbsolutePath.EndsWith("/orders/7") ? "{\"order\":{\"id\":7,\"id_customer\":3,\"id_cart\":5}}" : "[]";
            return Task.FromResult(new HttpResponseMessage(System.Net.HttpStatusCode.OK) { Content = new StringContent(body) });
        }
    }
}
