// Stand-in routes: sign-in (devices, OTP, external email, tokens, QR code, sessions) and user info.
using System.Buffers.Text;
using System.Text.Json.Nodes;
using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi;

public static class AuthRoutes
{
    public static void MapAuth(this WebApplication app)
    {
        var auth = app.MapGroup("api/v1/auth");
        auth.MapPost("register-device", (Store s, RegisterDeviceRequest body) => string.IsNullOrWhiteSpace(body.DeviceId) ? Fail(RegisterDeviceErrorCodes.EmptyDeviceId) : Ok(new RegisterDeviceResultDto { DeviceCode = Register(s, body.DeviceId, false) }));
        auth.MapPost("register-web-device", (Store s, RegisterWebDeviceRequestInputModel body) => string.IsNullOrWhiteSpace(body.DeviceId) ? Fail(RegisterWebDeviceErrorCodes.EmptyDeviceId) : Ok(new RegisterWebDeviceResultDto { SessionId = Register(s, body.DeviceId, true) }));
        auth.MapPost("request-email-otp", (Store s, RequestEmailOtpRequest body) => body.Email?.Contains('@') != true ? Fail(RequestEmailOtpErrorCodes.InvalidEmail) : Ok(new RequestEmailOtpResultDto { ExpiresAt = s.SendOtp(body.Email) }));
        auth.MapPost("verify-email-otp", (Store s, VerifyEmailOtpRequest body) =>
            !s.Devices.TryGetValue(body.DeviceCode ?? "", out var device) ? Fail(VerifyEmailOtpErrorCodes.InvalidDeviceCode)
            : !s.CheckOtp(body.Email, body.Code) ? Fail(VerifyEmailOtpErrorCodes.InvalidOtp)
            : Ok(SignUp(s, device, u => u.Email == body.Email, new User { Email = body.Email, InvitationCode = body.InvitationCode }, new AuthenticateByEmailResultDto())));
        auth.MapPost("verify-external-email", (Store s, VerifyExternalEmailRequest body) =>
        {
            var email = EmailClaim(body.IdToken);
            return !s.Devices.TryGetValue(body.DeviceCode ?? "", out var device) ? Fail(VerifyExternalEmailErrorCodes.InvalidDeviceCode)
                : email?.Contains('@') != true ? Fail(VerifyExternalEmailErrorCodes.InvalidIdToken)
                : Ok(SignUp(s, device, u => u.Email == email, new User { Email = email }, new AuthenticateByEmailResultDto()));
        });
        auth.MapPost("request-phone-otp", (Store s, RequestPhoneOtpInputModel body) => !Store.IsPhone(body.PhoneNumber) ? Fail(RequestPhoneOtpErrorCodes.InvalidPhoneNumber) : Ok(new RequestPhoneOtpResultDto { ExpiresAt = s.SendOtp(body.PhoneNumber) }));
        auth.MapPost("verify-phone-otp", (Store s, VerifyPhoneOtpRequest body) =>
            !s.Devices.TryGetValue(body.DeviceCode ?? "", out var device) ? Fail(VerifyPhoneOtpErrorCodes.InvalidDeviceCode)
            : !s.CheckOtp(body.PhoneNumber, body.Code) ? Fail(VerifyPhoneOtpErrorCodes.InvalidOtp)
            : Ok(SignUp(s, device, u => u.PhoneNumber == body.PhoneNumber, new User { PhoneNumber = body.PhoneNumber, InvitationCode = body.InvitationCode }, new VerifyPhoneOtpResultDto())));
        auth.MapPost("refresh-token", (Store s, RefreshTokenRequest body) => s.Devices.Values.FirstOrDefault(d => d.User != null && d.RefreshToken == body.RefreshToken) is { } device ? Ok(s.SignIn(device, device.User, new RefreshTokenResultDto())) : Fail(RefreshTokenErrorCodes.InvalidRefreshToken));
        auth.MapPost("generate-qr-code", (Store s, GenerateQrCodeRequest body) => s.Devices.TryGetValue(body.SessionId ?? "", out var device) && device.Web ? Ok(new GenerateQrCodeResultDto { QrCode = device.QrCode = Store.NewKey() }) : Fail(GenerateQrCodeErrorCodes.InvalidSessionId));
        auth.MapPost("connect-qr-code", (HttpContext c, Store s, ConnectQrCodeRequest body) => s.Devices.Values.FirstOrDefault(d => d.QrCode != null && d.QrCode == body.QrCode) is { } device ? Done(() => device.QrUser = c.Me()) : Fail(ConnectQrCodeErrorCodes.InvalidQrCode));
        auth.MapPost("login-by-qr-code", (Store s, LoginByQrCodeRequestInputModel body) =>
        {
            if (!s.Devices.TryGetValue(body.SessionId ?? "", out var device) || device.QrUser == null || device.QrCode != body.QrCode)
            {
                return Fail(LoginByQrCodeErrorCodes.QrCodeNotConnected);
            }
            device.QrCode = null;
            return Ok(s.SignIn(device, device.QrUser, new LoginByQrCodeDto()));
        });
        auth.MapDelete("delete-account", (HttpContext c, Store s) => Done(() =>
        {
            s.Users.Remove(c.Me());
            s.Devices.Values.Where(d => d.User == c.Me()).ToList().ForEach(s.SignOut);
        }));
        auth.MapPost("revoke-session", (HttpContext c, Store s, RevokeSessionRequest body) => s.Devices.TryGetValue(body.SessionId ?? "", out var device) && device.User == c.Me() ? Done(() => s.SignOut(device)) : Fail(RevokeSessionErrorCodes.SessionNotFound));
        auth.MapGet("logout", (HttpContext c, Store s) => Done(() => s.SignOut(c.Device())));
        var info = app.MapGroup("api/v1/user-info");
        info.MapGet("mobile", (HttpContext c) => Ok(Info(c.Me(), new GetMobileUserInfoResultDto { KycStatus = c.Me().KycStatus })));
        info.MapGet("web", (HttpContext c) => Ok(Info(c.Me(), new WebUserInfoResultDto())));
        info.MapGet("balance", (HttpContext c) => Ok(new GetUserBalanceResultDto { Amount = c.Me().Balance, Currency = c.Me().Currency }));
    }

    private static string Register(Store s, string deviceId, bool web)
    {
        var device = new Device { DeviceId = deviceId, Web = web };
        s.Devices[device.Id] = device;
        return device.Id;
    }

    private static AuthenticateByEmailResultDto SignUp(Store s, Device device, Func<User, bool> match, User created, AuthenticateByEmailResultDto result)
    {
        var user = s.Users.FirstOrDefault(match);
        result.IsNewUser = user == null;
        if (user == null)
        {
            s.Users.Add(user = created);
        }
        return s.SignIn(device, user, result);
    }

    private static string EmailClaim(string idToken)
    {
        try
        {
            return (string)JsonNode.Parse(Base64Url.DecodeFromChars(idToken.Split('.')[1]))["email"];
        }
        catch (Exception)
        {
            return null;
        }
    }

    private static T Info<T>(User user, T info)
        where T : WebUserInfoResultDto
    {
        (info.Id, info.Email, info.PhoneNumber, info.FirstName, info.LastName) = (user.Id, user.Email, user.PhoneNumber, user.FirstName, user.LastName);
        return info;
    }
}
