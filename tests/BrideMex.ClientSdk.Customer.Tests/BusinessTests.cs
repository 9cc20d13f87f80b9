/*
 * Tests the business clients: businesses on subdomains, subscription-plan orders, business users
 * within extension ranges, and password login for those users. BusinessAsync signs in a fresh user
 * and creates a business on the given subdomain. It returns the requested typed client, the new
 * business id and the HttpClient, so every test has its own owner. The tests share one fixture and
 * a taken subdomain cannot be created again, so each test uses a different subdomain: "a", "p",
 * "u" and "l".
 */
namespace BrideMex.ClientSdk.Customer.Tests;

public class BusinessTests(StandIn api) : IClassFixture<StandIn>
{
    private async Task<(T, Guid, HttpClient)> BusinessAsync<T>(string subdomain)
    {
        var http = await api.SignInAsync();
        // The business is always created through BusinessesClient, whatever client type T the
        // caller asked for.
        return (api.Client<T>(http), (await api.Client<BusinessesClient>(http).BusinessesPostAsync(new() { Subdomain = subdomain })).Result.Id, http);
    }

    [Fact]
    public async Task ManagesBusinessesOnFreeSubdomains()
    {
        var (client, id, _) = await BusinessAsync<BusinessesClient>("a");
        // Once "a" holds a business, IsAvailableSubdomain gives false and a second business on it
        // gives SubdomainTaken.
        Assert.False((await client.IsAvailableSubdomainAsync("a")).Result);
        Assert.Equal(CreateBsBusinessErrorCodes.SubdomainTaken, (await client.BusinessesPostAsync(new() { Subdomain = "a" })).ErrorCode);
        await client.BusinessesPutAsync(id, new() { Name = "Co" });
        Assert.Equal("Co", (await client.BusinessesGetAsync()).Result.Businesses[0].Name);
    }

    [Fact]
    public async Task OrdersPlansInTheUsersCurrency()
    {
        var (client, id, http) = await BusinessAsync<BusinessOrdersClient>("p");
        // The server-side user's currency is switched to MXN directly through the fixture. Plans
        // are then listed in MXN by default but stay in USD when true is passed.
        api.Me(http).Currency = IsoCurrency.MXN;
        Assert.Equal((IsoCurrency.MXN, IsoCurrency.USD), ((await client.SubscriptionPlansAsync(null)).Result.Plans[0].Currency, (await client.SubscriptionPlansAsync(true)).Result.Plans[0].Currency));
        Assert.True((await client.BusinessOrdersAsync(new() { BusinessId = id, SubscriptionPlanId = 1 })).IsSuccess);
        // Leaving the plan id unset gives UnknownPlan, where plan 1 was accepted just above.
        Assert.Equal(CreateBsSubscriptionOrderErrorCodes.UnknownPlan, (await client.BusinessOrdersAsync(new() { BusinessId = id })).ErrorCode);
    }

    [Fact]
    public async Task ManagesUsersWithinTheExtensionRanges()
    {
        var (users, id, _) = await BusinessAsync<BusinessUsersClient>("u");
        var from = (await users.ExtensionRangesAsync()).Result.Ranges[0].From;
        // The first range's From is accepted below, while From - 1 lies outside every range and
        // gives ExtensionOutOfRange.
        Assert.Equal(CreateBsUserErrorCodes.ExtensionOutOfRange, (await users.BusinessUsersPostAsync(new() { BusinessId = id, Extension = from - 1 })).ErrorCode);
        // The returned user id is the key for the later update, subscription change and delete.
        var user = (await users.BusinessUsersPostAsync(new() { BusinessId = id, Extension = from })).Result;
        await users.BusinessUsersPutAsync(user, new() { Name = "Ana" });
        Assert.True((await users.UpdateSubscriptionAsync(new() { UserId = user, SubscriptionPlanId = 2 })).IsSuccess);
        // A page of size 1 must hold the renamed user, who is the only user in this business.
        Assert.Equal("Ana", (await users.BusinessUsersGetAsync(id, 1, 1)).Result.Items[0].Name);
        // Searching extensions by the text of From must return exactly that one extension.
        Assert.Equal([from], (await users.ExtensionsAsync($"{from}", 1, 1)).Result.Items);
        Assert.True((await users.BusinessUsersDeleteAsync(user)).IsSuccess);
    }

    [Fact]
    public async Task LogsAUserInByPassword()
    {
        var (users, id, http) = await BusinessAsync<BusinessUsersClient>("l");
        await users.BusinessUsersPostAsync(new() { BusinessId = id, Extension = 150, Username = "ana", Password = "pw" });
        var auth = api.Client<AuthClient>(http);
        // A username without its password gives InvalidCredentials.
        Assert.Equal(UserLoginErrorCodes.InvalidCredentials, (await auth.LoginAsync(new() { Username = "ana" })).ErrorCode);
        // The business user's access token replaces the owner's bearer header on the same
        // HttpClient, so the next call runs as that user.
        http.DefaultRequestHeaders.Authorization = new("Bearer", (await auth.LoginAsync(new() { Username = "ana", Password = "pw" })).Result.AccessToken);
        var info = (await users.InfoAsync()).Result;
        // Info must report the business created above and the extension 150 given at creation.
        Assert.Equal((id, 150), (info.Business.Id, info.Extension));
    }
}
