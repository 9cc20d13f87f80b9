
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IAccountsClient
    {
        /// <summary>
        /// Creates an invoice for a subscription order.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CreateTopupInvoiceResultDto, CreateTopupInvoiceErrorCodes>> CreateTopupInvoiceAsync(CreateTopupInvoiceRequest body);

        /// <summary>
        /// Creates an invoice for a subscription order.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CreateTopupInvoiceResultDto, CreateTopupInvoiceErrorCodes>> CreateTopupInvoiceAsync(CreateTopupInvoiceRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Creates a top-up order. Returns the unique order identifier.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<OrderIdentifierDto, CreateTopupOrderErrorCodes>> CreateTopupOrderAsync(CreateTopupOrderRequest body);

        /// <summary>
        /// Creates a top-up order. Returns the unique order identifier.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<OrderIdentifierDto, CreateTopupOrderErrorCodes>> CreateTopupOrderAsync(CreateTopupOrderRequest body, System.Threading.CancellationToken cancellationToken);
    }
}
