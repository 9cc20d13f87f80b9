/*
 * Covers Wi-Fi data: supported countries, a territory's data plans, credentials, remaining
 * traffic, and purchasing, pricing or redeeming traffic. Each operation in WifiClient is a pair of
 * overloads. The token-free overload passes default to the other, which calls SendAsync with an
 * anonymous object of its arguments, or null when it takes none. Several results reuse
 * DataPlanDto. UsedVouchersAsync shares ExecutedVouchersList and GetExecutedVouchersErrorCodes
 * with VouchersClient.VouchersAsync.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class WifiClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IWifiClient
    {
        public Task<Response<GetSupportedCountriesResult, GetSupportedCountriesErrorCodes>> SupportedCountriesAsync() => SupportedCountriesAsync(default);
        public Task<Response<GetSupportedCountriesResult, GetSupportedCountriesErrorCodes>> SupportedCountriesAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<GetTerritoryDataPlansResult, GetTerritoryDataPlansErrorCodes>> TerritoryDataPlansAsync(string countryCode, bool? fromInput) => TerritoryDataPlansAsync(countryCode, fromInput, default);
        /// <summary>
        /// fromInput is a nullable bool passed through untouched; the method gives null no meaning
        /// of its own.
        /// </summary>
        public Task<Response<GetTerritoryDataPlansResult, GetTerritoryDataPlansErrorCodes>> TerritoryDataPlansAsync(string countryCode, bool? fromInput, CancellationToken cancellationToken) => SendAsync(new { countryCode, fromInput }, cancellationToken);

        public Task<Response<WifiCredentialsDto, GetWifiCredentialsErrorCodes>> CredentialsAsync(string countryCode) => CredentialsAsync(countryCode, default);
        /// <summary>
        /// Returns WifiCredentialsDto, the same type that ActivateWelcomeGiftAsync returns.
        /// </summary>
        public Task<Response<WifiCredentialsDto, GetWifiCredentialsErrorCodes>> CredentialsAsync(string countryCode, CancellationToken cancellationToken) => SendAsync(new { countryCode }, cancellationToken);

        public Task<Response<GetUserRemainingTrafficResult, GetUserRemainingTrafficErrorCodes>> RemainingTrafficAsync() => RemainingTrafficAsync(default);
        public Task<Response<GetUserRemainingTrafficResult, GetUserRemainingTrafficErrorCodes>> RemainingTrafficAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<WifiCredentialsDto, ActivateGiftDataPlanErrorCodes>> ActivateWelcomeGiftAsync(ActivateGiftDataPlanRequest body) => ActivateWelcomeGiftAsync(body, default);
        /// <summary>
        /// Activating the gift answers with credentials, not with a data amount, and
        /// GiftAlreadyActivated in its error enum covers a repeated activation.
        /// </summary>
        public Task<Response<WifiCredentialsDto, ActivateGiftDataPlanErrorCodes>> ActivateWelcomeGiftAsync(ActivateGiftDataPlanRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<PurchaseTrafficResultDto, PurchaseTrafficErrorCodes>> PurchaseTrafficAsync(PurchaseTrafficRequest body) => PurchaseTrafficAsync(body, default);
        /// <summary>
        /// The request can name a data plan or an amount with a territory, and the single code
        /// UnknownDataPlanOrInvalidAmount covers either route.
        /// </summary>
        public Task<Response<PurchaseTrafficResultDto, PurchaseTrafficErrorCodes>> PurchaseTrafficAsync(PurchaseTrafficRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CalculateCustomTrafficResult, CalculateCustomTrafficErrorCodes>> CalculateCustomTrafficAsync(string territoryCode, decimal? amount) => CalculateCustomTrafficAsync(territoryCode, amount, default);
        /// <summary>
        /// Takes territoryCode and a nullable amount directly, like the TerritoryCode and Amount in
        /// PurchaseTrafficRequest, and its result holds only DataGb.
        /// </summary>
        public Task<Response<CalculateCustomTrafficResult, CalculateCustomTrafficErrorCodes>> CalculateCustomTrafficAsync(string territoryCode, decimal? amount, CancellationToken cancellationToken) => SendAsync(new { territoryCode, amount }, cancellationToken);

        public Task<Response<RedeemVoucherForTrafficResult, RedeemVoucherForTrafficErrorCodes>> RedeemAsync(RedeemVoucherForTrafficRequest body) => RedeemAsync(body, default);
        public Task<Response<RedeemVoucherForTrafficResult, RedeemVoucherForTrafficErrorCodes>> RedeemAsync(RedeemVoucherForTrafficRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> UsedVouchersAsync(int? pageNumber, int? pageSize) => UsedVouchersAsync(pageNumber, pageSize, default);
        /// <summary>
        /// Has the same parameters, result and error types as VouchersClient.VouchersAsync.
        /// </summary>
        public Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> UsedVouchersAsync(int? pageNumber, int? pageSize, CancellationToken cancellationToken) => SendAsync(new { pageNumber, pageSize }, cancellationToken);
    }

    /// <summary>
    /// Codes start at 1, so 0 is not a named failure.
    /// </summary>
    public enum ActivateGiftDataPlanErrorCodes { UnknownDataPlan = 1, GiftAlreadyActivated = 2 }

    public class ActivateGiftDataPlanRequest
    {
        public int? DataPlanId { get; set; }
    }

    public enum CalculateCustomTrafficErrorCodes { UnknownTerritoryOrInvalidAmount = 1 }

    public class CalculateCustomTrafficResult
    {
        public decimal DataGb { get; set; }
    }

    public enum GetSupportedCountriesErrorCodes { }

    public class GetSupportedCountriesResult
    {
        public List<SupportedCountryDto> Countries { get; set; }
    }

    public enum GetTerritoryDataPlansErrorCodes { UnknownCountry = 1 }

    public class GetTerritoryDataPlansResult
    {
        public List<DataPlanDto> DataPlans { get; set; }
    }

    public enum GetUserRemainingTrafficErrorCodes { }

    public class GetUserRemainingTrafficResult
    {
        public List<DataPlanDto> DataPlans { get; set; }
    }

    public enum GetWifiCredentialsErrorCodes { NoDataInCountry = 1 }

    public enum PurchaseTrafficErrorCodes { UnknownDataPlanOrInvalidAmount = 1, InsufficientBalance = 2 }

    /// <summary>
    /// Every property is nullable or a reference type, so any of them can be left unset by the
    /// caller.
    /// </summary>
    public class PurchaseTrafficRequest
    {
        public int? DataPlanId { get; set; }

        public decimal? Amount { get; set; }

        public string TerritoryCode { get; set; }
    }

    public class PurchaseTrafficResultDto
    {
        public decimal DataGb { get; set; }

        public decimal Balance { get; set; }
    }

    public enum RedeemVoucherForTrafficErrorCodes { UnknownVoucher = 1, VoucherAlreadyUsed = 2 }

    public class RedeemVoucherForTrafficRequest
    {
        public string Code { get; set; }
    }

    public class RedeemVoucherForTrafficResult
    {
        public decimal DataGb { get; set; }
    }

    public class WifiCredentialsDto
    {
        public string Password { get; set; }
    }

    public class SupportedCountryDto
    {
        /// <summary>
        /// Typed as CountryIso2 here, while the client methods take country codes as plain strings.
        /// </summary>
        public CountryIso2 CountryCode { get; set; }

        public decimal PricePerGb { get; set; }

        public IsoCurrency Currency { get; set; }
    }

    /// <summary>
    /// Used by both GetTerritoryDataPlansResult and GetUserRemainingTrafficResult; Id is an int,
    /// the type carried as DataPlanId in ActivateGiftDataPlanRequest and PurchaseTrafficRequest.
    /// </summary>
    public class DataPlanDto
    {
        public int Id { get; set; }

        public CountryIso2 CountryCode { get; set; }

        public decimal DataGb { get; set; }

        public decimal Price { get; set; }

        public IsoCurrency Currency { get; set; }
    }
}
