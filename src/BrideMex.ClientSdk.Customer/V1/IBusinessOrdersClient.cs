
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IBusinessOrdersClient
    {
        /// <summary>
        /// Provides subscription plan list based on parent account role.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetBsSubscriptionPlanListDto, GetBsSubscriptionPlanListErrorCodes>> SubscriptionPlansAsync(bool? originalCurrency);

        /// <summary>
        /// Provides subscription plan list based on parent account role.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetBsSubscriptionPlanListDto, GetBsSubscriptionPlanListErrorCodes>> SubscriptionPlansAsync(bool? originalCurrency, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Creates a subscription order. Returns the unique order identifier.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<OrderIdentifierDto, CreateBsSubscriptionOrderErrorCodes>> BusinessOrdersAsync(CreateBsSubscriptionOrderRequest body);

        /// <summary>
        /// Creates a subscription order. Returns the unique order identifier.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<OrderIdentifierDto, CreateBsSubscriptionOrderErrorCodes>> BusinessOrdersAsync(CreateBsSubscriptionOrderRequest body, System.Threading.CancellationToken cancellationToken);
    }
}
