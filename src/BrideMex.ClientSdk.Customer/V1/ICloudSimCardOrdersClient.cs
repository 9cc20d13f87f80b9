
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ICloudSimCardOrdersClient
    {
        /// <summary>
        /// Creates an order for a cloud sim card, delivered to a destination address (default is the user residential address).
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<OrderIdentifierDto, CreateCsOrderErrorCodes>> CloudSimCardOrdersAsync(CreateCsOrderRequest body);

        /// <summary>
        /// Creates an order for a cloud sim card, delivered to a destination address (default is the user residential address).
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<OrderIdentifierDto, CreateCsOrderErrorCodes>> CloudSimCardOrdersAsync(CreateCsOrderRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Creates an invoice for a cloud sim card order.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CreateCsInvoiceResultDto, CreateCsInvoiceErrorCodes>> CreateInvoiceAsync(CreateCsInvoiceRequest body);

        /// <summary>
        /// Creates an invoice for a cloud sim card order.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CreateCsInvoiceResultDto, CreateCsInvoiceErrorCodes>> CreateInvoiceAsync(CreateCsInvoiceRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCsSimCardPriceDetailsResultDto, GetCsSimCardPriceDetailsErrorCodes>> PriceDetailsAsync(GetCsSimCardPriceDetailsRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCsSimCardPriceDetailsResultDto, GetCsSimCardPriceDetailsErrorCodes>> PriceDetailsAsync(GetCsSimCardPriceDetailsRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCarrierSummaryResultDto, GetCarrierSummaryErrorCodes>> CarrierPlansAsync(bool? originalCurrency);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCarrierSummaryResultDto, GetCarrierSummaryErrorCodes>> CarrierPlansAsync(bool? originalCurrency, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCloudSimCardListResult, GetCloudSimCardListErrorCodes>> SimCardsAsync(bool? originalCurrency, int? pageNumber, int? pageSize, System.Collections.Generic.IEnumerable<string> country, System.Collections.Generic.IEnumerable<string> carrier, string number, string numberQueryType);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCloudSimCardListResult, GetCloudSimCardListErrorCodes>> SimCardsAsync(bool? originalCurrency, int? pageNumber, int? pageSize, System.Collections.Generic.IEnumerable<string> country, System.Collections.Generic.IEnumerable<string> carrier, string number, string numberQueryType, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCloudSimCardInformationResultDto, GetCloudSimCardInformationErrorCodes>> OptionsAsync();

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCloudSimCardInformationResultDto, GetCloudSimCardInformationErrorCodes>> OptionsAsync(System.Threading.CancellationToken cancellationToken);
    }
}
