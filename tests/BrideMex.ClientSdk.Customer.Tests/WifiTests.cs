/*
 * Tests the Wi-Fi data client: supported countries, territory plans, custom traffic pricing, the
 * welcome gift, purchases, voucher redemption, remaining traffic and credentials. xUnit builds a
 * new instance of the class for each test, so InitializeAsync signs in a separate user per test
 * while the StandIn host is shared; that lets two tests each activate the one-time gift.
 */
namespace BrideMex.ClientSdk.Customer.Tests;

public class WifiTests(StandIn api) : IClassFixture<StandIn>, IAsyncLifetime
{
    private HttpClient http;
    private WifiClient wifi;

    /// <summary>
    /// Stores both the signed-in HttpClient and the client, since PurchasesTraffic needs http to
    /// find its user.
    /// </summary>
    public async Task InitializeAsync() => wifi = api.Client<WifiClient>(http = await api.SignInAsync());

    public Task DisposeAsync() => Task.CompletedTask;

    [Fact]
    public async Task ListsCountries() => Assert.Equal(2, (await wifi.SupportedCountriesAsync()).Result.Countries.Count);

    [Fact]
    public async Task ListsPlans() => Assert.Equal((1, GetTerritoryDataPlansErrorCodes.UnknownCountry), ((await wifi.TerritoryDataPlansAsync("MX", null)).Result.DataPlans.Count, (await wifi.TerritoryDataPlansAsync("ZZ", null)).ErrorCode));

    /// <summary>
    /// 10 of traffic in MX is 2.5 GB, while an amount of 0 is refused.
    /// </summary>
    [Fact]
    public async Task CalculatesCustomTraffic() => Assert.Equal((2.5m, CalculateCustomTrafficErrorCodes.UnknownTerritoryOrInvalidAmount), ((await wifi.CalculateCustomTrafficAsync("MX", 10)).Result.DataGb, (await wifi.CalculateCustomTrafficAsync("MX", 0)).ErrorCode));

    /// <summary>
    /// The second activation is refused even without a plan id, because the gift was already taken.
    /// </summary>
    [Fact]
    public async Task ActivatesTheGiftOnce() => Assert.Equal((true, ActivateGiftDataPlanErrorCodes.GiftAlreadyActivated), ((await wifi.ActivateWelcomeGiftAsync(new() { DataPlanId = 2 })).IsSuccess, (await wifi.ActivateWelcomeGiftAsync(new())).ErrorCode));

    [Fact]
    public async Task PurchasesTraffic()
    {
        api.Store.TopUp(api.Me(http), 10m, IsoCurrency.USD);
        // Buying 4 of custom MX traffic takes the 10 top-up down to 6, which is then too little
        // for plan 2.
        Assert.Equal(6m, (await wifi.PurchaseTrafficAsync(new() { TerritoryCode = "MX", Amount = 4 })).Result.Balance);
        Assert.Equal(PurchaseTrafficErrorCodes.InsufficientBalance, (await wifi.PurchaseTrafficAsync(new() { DataPlanId = 2 })).ErrorCode);
    }

    /// <summary>
    /// One redemption gives 1 GB, the repeat is refused, and only the first counts as used.
    /// </summary>
    [Fact]
    public async Task RedeemsAVoucherOnce() => Assert.Equal((1m, RedeemVoucherForTrafficErrorCodes.VoucherAlreadyUsed, 1), ((await wifi.RedeemAsync(new() { Code = "WIFI1" })).Result.DataGb, (await wifi.RedeemAsync(new() { Code = "WIFI1" })).ErrorCode, (await wifi.UsedVouchersAsync(1, 9)).Result.TotalCount));

    [Fact]
    public async Task GivesTrafficAndCredentials()
    {
        // Credentials for MX fail before the user holds any data there; after the gift, the
        // remaining traffic shows 0.5 GB and the credentials carry the gift's password.
        Assert.Equal(GetWifiCredentialsErrorCodes.NoDataInCountry, (await wifi.CredentialsAsync("MX")).ErrorCode);
        var gift = (await wifi.ActivateWelcomeGiftAsync(new())).Result;
        Assert.Equal((0.5m, gift.Password), ((await wifi.RemainingTrafficAsync()).Result.DataPlans[0].DataGb, (await wifi.CredentialsAsync("MX")).Result.Password));
    }
}
