/*
 * Client for call-rate lookups under /api/v1/platform-rates, by country code or by one or more
 * destination numbers, in a given currency. All three calls are GET requests whose query keys are
 * the method parameter names.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class PlatformRatesClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IPlatformRatesClient
    {
        public Task<Response<List<AreaRateDto>, GetCallRatesByCountryCodeErrorCodes>> CallRatesByCountryCodeAsync(string countryCode, string currency) => CallRatesByCountryCodeAsync(countryCode, currency, default);
        /// <summary>
        /// Sends GET .../call-rates-by-country-code with countryCode and currency. The result is a
        /// bare list, but the error-code enum is still the last generic argument that the verb
        /// check reads.
        /// </summary>
        public Task<Response<List<AreaRateDto>, GetCallRatesByCountryCodeErrorCodes>> CallRatesByCountryCodeAsync(string countryCode, string currency, CancellationToken cancellationToken) => SendAsync(new { countryCode, currency }, cancellationToken);

        public Task<Response<List<AreaRateDto>, GetCallRatesByDestinationNumberErrorCodes>> CallRatesByDestinationNumberAsync(string destinationNumber, string currency) => CallRatesByDestinationNumberAsync(destinationNumber, currency, default);
        /// <summary>
        /// The destination number is URL-escaped, so a leading + is sent as %2B.
        /// </summary>
        public Task<Response<List<AreaRateDto>, GetCallRatesByDestinationNumberErrorCodes>> CallRatesByDestinationNumberAsync(string destinationNumber, string currency, CancellationToken cancellationToken) => SendAsync(new { destinationNumber, currency }, cancellationToken);

        public Task<Response<GetCallRatesByDestinationNumbersResultDto, GetCallRatesByDestinationNumbersErrorCodes>> CallRatesByDestinationNumbersAsync(IEnumerable<string> destinationNumbers, string currency) => CallRatesByDestinationNumbersAsync(destinationNumbers, currency, default);
        /// <summary>
        /// Each number becomes its own pair, so two numbers give
        /// destinationNumbers=a&amp;destinationNumbers=b, followed by currency.
        /// </summary>
        public Task<Response<GetCallRatesByDestinationNumbersResultDto, GetCallRatesByDestinationNumbersErrorCodes>> CallRatesByDestinationNumbersAsync(IEnumerable<string> destinationNumbers, string currency, CancellationToken cancellationToken) => SendAsync(new { destinationNumbers, currency }, cancellationToken);
    }

    public class AreaRateDto
    {
        public string Area { get; set; }

        public string Prefix { get; set; }

        public decimal Rate { get; set; }

        public IsoCurrency Currency { get; set; }
    }

    /// <summary>
    /// The three lookup enums share numbering: 1 is an unknown currency, and 2 an unknown country
    /// code or destination number.
    /// </summary>
    public enum GetCallRatesByCountryCodeErrorCodes { UnknownCurrency = 1, UnknownCountryCode = 2 }

    public enum GetCallRatesByDestinationNumberErrorCodes { UnknownCurrency = 1, UnknownDestinationNumber = 2 }

    public enum GetCallRatesByDestinationNumbersErrorCodes { UnknownCurrency = 1, UnknownDestinationNumber = 2 }

    public class GetCallRatesByDestinationNumbersResultDto
    {
        public List<AreaRateDto> Rates { get; set; }
    }
}
