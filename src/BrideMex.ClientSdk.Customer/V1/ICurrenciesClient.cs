
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ICurrenciesClient
    {
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCurrencyListDto, GetCurrencyListErrorCodes>> CurrenciesAsync();

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCurrencyListDto, GetCurrencyListErrorCodes>> CurrenciesAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<ExchangeMoneyResult, ExchangeMoneyErrorCodes>> ExchangeMoneyAsync(decimal? amount, string srcCurrency, string dstCurrency);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<ExchangeMoneyResult, ExchangeMoneyErrorCodes>> ExchangeMoneyAsync(decimal? amount, string srcCurrency, string dstCurrency, System.Threading.CancellationToken cancellationToken);
    }
}
