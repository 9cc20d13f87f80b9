/*
 * Tests the DID number ordering client: listing numbers with country, area and other filters, the
 * supporting country, area and period lookups, and the rule that a number leaves sale once its
 * invoice is paid. Each test signs in a fresh user.
 */
namespace BrideMex.ClientSdk.Customer.Tests;

public class DidTests(StandIn api) : IClassFixture<StandIn>
{
    [Fact]
    public async Task ListsNumbersCountriesAreasAndOptions()
    {
        var did = api.Client<DidNumbersOrdersClient>(await api.SignInAsync());
        // Page 2 with a page size of 1 returns the second Mexican number, priced 2.33.
        Assert.Equal(2.33m, (await did.DidNumbersAsync(null, 2, 1, ["MX"], [], null)).Result.Items[0].Price);
        Assert.Equal(50m, (await did.DidNumbersAsync(true, 1, 1, [], ["CDMX"], true)).Result.Items[0].Price);
        Assert.Equal(GetDidNumberListErrorCodes.UnknownCountry, (await did.DidNumbersAsync(null, 1, 1, ["XX"], [], null)).ErrorCode);
        Assert.Contains(CountryIso2.MX, (await did.CountriesAsync(null)).Result.Countries);
        Assert.Contains("Monterrey", (await did.AreasAsync(CountryIso2.MX)).Result.Areas);
        // An unsupported country yields an error code rather than an empty area list.
        Assert.Equal(GetDidAreasRequestErrorCodes.UnsupportedCountry, (await did.AreasAsync(CountryIso2.FR)).ErrorCode);
        Assert.Contains(12, (await did.OptionsAsync()).Result.Periods);
    }

    [Fact]
    public async Task InvoicesANumberOffSaleOncePaid()
    {
        var did = api.Client<DidNumbersOrdersClient>(await api.SignInAsync());
        // Creating the invoice does not take the number off sale: its price is still quoted
        // afterwards.
        var key = (await did.CreateInvoiceAsync(new() { Number = "+442071230003", Period = 3 })).Result.TrxKey;
        Assert.Equal(15.18m, (await did.PriceDetailsAsync(new() { Number = "+442071230003", Period = 3 })).Result.Price);
        // After payment the number is no longer for sale, so both price details and a second
        // invoice report UnknownNumber.
        api.Store.MarkPaid(key);
        Assert.Equal(GetDidNumberPriceDetailsErrorCodes.UnknownNumber, (await did.PriceDetailsAsync(new() { Number = "+442071230003" })).ErrorCode);
        Assert.Equal(CreateCcDidInvoiceErrorCodes.UnknownNumber, (await did.CreateInvoiceAsync(new() { Number = "+442071230003" })).ErrorCode);
    }
}
