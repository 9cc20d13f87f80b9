/*
 * Drives the AuthClient sign-in flows through the StandIn fixture: device registration, email,
 * external-email and phone OTP, token refresh, QR-code login, sessions and account deletion. Most
 * tests start from a client with no token, then register or sign in. Several then attach the
 * returned access token with the statically imported Bearer and call UserInfoClient to confirm the
 * tokens belong to the expected user. Rejections the API reports arrive as ErrorCode values in the
 * body. Calls made with a revoked, logged-out or deleted account's token throw ApiException
 * instead.
 */
using System.Text;
using static BrideMex.ClientSdk.Customer.Tests.StandIn;

namespace BrideMex.ClientSdk.Customer.Tests;

public class AuthTests(StandIn api) : IClassFixture<StandIn>
{
    [Fact]
    public async Task RegistersMobileAndWebDevicesAndRejectsAnEmptyDeviceId()
    {
        var auth = api.Client<AuthClient>(api.CreateClient());
        // Mobile registration answers with a DeviceCode and web registration with a SessionId;
        // both must be non-empty.
        Assert.NotEmpty((await auth.RegisterDeviceAsync(new RegisterDeviceRequest { DeviceId = "phone" })).Result.DeviceCode);
        Assert.NotEmpty((await auth.RegisterWebDeviceAsync(new RegisterWebDeviceRequestInputModel { DeviceId = "browser" })).Result.SessionId);
        // An empty DeviceId fails in the body, with IsSuccess false and EmptyDeviceId, rather than
        // by an exception.
        var failed = await auth.RegisterDeviceAsync(new RegisterDeviceRequest { DeviceId = "" });
        Assert.False(failed.IsSuccess);
        Assert.Equal(RegisterDeviceErrorCodes.EmptyDeviceId, failed.ErrorCode);
    }

    [Fact]
    public async Task SignsInByEmailOtpCreatingTheUserOnceAndRejectsAWrongCode()
    {
        var http = api.CreateClient();
        // An explicit code of 000000 must be rejected with InvalidOtp. The calls below leave the
        // code to the fixture helper.
        Assert.Equal(VerifyEmailOtpErrorCodes.InvalidOtp, (await api.EmailOtpAsync(http, "otp@example.com", "000000")).ErrorCode);
        // The first good sign-in for an address creates the user (IsNewUser true). The second
        // finds that same user (false).
        Assert.True((await api.EmailOtpAsync(http, "otp@example.com")).Result.IsNewUser);
        var again = (await api.EmailOtpAsync(http, "otp@example.com")).Result;
        Assert.False(again.IsNewUser);
        // Bearer puts the second sign-in's access token on the client, and the email from the
        // mobile profile shows that the token belongs to this address.
        Assert.Equal("otp@example.com", (await api.Client<UserInfoClient>(Bearer(http, again)).MobileAsync()).Result.Email);
    }

