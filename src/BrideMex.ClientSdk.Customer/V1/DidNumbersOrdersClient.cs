namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class DidNumbersOrdersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IDidNumbersOrdersClient
    {
        public Task<Response<GetDidNumberListResult, GetDidNumberListErrorCodes>> DidNumbersAsync(bool? originalCurrency, int? pageNumber, int? pageSize, IEnumerable<string> country, IEnumerable<string> area, bool? smsSupport) => DidNumbersAsync(originalCurrency, pageNumber, pageSize, country, area, smsSupport, default);
        public Task<Response<GetDidNumberListResult, GetDidNumberListErrorCodes>> DidNumbersAsync(bool? originalCurrency, int? pageNumber, int? pageSize, IEnumerable<string> country, IEnumerable<string> area, bool? smsSupport, CancellationToken cancellationToken) => SendAsync(new { originalCurrency, pageNumber, pageSize, country, area, smsSupport }, cancellationToken);

        public Task<Response<GetDidNumberPriceDetailsResultDto, GetDidNumberPriceDetailsErrorCodes>> PriceDetailsAsync(GetDidNumberPriceDetailsRequest body) => PriceDetailsAsync(body, default);
        public Task<Response<GetDidNumberPriceDetailsResultDto, GetDidNumberPriceDetailsErrorCodes>> PriceDetailsAsync(GetDidNumberPriceDetailsRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CreateCcDidInvoiceResultDto, CreateCcDidInvoiceErrorCodes>> CreateInvoiceAsync(CreateCcDidInvoiceRequest body) => CreateInvoiceAsync(body, default);
        public Task<Response<CreateCcDidInvoiceResultDto, CreateCcDidInvoiceErrorCodes>> CreateInvoiceAsync(CreateCcDidInvoiceRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetValidDidCountriesResultDto, GetValidDidCountriesErrorCodes>> CountriesAsync(GetValidDidCountriesRequest request) => CountriesAsync(request, default);
        public Task<Response<GetValidDidCountriesResultDto, GetValidDidCountriesErrorCodes>> CountriesAsync(GetValidDidCountriesRequest request, CancellationToken cancellationToken) => SendAsync(new { request }, cancellationToken);

        public Task<Response<GetDidAreasResultDto, GetDidAreasRequestErrorCodes>> AreasAsync(CountryIso2? countryCode) => AreasAsync(countryCode, default);
        public Task<Response<GetDidAreasResultDto, GetDidAreasRequestErrorCodes>> AreasAsync(CountryIso2? countryCode, CancellationToken cancellationToken) => SendAsync(new { countryCode }, cancellationToken);

        public Task<Response<GetDidInformationResultDto, GetDidInformationErrorCodes>> OptionsAsync() => OptionsAsync(default);
        public Task<Response<GetDidInformationResultDto, GetDidInformationErrorCodes>> OptionsAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    public enum CreateCcDidInvoiceErrorCodes { }

    public class CreateCcDidInvoiceRequest
    {
    }

    public class CreateCcDidInvoiceResultDto
    {
    }

    public enum GetDidAreasRequestErrorCodes { }

    public class GetDidAreasResultDto
    {
    }

    public enum GetDidInformationErrorCodes { }

    public class GetDidInformationResultDto
    {
    }

    public enum GetDidNumberListErrorCodes { }

    public class GetDidNumberListResult
    {
    }

    public enum GetDidNumberPriceDetailsErrorCodes { }

    public class GetDidNumberPriceDetailsRequest
    {
    }

    public class GetDidNumberPriceDetailsResultDto
    {
    }

    public enum GetValidDidCountriesErrorCodes { }

    public class GetValidDidCountriesRequest
    {
    }

    public class GetValidDidCountriesResultDto
    {
    }
}
