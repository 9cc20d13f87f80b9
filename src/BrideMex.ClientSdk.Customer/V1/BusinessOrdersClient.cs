/*
 * Lists business subscription plans and places an order for one of them. SubscriptionPlansAsync
 * returns plans with an Id, a Price and a Currency. BusinessOrdersAsync takes a business Guid and
 * one of those plan Ids and returns an order identifier, naming UnknownBusiness or UnknownPlan
 * when either does not match.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class BusinessOrdersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IBusinessOrdersClient
    {
        public Task<Response<GetBsSubscriptionPlanListDto, GetBsSubscriptionPlanListErrorCodes>> SubscriptionPlansAsync(bool? originalCurrency) => SubscriptionPlansAsync(originalCurrency, default);
        /// <summary>
        /// originalCurrency is nullable and goes into the anonymous object unchanged, even when it
        /// is null.
        /// </summary>
        public Task<Response<GetBsSubscriptionPlanListDto, GetBsSubscriptionPlanListErrorCodes>> SubscriptionPlansAsync(bool? originalCurrency, CancellationToken cancellationToken) => SendAsync(new { originalCurrency }, cancellationToken);

        public Task<Response<OrderIdentifierDto, CreateBsSubscriptionOrderErrorCodes>> BusinessOrdersAsync(CreateBsSubscriptionOrderRequest body) => BusinessOrdersAsync(body, default);
        public Task<Response<OrderIdentifierDto, CreateBsSubscriptionOrderErrorCodes>> BusinessOrdersAsync(CreateBsSubscriptionOrderRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);
    }

    public enum CreateBsSubscriptionOrderErrorCodes { UnknownBusiness = 1, UnknownPlan = 2 }

    public class CreateBsSubscriptionOrderRequest
    {
        public Guid BusinessId { get; set; }

        public int SubscriptionPlanId { get; set; }
    }

    public class GetBsSubscriptionPlanListDto
    {
        public List<BsSubscriptionPlanDto> Plans { get; set; }
    }

    public enum GetBsSubscriptionPlanListErrorCodes { }

    /// <summary>
    /// The business users client also uses this type, as GetBsUserInfoResultDto.SubscriptionPlan,
    /// so changing it changes that response too.
    /// </summary>
    public class BsSubscriptionPlanDto
    {
        public int Id { get; set; }

        public decimal Price { get; set; }

        public IsoCurrency Currency { get; set; }
    }
}
