namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class CloudSimCardOrdersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ICloudSimCardOrdersClient
    {
        public Task<Response<OrderIdentifierDto, CreateCsOrderErrorCodes>> CloudSimCardOrdersAsync(CreateCsOrderRequest body) => CloudSimCardOrdersAsync(body, default);
        public Task<Response<OrderIdentifierDto, CreateCsOrderErrorCodes>> CloudSimCardOrdersAsync(CreateCsOrderRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CreateCsInvoiceResultDto, CreateCsInvoiceErrorCodes>> CreateInvoiceAsync(CreateCsInvoiceRequest body) => CreateInvoiceAsync(body, default);
        public Task<Response<CreateCsInvoiceResultDto, CreateCsInvoiceErrorCodes>> CreateInvoiceAsync(CreateCsInvoiceRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetCsSimCardPriceDetailsResultDto, GetCsSimCardPriceDetailsErrorCodes>> PriceDetailsAsync(GetCsSimCardPriceDetailsRequest body) => PriceDetailsAsync(body, default);
        public Task<Response<GetCsSimCardPriceDetailsResultDto, GetCsSimCardPriceDetailsErrorCodes>> PriceDetailsAsync(GetCsSimCardPriceDetailsRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetCarrierSummaryResultDto, GetCarrierSummaryErrorCodes>> CarrierPlansAsync(bool? originalCurrency) => CarrierPlansAsync(originalCurrency, default);
        public Task<Response<GetCarrierSummaryResultDto, GetCarrierSummaryErrorCodes>> CarrierPlansAsync(bool? originalCurrency, CancellationToken cancellationToken) => SendAsync(new { originalCurrency }, cancellationToken);

        public Task<Response<GetCloudSimCardListResult, GetCloudSimCardListErrorCodes>> SimCardsAsync(bool? originalCurrency, int? pageNumber, int? pageSize, IEnumerable<string> country, IEnumerable<string> carrier, string number, string numberQueryType) => SimCardsAsync(originalCurrency, pageNumber, pageSize, country, carrier, number, numberQueryType, default);
        public Task<Response<GetCloudSimCardListResult, GetCloudSimCardListErrorCodes>> SimCardsAsync(bool? originalCurrency, int? pageNumber, int? pageSize, IEnumerable<string> country, IEnumerable<string> carrier, string number, string numberQueryType, CancellationToken cancellationToken) => SendAsync(new { originalCurrency, pageNumber, pageSize, country, carrier, number, numberQueryType }, cancellationToken);

        public Task<Response<GetCloudSimCardInformationResultDto, GetCloudSimCardInformationErrorCodes>> OptionsAsync() => OptionsAsync(default);
        public Task<Response<GetCloudSimCardInformationResultDto, GetCloudSimCardInformationErrorCodes>> OptionsAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    public enum CreateCsInvoiceErrorCodes { }

    public class CreateCsInvoiceRequest
    {
    }

    public class CreateCsInvoiceResultDto
    {
    }

    public enum CreateCsOrderErrorCodes { }

    public class CreateCsOrderRequest
    {
    }

    public enum GetCarrierSummaryErrorCodes { }

    public class GetCarrierSummaryResultDto
    {
    }

    public enum GetCloudSimCardInformationErrorCodes { }

    public class GetCloudSimCardInformationResultDto
    {
    }

    public enum GetCloudSimCardListErrorCodes { }

    public class GetCloudSimCardListResult
    {
    }

    public enum GetCsSimCardPriceDetailsErrorCodes { }

    public class GetCsSimCardPriceDetailsRequest
    {
    }

    public class GetCsSimCardPriceDetailsResultDto
    {
    }
}