    [Fact]
    public async Task SignsInByExternalEmailFromTheIdTokensClaim()
    {
        var http = api.CreateClient();
        var auth = api.Client<AuthClient>(http);
        // The claims JSON is base64-encoded and its trailing '=' padding is trimmed. It is then
        // used as the middle segment of the id token.
        var payload = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"email\":\"ext@example.com\"}")).TrimEnd('=');
        // The token is a fixed header segment, the payload, and an empty signature after the last
        // dot. Each verify call gets its own device code from RegisterAsync.
        var tokens = await auth.VerifyExternalEmailAsync(new VerifyExternalEmailRequest { IdToken = "eyJhbGciOiJub25lIn0." + payload + ".", DeviceCode = await api.RegisterAsync(http) });
        // A string with no dot-separated segments must give InvalidIdToken.
        var malformed = await auth.VerifyExternalEmailAsync(new VerifyExternalEmailRequest { IdToken = "not-a-jwt", DeviceCode = await api.RegisterAsync(http) });
        Assert.Equal(VerifyExternalEmailErrorCodes.InvalidIdToken, malformed.ErrorCode);
        Assert.Equal("ext@example.com", (await api.Client<UserInfoClient>(Bearer(http, tokens.Result)).WebAsync()).Result.Email);
    }

    [Fact]
    public async Task SignsInByPhoneOtp()
    {
        var http = api.CreateClient();
        var auth = api.Client<AuthClient>(http);
        // "12" is rejected with InvalidPhoneNumber, while the number below, in international form
        // with a leading +, is accepted.
        Assert.Equal(RequestPhoneOtpErrorCodes.InvalidPhoneNumber, (await auth.RequestPhoneOtpAsync(new RequestPhoneOtpInputModel { PhoneNumber = "12" })).ErrorCode);
        await auth.RequestPhoneOtpAsync(new RequestPhoneOtpInputModel { PhoneNumber = "+525512345678" });
        // The OTP must be requested first so that LastCode has a code to read for this number. The
        // device code is registered in the same call.
        var tokens = await auth.VerifyPhoneOtpAsync(new VerifyPhoneOtpRequest { PhoneNumber = "+525512345678", Code = api.LastCode("+525512345678"), DeviceCode = await api.RegisterAsync(http) });
        Assert.Equal("+525512345678", (await api.Client<UserInfoClient>(Bearer(http, tokens.Result)).MobileAsync()).Result.PhoneNumber);
    }

    [Fact]
    public async Task RefreshesTheTokenPairOnce()
    {
        var http = api.CreateClient();
        var auth = api.Client<AuthClient>(http);
        var tokens = (await api.EmailOtpAsync(http, "refresh@example.com")).Result;
        // Refreshing must hand out a different access token than the one signed in with.
        var refreshed = await auth.RefreshTokenAsync(new RefreshTokenRequest { RefreshToken = tokens.RefreshToken });
        Assert.NotEqual(tokens.AccessToken, refreshed.Result.AccessToken);
        // Reusing the original refresh token after it has been spent gives InvalidRefreshToken, so
        // each refresh token works once.
        Assert.Equal(RefreshTokenErrorCodes.InvalidRefreshToken, (await auth.RefreshTokenAsync(new RefreshTokenRequest { RefreshToken = tokens.RefreshToken })).ErrorCode);
    }

    [Fact]
    public async Task LogsAWebDeviceInByAQrCodeThatTheMobileUserConnected()
    {
        var web = api.CreateClient();
        var auth = api.Client<AuthClient>(web);
        // The web side registers for a session id and turns it into a QR code. The same login
        // request is then sent twice, before and after a mobile user connects the code.
        var sessionId = (await auth.RegisterWebDeviceAsync(new RegisterWebDeviceRequestInputModel { DeviceId = "browser" })).Result.SessionId;
        var qrCode = (await auth.GenerateQrCodeAsync(new GenerateQrCodeRequest { SessionId = sessionId })).Result.QrCode;
        var login = new LoginByQrCodeRequestInputModel { SessionId = sessionId, QrCode = qrCode };
        // With no mobile user connected yet, logging in by the QR code gives QrCodeNotConnected.
        Assert.Equal(LoginByQrCodeErrorCodes.QrCodeNotConnected, (await auth.LoginByQrCodeAsync(login)).ErrorCode);
        // A separately signed-in mobile user connects the code. After that, the same login request
        // returns tokens for that mobile user's account.
        Assert.True((await api.Client<AuthClient>(await api.SignInAsync("qr@example.com")).ConnectQrCodeAsync(new ConnectQrCodeRequest { QrCode = qrCode })).IsSuccess);
        var tokens = await auth.LoginByQrCodeAsync(login);
        Assert.Equal("qr@example.com", (await api.Client<UserInfoClient>(Bearer(web, tokens.Result)).WebAsync()).Result.Email);
    }

    [Fact]
    public async Task RevokesAnotherSessionAndLogsOutOfTheCurrentOne()
    {
        var first = await api.SignInAsync("sessions@example.com");
        var second = await api.SignInAsync("sessions@example.com");
        // RevokeSession takes a device's Id as the session id, so the second sign-in's device is
        // found in the store by matching its bearer token.
        var secondDevice = api.Store.Devices.Values.Single(d => d.AccessToken == second.DefaultRequestHeaders.Authorization.Parameter).Id;
        Assert.Equal(RevokeSessionErrorCodes.SessionNotFound, (await api.Client<AuthClient>(first).RevokeSessionAsync(new RevokeSessionRequest { SessionId = "unknown" })).ErrorCode);
        Assert.True((await api.Client<AuthClient>(first).RevokeSessionAsync(new RevokeSessionRequest { SessionId = secondDevice })).IsSuccess);
        // A revoked session fails at the HTTP level: the call throws ApiException with status 401
        // instead of returning an ErrorCode.
        Assert.Equal(401, (await Assert.ThrowsAsync<ApiException>(() => api.Client<UserInfoClient>(second).BalanceAsync())).StatusCode);
        // Logout ends the first session itself, so its next call also throws.
        Assert.True((await api.Client<AuthClient>(first).LogoutAsync()).IsSuccess);
        await Assert.ThrowsAsync<ApiException>(() => api.Client<UserInfoClient>(first).BalanceAsync());
    }

    [Fact]
    public async Task DeletesTheAccountSoTheSameEmailSignsUpAnew()
    {
        var http = await api.SignInAsync("delete@example.com");
        var id = (await api.Client<UserInfoClient>(http).MobileAsync()).Result.Id;
        Assert.True((await api.Client<AuthClient>(http).DeleteAccountAsync()).IsSuccess);
        await Assert.ThrowsAsync<ApiException>(() => api.Client<UserInfoClient>(http).MobileAsync());
        // Signing in again with the deleted email must give a user with a different Id, that is, a
        // new account.
        Assert.NotEqual(id, (await api.Client<UserInfoClient>(await api.SignInAsync("delete@example.com")).MobileAsync()).Result.Id);
    }

    [Fact]
    public async Task ShowsTheBalanceInTheUsersCurrency()
    {
        var balance = (await api.Client<UserInfoClient>(await api.SignInAsync()).BalanceAsync()).Result;
        // A freshly signed-in user starts with a zero balance in USD.
        Assert.Equal((0m, IsoCurrency.USD), (balance.Amount, balance.Currency));
    }
}
