// Stand-in routes: businesses, subscription plans and orders, business users and their password login.
using System.Security.Cryptography;
using System.Text;
using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi;

public class Business : BsBusinessDto
{
    public User Owner;
    public BsSubscriptionPlanDto Plan;
}

public class BsUser : BsUserDto
{
    public Business Business;
    public User User = new();
    public string Hash;
    public BsSubscriptionPlanDto Plan;
}

public partial class Store
{
    public readonly List<Business> Businesses = [];
    public readonly List<BsUser> BsUsers = [];
}

public static class BusinessRoutes
{
    public static void MapBusiness(this WebApplication app)
    {
        var biz = app.MapGroup("api/v1/businesses");
        biz.MapGet("is-available-subdomain", (Store s, string subdomain) => Ok(!s.Businesses.Any(b => b.Subdomain == subdomain)));
        biz.MapGet("", (HttpContext c, Store s) => Ok(new GetBsBusinessListResultDto { Businesses = [.. s.Businesses.Where(b => b.Owner == c.Me())] }));
        biz.MapPost("", (HttpContext c, Store s, CreateBsBusinessRequest body) => s.Businesses.Any(b => b.Subdomain == body.Subdomain) ? Fail(CreateBsBusinessErrorCodes.SubdomainTaken) : Ok(new CreateBsBusinessResultDto { Id = Add(s.Businesses, new Business { Id = Guid.NewGuid(), Name = body.Name, Subdomain = body.Subdomain, Owner = c.Me() }).Id }));
        biz.MapPut("{id}", (HttpContext c, Store s, Guid id, ModifyBsBusinessRequest body) => c.Business(s, id) is { } b ? Done(() => b.Name = body.Name) : Fail(UpdateBsBusinessErrorCodes.UnknownBusiness));
        var orders = app.MapGroup("api/v1/business-orders");
        orders.MapGet("subscription-plans", (HttpContext c, Store s, bool? originalCurrency) => Ok(new GetBsSubscriptionPlanListDto { Plans = [.. Plans(s).Select(p => originalCurrency == true ? p : new() { Id = p.Id, Price = s.Convert(p.Price, p.Currency, c.Me().Currency), Currency = c.Me().Currency })] }));
        orders.MapPost("", (HttpContext c, Store s, CreateBsSubscriptionOrderRequest body) =>
            c.Business(s, body.BusinessId) is not { } b ? Fail(CreateBsSubscriptionOrderErrorCodes.UnknownBusiness)
            : Plans(s).Find(p => p.Id == body.SubscriptionPlanId) is not { } p ? Fail(CreateBsSubscriptionOrderErrorCodes.UnknownPlan)
            : Ok(new OrderIdentifierDto { OrderId = Guid.Parse(s.Bill(c.Me(), p.Price, p.Currency, "subscription", () => b.Plan = p).TrxKey) }));
        var users = app.MapGroup("api/v1/business-users");
        users.MapGet("extension-ranges", (Store s) => Ok(s.Seed<GetBsExtensionRangesResultDto>("business")));
        users.MapGet("", (HttpContext c, Store s, Guid? businessId, int? pageNumber, int? pageSize) => Ok(Page(s.BsUsers.Where(u => u.Business == c.Business(s, businessId)), pageNumber, pageSize)));
        users.MapGet("extensions", (HttpContext c, Store s, string searchQuery, int? pageNumber, int? pageSize) => Ok(Page(s.BsUsers.Where(u => u.Business.Owner == c.Me() && $"{u.Extension}".Contains(searchQuery ?? "")).Select(u => u.Extension).Order(), pageNumber, pageSize)));
        users.MapPost("", (HttpContext c, Store s, CreateBsUserRequest body) =>
            c.Business(s, body.BusinessId) is not { } b ? Fail(CreateBsUserErrorCodes.UnknownBusiness)
            : !s.Seed<GetBsExtensionRangesResultDto>("business").Ranges.Any(e => e.From <= body.Extension && body.Extension <= e.To) ? Fail(CreateBsUserErrorCodes.ExtensionOutOfRange)
            : s.BsUsers.Any(u => u.Business == b && u.Extension == body.Extension) ? Fail(CreateBsUserErrorCodes.ExtensionTaken)
            : Ok(Add(s.BsUsers, new BsUser { Id = Guid.NewGuid(), Business = b, Extension = body.Extension, Username = body.Username, Hash = Hash(body.Password), Plan = b.Plan }).Id));
        users.MapPut("{id}", (HttpContext c, Store s, Guid id, BsUserUpdateDetailsDto body) => c.BsUser(s, id) is { } u ? Done(() => u.Name = body.Name) : Fail(UpdateBsUserErrorCodes.UnknownUser));
        users.MapPost("update-subscription", (HttpContext c, Store s, UpdateBsUserSubscriptionRequest body) =>
            c.BsUser(s, body.UserId) is not { } u ? Fail(UpdateBsUserSubscriptionErrorCodes.UnknownUser)
            : Plans(s).Find(p => p.Id == body.SubscriptionPlanId) is not { } p ? Fail(UpdateBsUserSubscriptionErrorCodes.UnknownPlan)
            : Done(() => u.Plan = p));
        users.MapDelete("{id}", (HttpContext c, Store s, Guid id) => s.BsUsers.Remove(c.BsUser(s, id)) ? Ok() : Fail(DeleteBsUserErrorCodes.UnknownUser));
        users.MapGet("info", (HttpContext c, Store s) => s.BsUsers.Find(u => u.User == c.Me()) is { } u ? Ok(new GetBsUserInfoResultDto { Business = u.Business, Extension = u.Extension, SubscriptionPlan = u.Plan }) : Fail(GetBsUserInfoErrorCodes.NotABusinessUser));
        app.MapPost("api/v1/auth/login", (Store s, LoginRequestInputModel body) => s.BsUsers.Find(u => u.Username == body.Username && u.Hash == Hash(body.Password)) is { } u && new Device { Web = true } is var d ? Ok(s.SignIn(s.Devices[d.Id] = d, u.User, new UserLoginResultDto())) : Fail(UserLoginErrorCodes.InvalidCredentials));
    }

    private static Business Business(this HttpContext c, Store s, Guid? id) => s.Businesses.Find(b => b.Id == id && b.Owner == c.Me());

    private static BsUser BsUser(this HttpContext c, Store s, Guid id) => s.BsUsers.Find(u => u.Id == id && u.Business.Owner == c.Me());

    private static List<BsSubscriptionPlanDto> Plans(Store s) => s.Seed<GetBsSubscriptionPlanListDto>("business").Plans;

    private static string Hash(string password) => Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(password ?? "")));

    private static T Add<T>(List<T> list, T item)
    {
        list.Add(item);
        return item;
    }
}
