/*
 * Exercises the call-related customer endpoints (rates, callbacks, callback timeouts, termination
 * causes and call history) through the generated SDK clients against the in-memory host from
 * StandIn. Every test signs in its own fresh user, so calls placed or cancelled in one test never
 * appear in another's results. Each test checks a success result and then one error code the
 * server returns for bad input.
 */
namespace BrideMex.ClientSdk.Customer.Tests;

public class CallsTests(StandIn api) : IClassFixture<StandIn>
{
    /// <summary>
    /// Mx starts with "+52", the country code queried in QuotesRates, and the prefix FiltersHistory
    /// matches; Us does not.
    /// </summary>
    const string Mx = "+5255123456", Us = "+1202555010";

    [Fact]
    public async Task QuotesRates()
    {
        var rates = api.Client<PlatformRatesClient>(await api.SignInAsync());
        Assert.Equal(2, (await rates.CallRatesByCountryCodeAsync("52", "EUR")).Result.Count);
        Assert.Equal(0.09m, (await rates.CallRatesByDestinationNumberAsync(Mx, "EUR")).Result[0].Rate);
        Assert.Equal(0.04m, (await rates.CallRatesByDestinationNumbersAsync([Mx, Us], "GBP")).Result.Rates[1].Rate);
        // An unknown country code comes back as an ErrorCode on the response rather than as an
        // exception.
        Assert.Equal(GetCallRatesByCountryCodeErrorCodes.UnknownCountryCode, (await rates.CallRatesByCountryCodeAsync("0", "EUR")).ErrorCode);
    }

    [Fact]
    public async Task CancelsCallbacks()
    {
        var http = await api.SignInAsync();
        var callback = api.Client<CallbackClient>(http);
        // The id returned here is reused both for cancelling and for the status lookup through a
        // second client built on the same signed-in HttpClient.
        var id = (await callback.InitiateAsync(new() { CallerId = Us, Destination = Mx })).Result.CallbackId;
        await callback.CancelAsync(id);
        Assert.Equal("ORIGINATOR_CANCEL", (await api.Client<CallClient>(http).CallbackStatusAsync(id)).Result.Status);
        // Id 0 matches no callback, so cancelling it yields UnknownCallback.
        Assert.Equal(CancelCallbackErrorCodes.UnknownCallback, (await callback.CancelAsync(0)).ErrorCode);
    }

    [Fact]
    public async Task TimesCallbacksOut()
    {
        var http = await api.SignInAsync();
        // The balance is written straight onto the stored user before the timeout is requested, so
        // the 1800-second result reflects that balance of 3.
        api.Me(http).Balance = 3;
        var call = api.Client<CallClient>(http);
        Assert.Equal(1800, (await call.CallbackTimeoutAsync(new() { Destination = Mx })).Result.TimeoutSeconds);
        // A request with no Destination is answered with UnknownDestination.
        Assert.Equal(GetCallbackTimeoutErrorCodes.UnknownDestination, (await call.CallbackTimeoutAsync(new())).ErrorCode);
    }

    [Fact]
    public async Task ListsTerminateCauses()
    {
        var call = api.Client<CallClient>(await api.SignInAsync());
        Assert.Equal(2, (await call.TerminationCausesAsync(new() { To = 127 })).Result.TerminateCauses.Count);
        Assert.Equal(GetTerminateCauseErrorCodes.InvalidRange, (await call.TerminationCausesAsync(new() { From = 9 })).ErrorCode);
    }

    [Fact]
    public async Task FiltersHistory()
    {
        var call = api.Client<CallClient>(await api.SignInAsync());
        await call.CallbackAsync(new() { CallerId = Us, Destination = Mx });
        await call.CallbackAsync(new() { CallerId = Us, Destination = Us });
        var now = DateTimeOffset.UtcNow;
        // Of the two callbacks just placed, only the one to Mx has a destination starting with
        // "+52" inside the last day, so exactly one item comes back.
        Assert.Single((await call.HistoryAsync(1, 5, now.AddDays(-1), now, null, null, "+52", "StartsWith", null, [CallType.Callback, CallType.Outgoing], null, Mx)).Result.Items);
        // A start date one day after the end date is rejected as InvalidDateRange.
        Assert.Equal(GetCallHistoryListErrorCodes.InvalidDateRange, (await call.HistoryAsync(1, 5, now.AddDays(1), now, null, null, null, null, null, null, null, null)).ErrorCode);
    }
}
