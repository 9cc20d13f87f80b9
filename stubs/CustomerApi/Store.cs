// Stand-in for the BrideMex back end: the in-memory state, the seed catalogue, the outbox (mail, SMS
// and push) and the billing stand-in, whose invoices stay unpaid until a test's own call pays them.
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using BrideMex.ClientSdk.Customer.V1;

namespace CustomerApi;

public partial class User
{
    public Guid Id = Guid.NewGuid();
    public string Email, PhoneNumber, FirstName, LastName, InvitationCode;
    public decimal Balance;
    public IsoCurrency Currency = IsoCurrency.USD;
}

public partial class Device
{
    public string Id = Store.NewKey(), DeviceId, AccessToken, RefreshToken, QrCode;
    public bool Web;
    public User User, QrUser;
}

public class Invoice
{
    public string TrxKey = Store.NewKey(), Method, Status = "Pending";
    public User User;
    public decimal Amount;
    public IsoCurrency Currency;
    public DateTimeOffset CreatedAt = DateTimeOffset.UtcNow;
    public Action Fulfil;
}

public record CurrencySeed(IsoCurrency Code, string Name, decimal Rate);

public partial class Store
{
    private static readonly JsonSerializerOptions SeedOptions = new(JsonSerializerOptions.Web) { Converters = { new JsonStringEnumConverter() } };
    private readonly JsonNode catalogue = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalogue.json")));
    public readonly SemaphoreSlim Gate = new(1);
    public readonly List<User> Users = [];
    public readonly Dictionary<string, Device> Devices = [];
    public readonly Dictionary<string, (string Code, DateTimeOffset ExpiresAt)> Otps = [];
    public readonly List<(string To, string Text)> Outbox = [];
    public readonly Dictionary<string, Invoice> Invoices = [];
    public readonly List<(User User, ExecutedVoucherDto Voucher)> UsedVouchers = [];

    public static string NewKey() => Guid.NewGuid().ToString("N");

    public static bool IsPhone(string number) => number != null && Regex.IsMatch(number, @"^\+[1-9]\d{6,14}$");

    public T Seed<T>(string key) => catalogue[key].Deserialize<T>(SeedOptions);

    public List<CurrencySeed> Currencies => Seed<List<CurrencySeed>>("currencies");

    public decimal Convert(decimal amount, IsoCurrency from, IsoCurrency to) => Math.Round(amount * Currencies.Single(c => c.Code == to).Rate / Currencies.Single(c => c.Code == from).Rate, 2);

    public void Send(string to, string text)
    {
        Console.WriteLine($"[outbox] to {to}: {text}");
        Outbox.Add((to, text));
    }

    public DateTimeOffset SendOtp(string to)
    {
        var otp = (Random.Shared.Next(100000, 1000000).ToString(), DateTimeOffset.UtcNow.AddMinutes(5));
        Otps[to] = otp;
        Send(to, "Your BrideMex code is " + otp.Item1);
        return otp.Item2;
    }

    public bool CheckOtp(string to, string code) => Otps.TryGetValue(to ?? "", out var otp) && otp.Code == code && otp.ExpiresAt > DateTimeOffset.UtcNow && Otps.Remove(to);

    public T SignIn<T>(Device device, User user, T result)
        where T : RefreshTokenResultDto
    {
        device.User = user;
        result.AccessToken = device.AccessToken = NewKey();
        result.RefreshToken = device.RefreshToken = NewKey();
        return result;
    }

    public void SignOut(Device device) => device.User = null;

    public Invoice Bill(User user, decimal amount, IsoCurrency currency, string method, Action fulfil)
    {
        var invoice = new Invoice { User = user, Amount = amount, Currency = currency, Method = method, Fulfil = fulfil };
        Invoices[invoice.TrxKey] = invoice;
        return invoice;
    }

    public void MarkPaid(string trxKey)
    {
        var invoice = Invoices[trxKey];
        invoice.Status = "Paid";
        invoice.Fulfil();
    }

    public void TopUp(User user, decimal amount, IsoCurrency currency)
    {
        amount = Convert(amount, currency, user.Currency);
        user.Balance += amount;
        OnTopUp(user, amount);
    }

    partial void OnTopUp(User user, decimal amount);
}

public static class Api
{
    public static IResult Ok(object result = null) => Results.Json(new Response<object, int> { IsSuccess = true, Result = result });

    public static IResult Fail(Enum code) => Results.Json(new Response<int> { ErrorCode = Convert.ToInt32(code) }, statusCode: 400);

    public static IResult Done(Action change)
    {
        change();
        return Ok();
    }

    public static Device Device(this HttpContext context) => (Device)context.Items["device"];

    public static User Me(this HttpContext context) => context.Device().User;

    public static Paginated<T> Page<T>(IEnumerable<T> items, int? pageNumber, int? pageSize)
    {
        var (number, size, all) = (Math.Max(pageNumber ?? 1, 1), Math.Max(pageSize ?? 20, 1), items.ToList());
        return new Paginated<T> { Items = all.Skip((number - 1) * size).Take(size).ToList(), PageNumber = number, PageSize = size, TotalCount = all.Count };
    }
}
