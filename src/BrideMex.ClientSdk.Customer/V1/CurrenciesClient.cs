/*
 * Client for the currency endpoints under /api/v1/currencies. Each method forwards its arguments
 * to ClientBase.SendAsync, which builds the request from the method and parameter names.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class CurrenciesClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ICurrenciesClient
    {
        /// <summary>
        /// The name equals the client name and there is no body, so this is GET /api/v1/currencies.
        /// </summary>
        public Task<Response<GetCurrencyListDto, GetCurrencyListErrorCodes>> CurrenciesAsync() => CurrenciesAsync(default);
        public Task<Response<GetCurrencyListDto, GetCurrencyListErrorCodes>> CurrenciesAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<ExchangeMoneyResult, ExchangeMoneyErrorCodes>> ExchangeMoneyAsync(decimal? amount, string srcCurrency, string dstCurrency) => ExchangeMoneyAsync(amount, srcCurrency, dstCurrency, default);
        /// <summary>
        /// Sends GET /api/v1/currencies/exchange-money with amount, srcCurrency and dstCurrency as
        /// query keys. A null argument is left out, and an amount of 12.5 is sent as 12.5.
        /// </summary>
        public Task<Response<ExchangeMoneyResult, ExchangeMoneyErrorCodes>> ExchangeMoneyAsync(decimal? amount, string srcCurrency, string dstCurrency, CancellationToken cancellationToken) => SendAsync(new { amount, srcCurrency, dstCurrency }, cancellationToken);
    }

    public enum ExchangeMoneyErrorCodes { UnknownCurrency = 1 }

    public class ExchangeMoneyResult
    {
        public decimal Amount { get; set; }
    }

    public class GetCurrencyListDto
    {
        public List<CurrencyDto> Currencies { get; set; }
    }

    public enum GetCurrencyListErrorCodes { }

    public class CurrencyDto
    {
        public IsoCurrency Code { get; set; }

        public string Name { get; set; }

        public decimal Rate { get; set; }
    }
}
