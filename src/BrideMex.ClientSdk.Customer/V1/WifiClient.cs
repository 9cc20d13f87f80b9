namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class WifiClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IWifiClient
    {
        public Task<Response<GetSupportedCountriesResult, GetSupportedCountriesErrorCodes>> SupportedCountriesAsync() => SupportedCountriesAsync(default);
        public Task<Response<GetSupportedCountriesResult, GetSupportedCountriesErrorCodes>> SupportedCountriesAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<GetTerritoryDataPlansResult, GetTerritoryDataPlansErrorCodes>> TerritoryDataPlansAsync(string countryCode, bool? fromInput) => TerritoryDataPlansAsync(countryCode, fromInput, default);
        public Task<Response<GetTerritoryDataPlansResult, GetTerritoryDataPlansErrorCodes>> TerritoryDataPlansAsync(string countryCode, bool? fromInput, CancellationToken cancellationToken) => SendAsync(new { countryCode, fromInput }, cancellationToken);

        public Task<Response<WifiCredentialsDto, GetWifiCredentialsErrorCodes>> CredentialsAsync(string countryCode) => CredentialsAsync(countryCode, default);
        public Task<Response<WifiCredentialsDto, GetWifiCredentialsErrorCodes>> CredentialsAsync(string countryCode, CancellationToken cancellationToken) => SendAsync(new { countryCode }, cancellationToken);

        public Task<Response<GetUserRemainingTrafficResult, GetUserRemainingTrafficErrorCodes>> RemainingTrafficAsync() => RemainingTrafficAsync(default);
        public Task<Response<GetUserRemainingTrafficResult, GetUserRemainingTrafficErrorCodes>> RemainingTrafficAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<WifiCredentialsDto, ActivateGiftDataPlanErrorCodes>> ActivateWelcomeGiftAsync(ActivateGiftDataPlanRequest body) => ActivateWelcomeGiftAsync(body, default);
        public Task<Response<WifiCredentialsDto, ActivateGiftDataPlanErrorCodes>> ActivateWelcomeGiftAsync(ActivateGiftDataPlanRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<PurchaseTrafficResultDto, PurchaseTrafficErrorCodes>> PurchaseTrafficAsync(PurchaseTrafficRequest body) => PurchaseTrafficAsync(body, default);
        public Task<Response<PurchaseTrafficResultDto, PurchaseTrafficErrorCodes>> PurchaseTrafficAsync(PurchaseTrafficRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CalculateCustomTrafficResult, CalculateCustomTrafficErrorCodes>> CalculateCustomTrafficAsync(string territoryCode, decimal? amount) => CalculateCustomTrafficAsync(territoryCode, amount, default);
        public Task<Response<CalculateCustomTrafficResult, CalculateCustomTrafficErrorCodes>> CalculateCustomTrafficAsync(string territoryCode, decimal? amount, CancellationToken cancellationToken) => SendAsync(new { territoryCode, amount }, cancellationToken);

        public Task<Response<RedeemVoucherForTrafficResult, RedeemVoucherForTrafficErrorCodes>> RedeemAsync(RedeemVoucherForTrafficRequest body) => RedeemAsync(body, default);
        public Task<Response<RedeemVoucherForTrafficResult, RedeemVoucherForTrafficErrorCodes>> RedeemAsync(RedeemVoucherForTrafficRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> UsedVouchersAsync(int? pageNumber, int? pageSize) => UsedVouchersAsync(pageNumber, pageSize, default);
        public Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> UsedVouchersAsync(int? pageNumber, int? pageSize, CancellationToken cancellationToken) => SendAsync(new { pageNumber, pageSize }, cancellationToken);
    }

    public enum ActivateGiftDataPlanErrorCodes { }

    public class ActivateGiftDataPlanRequest
    {
    }

    public enum CalculateCustomTrafficErrorCodes { }

    public class CalculateCustomTrafficResult
    {
    }

    public enum GetSupportedCountriesErrorCodes { }

    public class GetSupportedCountriesResult
    {
    }

    public enum GetTerritoryDataPlansErrorCodes { }

    public class GetTerritoryDataPlansResult
    {
    }

    public enum GetUserRemainingTrafficErrorCodes { }

    public class GetUserRemainingTrafficResult
    {
    }

    public enum GetWifiCredentialsErrorCodes { }

    public enum PurchaseTrafficErrorCodes { }

    public class PurchaseTrafficRequest
    {
    }

    public class PurchaseTrafficResultDto
    {
    }

    public enum RedeemVoucherForTrafficErrorCodes { }

    public class RedeemVoucherForTrafficRequest
    {
    }

    public class RedeemVoucherForTrafficResult
    {
    }

    public class WifiCredentialsDto
    {
    }
}
