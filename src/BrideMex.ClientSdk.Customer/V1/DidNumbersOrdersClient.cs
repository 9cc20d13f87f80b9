/*
 * Client for DID number ordering under /api/v1/did-numbers-orders, plus the request, result and
 * error-code types these calls use. Every method passes its arguments to ClientBase.SendAsync. The
 * method name, minus Async, becomes a kebab-case path segment. None of these names ends in a verb
 * suffix, so an argument named body makes the call POST and its absence makes it GET.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class DidNumbersOrdersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IDidNumbersOrdersClient
    {
        public Task<Response<GetDidNumberListResult, GetDidNumberListErrorCodes>> DidNumbersAsync(bool? originalCurrency, int? pageNumber, int? pageSize, IEnumerable<string> country, IEnumerable<string> area, bool? smsSupport) => DidNumbersAsync(originalCurrency, pageNumber, pageSize, country, area, smsSupport, default);
        /// <summary>
        /// Sends GET .../did-numbers. country and area expand into one query pair per item, e.g.
        /// country=US&amp;country=MX. Null filters, such as an unset smsSupport, are omitted.
        /// </summary>
        public Task<Response<GetDidNumberListResult, GetDidNumberListErrorCodes>> DidNumbersAsync(bool? originalCurrency, int? pageNumber, int? pageSize, IEnumerable<string> country, IEnumerable<string> area, bool? smsSupport, CancellationToken cancellationToken) => SendAsync(new { originalCurrency, pageNumber, pageSize, country, area, smsSupport }, cancellationToken);

        public Task<Response<GetDidNumberPriceDetailsResultDto, GetDidNumberPriceDetailsErrorCodes>> PriceDetailsAsync(GetDidNumberPriceDetailsRequest body) => PriceDetailsAsync(body, default);
        /// <summary>
        /// Because it is passed as body, the request is sent as JSON with camelCase keys, number
        /// and period, in a POST to .../price-details.
        /// </summary>
        public Task<Response<GetDidNumberPriceDetailsResultDto, GetDidNumberPriceDetailsErrorCodes>> PriceDetailsAsync(GetDidNumberPriceDetailsRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CreateCcDidInvoiceResultDto, CreateCcDidInvoiceErrorCodes>> CreateInvoiceAsync(CreateCcDidInvoiceRequest body) => CreateInvoiceAsync(body, default);
        /// <summary>
        /// Sends POST .../create-invoice with the number and period as a camelCase JSON body.
        /// </summary>
        public Task<Response<CreateCcDidInvoiceResultDto, CreateCcDidInvoiceErrorCodes>> CreateInvoiceAsync(CreateCcDidInvoiceRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetValidDidCountriesResultDto, GetValidDidCountriesErrorCodes>> CountriesAsync(GetValidDidCountriesRequest request) => CountriesAsync(request, default);
        /// <summary>
        /// Passed as request, so each property of GetValidDidCountriesRequest would become a query
        /// key. The class has none, so this is a bare GET .../countries, even when request is null.
        /// </summary>
        public Task<Response<GetValidDidCountriesResultDto, GetValidDidCountriesErrorCodes>> CountriesAsync(GetValidDidCountriesRequest request, CancellationToken cancellationToken) => SendAsync(new { request }, cancellationToken);

        public Task<Response<GetDidAreasResultDto, GetDidAreasRequestErrorCodes>> AreasAsync(CountryIso2? countryCode) => AreasAsync(countryCode, default);
        /// <summary>
        /// Sends GET .../areas?countryCode=N, where N is the enum's numeric value; for example, AE
        /// gives 1. A null countryCode sends no query.
        /// </summary>
        public Task<Response<GetDidAreasResultDto, GetDidAreasRequestErrorCodes>> AreasAsync(CountryIso2? countryCode, CancellationToken cancellationToken) => SendAsync(new { countryCode }, cancellationToken);

        public Task<Response<GetDidInformationResultDto, GetDidInformationErrorCodes>> OptionsAsync() => OptionsAsync(default);
        public Task<Response<GetDidInformationResultDto, GetDidInformationErrorCodes>> OptionsAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    public enum CreateCcDidInvoiceErrorCodes { UnknownNumber = 1 }

    public class CreateCcDidInvoiceRequest
    {
        public string Number { get; set; }

        public int Period { get; set; }
    }

    public class CreateCcDidInvoiceResultDto
    {
        public string TrxKey { get; set; }
    }

    public enum GetDidAreasRequestErrorCodes { UnsupportedCountry = 1 }

    public class GetDidAreasResultDto
    {
        public List<string> Areas { get; set; }
    }

    public enum GetDidInformationErrorCodes { }

    public class GetDidInformationResultDto
    {
        public List<int> Periods { get; set; }
    }

    /// <summary>
    /// Codes start at 1, leaving 0 unnamed. In a Response envelope, an absent code is null rather
    /// than 0.
    /// </summary>
    public enum GetDidNumberListErrorCodes { UnknownCountry = 1 }

    public class GetDidNumberListResult : Paginated<DidNumberDto>
    {
    }

    public enum GetDidNumberPriceDetailsErrorCodes { UnknownNumber = 1 }

    public class GetDidNumberPriceDetailsRequest
    {
        public string Number { get; set; }

        public int Period { get; set; }
    }

    public class GetDidNumberPriceDetailsResultDto
    {
        public decimal Price { get; set; }
    }

    public enum GetValidDidCountriesErrorCodes { }

    public class GetValidDidCountriesRequest
    {
    }

    public class GetValidDidCountriesResultDto
    {
        public List<CountryIso2> Countries { get; set; }
    }

    public class DidNumberDto
    {
        public string Number { get; set; }

        public CountryIso2 Country { get; set; }

        public string Area { get; set; }

        public bool SmsSupport { get; set; }

        public decimal Price { get; set; }

        public IsoCurrency Currency { get; set; }
    }
}
