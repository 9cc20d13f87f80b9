// Stand-in routes for the account area: profile, SIP and contact service settings, linked phone numbers and KYC.
using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi;

public partial class User
{
    public KycStatus KycStatus;
    public string KycToken;
    public GetUserSipSettingsResultDto Sip;
    public List<LinkedPhoneNumberDto> LinkedPhones = [];
}

public partial class Device
{
    public string NotificationToken;
}

public static class AccountRoutes
{
    public static void MapAccount(this WebApplication app)
    {
        app.MapGet("api/v1/profile", (HttpContext c) => Ok(new GetProfileResultDto { FirstName = c.Me().FirstName, LastName = c.Me().LastName }));
        app.MapPut("api/v1/profile", (HttpContext c, UpdateProfileRequest body) => string.IsNullOrWhiteSpace(body.FirstName) ? Fail(UpdateProfileErrorCodes.EmptyFirstName) : Done(() => (c.Me().FirstName, c.Me().LastName) = (body.FirstName, body.LastName)));
        app.MapPost("api/v1/profile/update-notification-token", (HttpContext c, UpdateNotificationTokenRequest body) => string.IsNullOrWhiteSpace(body.NotificationToken) ? Fail(UpdateNotificationTokenErrorCodes.EmptyNotificationToken) : Done(() => c.Device().NotificationToken = body.NotificationToken));
        app.MapGet("api/v1/user-info/sip-settings", (HttpContext c, Store s) => Ok(c.Me().Sip ??= new() { Username = c.Me().Id.ToString("N")[..12], Password = Store.NewKey()[..16], Domain = s.Seed<GetUserSipSettingsResultDto>("account").Domain }));
        app.MapGet("api/v1/user-info/contact-service-settings", (Store s) => Ok(s.Seed<GetContactServiceResultDto>("account")));
        var phones = app.MapGroup("api/v1/linked-phone-numbers");
        phones.MapPost("request-otp", (Store s, RequestPhoneOtpInputModel body) => !Store.IsPhone(body.PhoneNumber) ? Fail(RequestPhoneOtpErrorCodes.InvalidPhoneNumber) : Ok(new RequestPhoneOtpResultDto { ExpiresAt = s.SendOtp(body.PhoneNumber) }));
        phones.MapPost("verify-otp", (HttpContext c, Store s, AddNewLinkedPhoneNumberRequest body) => !s.CheckOtp(body.PhoneNumber, body.Code) ? Fail(AddNewLinkedPhoneNumberErrorCodes.InvalidOtp)
            : Done(() => c.Me().LinkedPhones.Add(new() { Id = Random.Shared.NextInt64(), PhoneNumber = body.PhoneNumber, Priority = c.Me().LinkedPhones.Select(p => p.Priority).DefaultIfEmpty().Max() + 1 })));
        phones.MapGet("", (HttpContext c, [AsParameters] GetLinkedPhoneNumberRequest request) => Ok(Page(c.Me().LinkedPhones.OrderBy(p => p.Priority), request.PageNumber, request.PageSize)));
        phones.MapPost("reorder", (HttpContext c, OrderLinkedPhoneNumberRequest body) => body.Ids.Select(id => c.Me().LinkedPhones.Find(p => p.Id == id)).ToList() is var order && order.Contains(null) ? Fail(OrderLinkedPhoneNumberErrorCodes.UnknownLinkedPhoneNumber)
            : Done(() => order.Union(c.Me().LinkedPhones.OrderBy(p => p.Priority).ToList()).Select((p, i) => p.Priority = i + 1).ToList()));
        phones.MapDelete("{id}", (HttpContext c, long id) => c.Me().LinkedPhones.RemoveAll(p => p.Id == id) == 0 ? Fail(DeleteLinkedPhoneNumberErrorCodes.UnknownLinkedPhoneNumber) : Ok());
        app.MapGet("api/v1/kyc/generate-token", (HttpContext c) => Ok(new GenerateKycTokenResultDto { Token = c.Me().KycToken = Store.NewKey() }));
        app.MapPost("api/v1/kyc/change-status", (HttpContext c, ChangeKycStatusRequest body) => Done(() => c.Me().KycStatus = body.Status));
        app.MapGet("api/v1/kyc/devices", (HttpContext c, Store s) => Ok(new UserDevicesDto { Devices = Devices(c, s).Select(d => new UserDeviceDto { DeviceId = d.DeviceId, NotificationToken = d.NotificationToken }).ToList() }));
        app.MapPost("api/v1/kyc/send-notification", (HttpContext c, Store s, SendKycIntegrationNotificationRequest body) => Devices(c, s).Where(d => d.NotificationToken != null).ToList() is { Count: > 0 } pushed
            ? Done(() => pushed.ForEach(d => s.Send(d.NotificationToken, body.Message))) : Fail(SendKycIntegrationNotificationErrorCodes.NoNotificationDevice));
    }

    private static IEnumerable<Device> Devices(HttpContext c, Store s) => s.Devices.Values.Where(d => !d.Web && d.User == c.Me());
}
