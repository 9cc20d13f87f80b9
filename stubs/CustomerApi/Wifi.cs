// Stand-in routes for Wi-Fi.
using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi;

public record WifiSeed(List<SupportedCountryDto> Countries, List<DataPlanDto> Plans, Dictionary<string, DataPlanDto> Vouchers);

public partial class User
{
    public readonly List<DataPlanDto> Traffic = [];
    public WifiCredentialsDto Wifi => field ??= new() { Password = Store.NewKey() };
    public DataPlanDto Gift;
}

public static class WifiRoutes
{
    public static void MapWifi(this WebApplication app)
    {
        var wifi = app.MapGroup("api/v1/wifi");
        wifi.MapGet("supported-countries", (Store s) => Ok(new GetSupportedCountriesResult { Countries = Seed(s).Countries }));
        wifi.MapGet("territory-data-plans", (Store s, string countryCode) => Seed(s).Plans.FindAll(p => $"{p.CountryCode}" == countryCode) is [_, ..] plans ? Ok(new GetTerritoryDataPlansResult { DataPlans = plans }) : Fail(GetTerritoryDataPlansErrorCodes.UnknownCountry));
        wifi.MapGet("calculate-custom-traffic", (HttpContext c, Store s, string territoryCode, decimal? amount) => Custom(s, c.Me(), territoryCode, amount) is { } plan ? Ok(new CalculateCustomTrafficResult { DataGb = plan.DataGb }) : Fail(CalculateCustomTrafficErrorCodes.UnknownTerritoryOrInvalidAmount));
        wifi.MapPost("activate-welcome-gift", (HttpContext c, Store s, ActivateGiftDataPlanRequest body) =>
            Seed(s).Plans.Find(p => body.DataPlanId == null || p.Id == body.DataPlanId) is not { } plan ? Fail(ActivateGiftDataPlanErrorCodes.UnknownDataPlan)
            : c.Me().Gift != null ? Fail(ActivateGiftDataPlanErrorCodes.GiftAlreadyActivated)
            : Ok(Add(c.Me().Traffic, c.Me().Gift = plan, c.Me().Wifi)));
        wifi.MapPost("purchase-traffic", (HttpContext c, Store s, PurchaseTrafficRequest body) =>
            (Seed(s).Plans.Find(p => p.Id == body.DataPlanId) ?? Custom(s, c.Me(), body.TerritoryCode, body.Amount)) is not { } plan ? Fail(PurchaseTrafficErrorCodes.UnknownDataPlanOrInvalidAmount)
            : s.Convert(plan.Price, plan.Currency, c.Me().Currency) is var price && price <= c.Me().Balance ? Ok(Add(c.Me().Traffic, plan, new PurchaseTrafficResultDto { DataGb = plan.DataGb, Balance = c.Me().Balance -= price }))
            : Fail(PurchaseTrafficErrorCodes.InsufficientBalance));
        wifi.MapPost("redeem", (HttpContext c, Store s, RedeemVoucherForTrafficRequest body) =>
            !Seed(s).Vouchers.TryGetValue(body.Code ?? "", out var plan) ? Fail(RedeemVoucherForTrafficErrorCodes.UnknownVoucher)
            : s.UsedVouchers.Any(v => v.Voucher.Code == body.Code) ? Fail(RedeemVoucherForTrafficErrorCodes.VoucherAlreadyUsed)
            : Ok(Add(s.UsedVouchers, (c.Me(), new ExecutedVoucherDto { Code = body.Code, ExecutedAt = DateTimeOffset.UtcNow }), Add(c.Me().Traffic, plan, new RedeemVoucherForTrafficResult { DataGb = plan.DataGb }))));
        wifi.MapGet("remaining-traffic", (HttpContext c) => Ok(new GetUserRemainingTrafficResult { DataPlans = c.Me().Traffic }));
        wifi.MapGet("credentials", (HttpContext c, string countryCode) => c.Me().Traffic.Any(p => $"{p.CountryCode}" == countryCode) ? Ok(c.Me().Wifi) : Fail(GetWifiCredentialsErrorCodes.NoDataInCountry));
    }

    private static WifiSeed Seed(Store s) => s.Seed<WifiSeed>("wifi");

    private static DataPlanDto Custom(Store s, User me, string code, decimal? amount) => Seed(s).Countries.Find(c => $"{c.CountryCode}" == code) is { } c && amount > 0 ? new DataPlanDto { CountryCode = c.CountryCode, DataGb = s.Convert(amount.Value, me.Currency, c.Currency) / c.PricePerGb, Price = amount.Value, Currency = me.Currency } : null;

    private static object Add<T>(List<T> items, T item, object result)
    {
        items.Add(item);
        return result;
    }
}
