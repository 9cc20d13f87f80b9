// Stand-in routes for calls: rates, callbacks on the call switch, terminate causes and call history.
using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi;

public record CallsSeed(List<AreaRateDto> Rates, List<TerminateCauseDto> TerminateCauses);

public partial class User
{
    public readonly List<CallHistoryDto> Calls = [];
}

public static class CallsRoutes
{
    public static void MapCalls(this WebApplication app)
    {
        app.MapGet("api/v1/platform-rates/call-rates-by-country-code", (Store s, string countryCode, string currency) => Rates(s, currency) is not { } all ? Fail(GetCallRatesByCountryCodeErrorCodes.UnknownCurrency) : all.FindAll(r => r.Prefix.StartsWith("+" + countryCode)) is { Count: > 0 } areas ? Ok(areas) : Fail(GetCallRatesByCountryCodeErrorCodes.UnknownCountryCode));
        app.MapGet("api/v1/platform-rates/call-rates-by-destination-number", (Store s, string destinationNumber, string currency) => Rates(s, currency) is not { } all ? Fail(GetCallRatesByDestinationNumberErrorCodes.UnknownCurrency) : Rate(all, destinationNumber) is { } rate ? Ok(new[] { rate }) : Fail(GetCallRatesByDestinationNumberErrorCodes.UnknownDestinationNumber));
        app.MapGet("api/v1/platform-rates/call-rates-by-destination-numbers", (Store s, string[] destinationNumbers, string currency) => Rates(s, currency) is not { } all ? Fail(GetCallRatesByDestinationNumbersErrorCodes.UnknownCurrency) : destinationNumbers.Select(n => Rate(all, n)).ToList() is var rates && rates.Contains(null) ? Fail(GetCallRatesByDestinationNumbersErrorCodes.UnknownDestinationNumber) : Ok(new GetCallRatesByDestinationNumbersResultDto { Rates = rates }));
        Delegate callback = (HttpContext c, Store s, CallbackRequest body) =>
        {
            if (!Store.IsPhone(body.CallerId) || Rate(Rates(s), body.Destination) == null)
            {
                return Fail(CallbackRequestErrorCodes.InvalidNumber);
            }
            c.Me().Calls.Add(new CallHistoryDto { Id = c.Me().Calls.Count + 1, CallerId = body.CallerId, Destination = body.Destination, CallType = CallType.Callback, Direction = "Outbound", StartedAt = DateTimeOffset.UtcNow });
            return Ok(new CallbackResultDto { CallbackId = c.Me().Calls.Count });
        };
        app.MapPost("api/v1/call/callback", callback);
        app.MapPost("api/v1/callback/initiate", callback);
        app.MapGet("api/v1/call/callback-status/{id}", (HttpContext c, long id) => c.Me().Calls.Find(x => x.Id == id) is { } call ? Ok(new GetCallbackStatusResultDto { Status = call.TerminateCause ?? "InProgress" }) : Fail(GetCallbackStatusErrorCodes.UnknownCallback));
        app.MapGet("api/v1/callback/cancel", (HttpContext c, long callbackId) => c.Me().Calls.Find(x => x.Id == callbackId) is { } call ? Done(() => call.TerminateCause ??= "ORIGINATOR_CANCEL") : Fail(CancelCallbackErrorCodes.UnknownCallback));
        app.MapPost("api/v1/call/callback-timeout", (HttpContext c, Store s, GetCallbackTimeoutRequest body) => Rate(Rates(s, c.Me().Currency.ToString()), body.Destination) is { } rate ? Ok(new GetCallbackTimeoutResultDto { TimeoutSeconds = (int)(c.Me().Balance / rate.Rate * 60) }) : Fail(GetCallbackTimeoutErrorCodes.UnknownDestination));
        app.MapGet("api/v1/call/termination-causes", (Store s, int from, int to) => from > to ? Fail(GetTerminateCauseErrorCodes.InvalidRange) : Ok(new GetTerminateCauseListDto { TerminateCauses = s.Seed<CallsSeed>("calls").TerminateCauses.FindAll(t => t.Code >= from && t.Code <= to) }));
        app.MapGet("api/v1/call/history", (HttpContext c, int? pageNumber, int? pageSize, DateTimeOffset? fromDate, DateTimeOffset? toDate, string callerId, string callerIdQueryType, string destination, string destinationQueryType, string[] terminateCause, CallType[] callTypes, string direction, string participantNumber) =>
            fromDate > toDate ? Fail(GetCallHistoryListErrorCodes.InvalidDateRange) : Ok(Page(c.Me().Calls.Where(x => !(x.StartedAt < fromDate || x.StartedAt > toDate) && Match(x.CallerId, callerId, callerIdQueryType) && Match(x.Destination, destination, destinationQueryType)
                && In(terminateCause, x.TerminateCause) && In(callTypes, x.CallType) && Match(x.Direction, direction) && (Match(x.CallerId, participantNumber) || x.Destination == participantNumber)), pageNumber, pageSize)));
    }

    static List<AreaRateDto> Rates(Store s, string currency = "USD") => Enum.TryParse<IsoCurrency>(currency, out var to) && s.Currencies.Any(c => c.Code == to) ? s.Seed<CallsSeed>("calls").Rates.Select(r => new AreaRateDto { Area = r.Area, Prefix = r.Prefix, Rate = s.Convert(r.Rate, r.Currency, to), Currency = to }).ToList() : null;

    static AreaRateDto Rate(List<AreaRateDto> rates, string number) => rates.Where(r => number?.StartsWith(r.Prefix) == true).MaxBy(r => r.Prefix.Length);

    static bool Match(string value, string filter, string queryType = null) => filter == null || (queryType == "StartsWith" ? value.StartsWith(filter) : queryType == "Contains" ? value.Contains(filter) : value == filter);

    static bool In<T>(T[] list, T value) => list.Length == 0 || list.Contains(value);
}
