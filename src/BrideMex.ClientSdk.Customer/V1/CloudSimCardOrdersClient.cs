/*
 * Browses and orders cloud SIM cards. OptionsAsync lists countries, CarrierPlansAsync lists
 * carrier plans, and SimCardsAsync pages through cards filtered by country, carrier and number.
 * PriceDetailsAsync quotes a price for a SimCardId and a PlanId. CloudSimCardOrdersAsync takes the
 * same two ids plus a delivery address and returns an order identifier, and CreateInvoiceAsync
 * turns the order's Guid into a transaction key. Each priced result derives from CsPriceDto.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class CloudSimCardOrdersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ICloudSimCardOrdersClient
    {
        public Task<Response<OrderIdentifierDto, CreateCsOrderErrorCodes>> CloudSimCardOrdersAsync(CreateCsOrderRequest body) => CloudSimCardOrdersAsync(body, default);
        /// <summary>
        /// CreateCsOrderRequest inherits SimCardId and PlanId from the price request, so a quoted
        /// pair can be ordered as it stands. Its errors mirror the quote's errors: UnknownSimCard
        /// is 1 and UnknownPlan is 2.
        /// </summary>
        public Task<Response<OrderIdentifierDto, CreateCsOrderErrorCodes>> CloudSimCardOrdersAsync(CreateCsOrderRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CreateCsInvoiceResultDto, CreateCsInvoiceErrorCodes>> CreateInvoiceAsync(CreateCsInvoiceRequest body) => CreateInvoiceAsync(body, default);
        /// <summary>
        /// Unlike the top-up invoice, this result carries only TrxKey, with no amount or payment
        /// link.
        /// </summary>
        public Task<Response<CreateCsInvoiceResultDto, CreateCsInvoiceErrorCodes>> CreateInvoiceAsync(CreateCsInvoiceRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetCsSimCardPriceDetailsResultDto, GetCsSimCardPriceDetailsErrorCodes>> PriceDetailsAsync(GetCsSimCardPriceDetailsRequest body) => PriceDetailsAsync(body, default);
        public Task<Response<GetCsSimCardPriceDetailsResultDto, GetCsSimCardPriceDetailsErrorCodes>> PriceDetailsAsync(GetCsSimCardPriceDetailsRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetCarrierSummaryResultDto, GetCarrierSummaryErrorCodes>> CarrierPlansAsync(bool? originalCurrency) => CarrierPlansAsync(originalCurrency, default);
        /// <summary>
        /// originalCurrency is a nullable bool passed through as given, the same flag that
        /// SubscriptionPlansAsync takes.
        /// </summary>
        public Task<Response<GetCarrierSummaryResultDto, GetCarrierSummaryErrorCodes>> CarrierPlansAsync(bool? originalCurrency, CancellationToken cancellationToken) => SendAsync(new { originalCurrency }, cancellationToken);

        public Task<Response<GetCloudSimCardListResult, GetCloudSimCardListErrorCodes>> SimCardsAsync(bool? originalCurrency, int? pageNumber, int? pageSize, IEnumerable<string> country, IEnumerable<string> carrier, string number, string numberQueryType) => SimCardsAsync(originalCurrency, pageNumber, pageSize, country, carrier, number, numberQueryType, default);
        /// <summary>
        /// country and carrier are sequences of strings. numberQueryType is a free string, and
        /// InvalidNumberQueryType is the named failure for it.
        /// </summary>
        public Task<Response<GetCloudSimCardListResult, GetCloudSimCardListErrorCodes>> SimCardsAsync(bool? originalCurrency, int? pageNumber, int? pageSize, IEnumerable<string> country, IEnumerable<string> carrier, string number, string numberQueryType, CancellationToken cancellationToken) => SendAsync(new { originalCurrency, pageNumber, pageSize, country, carrier, number, numberQueryType }, cancellationToken);

        public Task<Response<GetCloudSimCardInformationResultDto, GetCloudSimCardInformationErrorCodes>> OptionsAsync() => OptionsAsync(default);
        /// <summary>
        /// Takes no arguments and sends null. The Countries it returns are plain strings, the same
        /// type as the country filter of SimCardsAsync.
        /// </summary>
        public Task<Response<GetCloudSimCardInformationResultDto, GetCloudSimCardInformationErrorCodes>> OptionsAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    public enum CreateCsInvoiceErrorCodes { UnknownOrder = 1 }

    public class CreateCsInvoiceRequest
    {
        public Guid OrderId { get; set; }
    }

    public class CreateCsInvoiceResultDto
    {
        public string TrxKey { get; set; }
    }

    public enum CreateCsOrderErrorCodes { UnknownSimCard = 1, UnknownPlan = 2 }

    public class CreateCsOrderRequest : GetCsSimCardPriceDetailsRequest
    {
        public string DeliveryAddress { get; set; }
    }

    public enum GetCarrierSummaryErrorCodes { }

    public class GetCarrierSummaryResultDto
    {
        public List<CarrierPlanDto> Plans { get; set; }
    }

    public enum GetCloudSimCardInformationErrorCodes { }

    public class GetCloudSimCardInformationResultDto
    {
        public List<string> Countries { get; set; }
    }

    public enum GetCloudSimCardListErrorCodes { InvalidNumberQueryType = 1 }

    public class GetCloudSimCardListResult : Paginated<CloudSimCardDto>
    {
    }

    /// <summary>
    /// Has the same names and numbers as CreateCsOrderErrorCodes, but it is a separate type.
    /// </summary>
    public enum GetCsSimCardPriceDetailsErrorCodes { UnknownSimCard = 1, UnknownPlan = 2 }

    public class GetCsSimCardPriceDetailsRequest
    {
        public Guid SimCardId { get; set; }

        public Guid PlanId { get; set; }
    }

    public class GetCsSimCardPriceDetailsResultDto : CsPriceDto
    {
    }

    /// <summary>
    /// Base of GetCsSimCardPriceDetailsResultDto, CarrierPlanDto and CloudSimCardDto, so a field
    /// added here appears in all three.
    /// </summary>
    public class CsPriceDto
    {
        public decimal Price { get; set; }

        public IsoCurrency Currency { get; set; }
    }

    /// <summary>
    /// Each plan has a Guid Id and a carrier name, besides the Price and Currency it inherits.
    /// </summary>
    public class CarrierPlanDto : CsPriceDto
    {
        public Guid Id { get; set; }

        public string Carrier { get; set; }
    }

    public class CloudSimCardDto : CsPriceDto
    {
        public Guid Id { get; set; }

        public string Number { get; set; }

        public string Country { get; set; }

        public string Carrier { get; set; }
    }
}
