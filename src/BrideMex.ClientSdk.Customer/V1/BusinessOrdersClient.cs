namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class BusinessOrdersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IBusinessOrdersClient
    {
        public Task<Response<GetBsSubscriptionPlanListDto, GetBsSubscriptionPlanListErrorCodes>> SubscriptionPlansAsync(bool? originalCurrency) => SubscriptionPlansAsync(originalCurrency, default);
        public Task<Response<GetBsSubscriptionPlanListDto, GetBsSubscriptionPlanListErrorCodes>> SubscriptionPlansAsync(bool? originalCurrency, CancellationToken cancellationToken) => SendAsync(new { originalCurrency }, cancellationToken);

        public Task<Response<OrderIdentifierDto, CreateBsSubscriptionOrderErrorCodes>> BusinessOrdersAsync(CreateBsSubscriptionOrderRequest body) => BusinessOrdersAsync(body, default);
        public Task<Response<OrderIdentifierDto, CreateBsSubscriptionOrderErrorCodes>> BusinessOrdersAsync(CreateBsSubscriptionOrderRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);
    }

    public enum CreateBsSubscriptionOrderErrorCodes { }

    public class CreateBsSubscriptionOrderRequest
    {
    }

    public class GetBsSubscriptionPlanListDto
    {
    }

    public enum GetBsSubscriptionPlanListErrorCodes { }
}
