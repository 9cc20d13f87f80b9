// Stand-in routes for DID number orders.
using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi;

public record DidSeed(List<int> Periods, List<DidNumberDto> Numbers);

public partial class Store
{
    public readonly HashSet<string> SoldDids = [];
}

public static class DidRoutes
{
    public static void MapDid(this WebApplication app)
    {
        var did = app.MapGroup("api/v1/did-numbers-orders");
        did.MapGet("did-numbers", (HttpContext c, Store s, bool? originalCurrency, int? pageNumber, int? pageSize, string[] country, string[] area, bool? smsSupport) => country.Except(Enum.GetNames<CountryIso2>()).Any() ? Fail(GetDidNumberListErrorCodes.UnknownCountry)
            : Ok(Page(ForSale(s, originalCurrency == true ? null : c.Me().Currency).Where(n => (country is [] || country.Contains(n.Country.ToString())) && (area is [] || area.Contains(n.Area)) && (smsSupport ?? n.SmsSupport) == n.SmsSupport), pageNumber, pageSize)));
        did.MapGet("countries", (Store s) => Ok(new GetValidDidCountriesResultDto { Countries = [.. ForSale(s).Select(n => n.Country).Distinct()] }));
        did.MapGet("areas", (Store s, CountryIso2? countryCode) => ForSale(s).Where(n => n.Country == countryCode).Select(n => n.Area).Distinct().ToList() is [_, ..] areas ? Ok(new GetDidAreasResultDto { Areas = areas }) : Fail(GetDidAreasRequestErrorCodes.UnsupportedCountry));
        did.MapGet("options", (Store s) => Ok(new GetDidInformationResultDto { Periods = s.Seed<DidSeed>("did").Periods }));
        did.MapPost("price-details", (HttpContext c, Store s, GetDidNumberPriceDetailsRequest body) => ForSale(s, c.Me().Currency).Find(n => n.Number == body.Number) is { } n ? Ok(new GetDidNumberPriceDetailsResultDto { Price = n.Price * body.Period }) : Fail(GetDidNumberPriceDetailsErrorCodes.UnknownNumber));
        did.MapPost("create-invoice", (HttpContext c, Store s, CreateCcDidInvoiceRequest body) => ForSale(s, c.Me().Currency).Find(n => n.Number == body.Number) is { } n ? Ok(new CreateCcDidInvoiceResultDto { TrxKey = s.Bill(c.Me(), n.Price * body.Period, n.Currency, "Invoice", () => s.SoldDids.Add(n.Number)).TrxKey }) : Fail(CreateCcDidInvoiceErrorCodes.UnknownNumber));
    }

    private static List<DidNumberDto> ForSale(Store s, IsoCurrency? to = null) => [.. s.Seed<DidSeed>("did").Numbers.Where(n => !s.SoldDids.Contains(n.Number)).Select(n => new DidNumberDto { Number = n.Number, Country = n.Country, Area = n.Area, SmsSupport = n.SmsSupport, Price = s.Convert(n.Price, n.Currency, to ?? n.Currency), Currency = to ?? n.Currency })];
}
