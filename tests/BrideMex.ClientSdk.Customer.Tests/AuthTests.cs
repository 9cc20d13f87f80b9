using System.Net.Http.Headers;
using System.Text;

namespace BrideMex.ClientSdk.Customer.Tests
{
    public class AuthTests(StandIn api) : IClassFixture<StandIn>
    {
        [Fact]
        public async Task RegistersMobileAndWebDevicesAndRejectsAnEmptyDeviceId()
        {
            var auth = api.Client<AuthClient>(api.CreateClient());
            Assert.NotEmpty((await auth.RegisterDeviceAsync(new RegisterDeviceRequest { DeviceId = "phone" })).Result.DeviceCode);
            Assert.NotEmpty((await auth.RegisterWebDeviceAsync(new RegisterWebDeviceRequestInputModel { DeviceId = "browser" })).Result.SessionId);
            var failed = await auth.RegisterDeviceAsync(new RegisterDeviceRequest { DeviceId = "" });
            Assert.False(failed.IsSuccess);
            Assert.Equal(RegisterDeviceErrorCodes.EmptyDeviceId, failed.ErrorCode);
        }

        [Fact]
        public async Task SignsInByEmailOtpCreatingTheUserOnceAndRejectsAWrongCode()
        {
            var http = api.CreateClient();
            var auth = api.Client<AuthClient>(http);
            var deviceCode = await api.RegisterAsync(http);
            await auth.RequestEmailOtpAsync(new RequestEmailOtpRequest { Email = "otp@example.com" });
            var wrong = await auth.VerifyEmailOtpAsync(new VerifyEmailOtpRequest { Email = "otp@example.com", Code = "000000", DeviceCode = deviceCode });
            Assert.Equal(VerifyEmailOtpErrorCodes.InvalidOtp, wrong.ErrorCode);
            var first = await auth.VerifyEmailOtpAsync(new VerifyEmailOtpRequest { Email = "otp@example.com", Code = api.LastCode("otp@example.com"), DeviceCode = deviceCode });
            Assert.True(first.Result.IsNewUser);
            await auth.RequestEmailOtpAsync(new RequestEmailOtpRequest { Email = "otp@example.com" });
            var again = await auth.VerifyEmailOtpAsync(new VerifyEmailOtpRequest { Email = "otp@example.com", Code = api.LastCode("otp@example.com"), DeviceCode = deviceCode });
            Assert.False(again.Result.IsNewUser);
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", again.Result.AccessToken);
            var info = await api.Client<UserInfoClient>(http).MobileAsync();
            Assert.Equal("otp@example.com", info.Result.Email);
        }

        [Fact]
        public async Task SignsInByExternalEmailFromTheIdTokensClaim()
        {
            var http = api.CreateClient();
            var auth = api.Client<AuthClient>(http);
            var deviceCode = await api.RegisterAsync(http);
            var payload = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"email\":\"ext@example.com\"}")).TrimEnd('=');
            var tokens = await auth.VerifyExternalEmailAsync(new VerifyExternalEmailRequest { IdToken = "eyJhbGciOiJub25lIn0." + payload + ".", DeviceCode = deviceCode });
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokens.Result.AccessToken);
            Assert.Equal("ext@example.com", (await api.Client<UserInfoClient>(http).WebAsync()).Result.Email);
            var malformed = await auth.VerifyExternalEmailAsync(new VerifyExternalEmailRequest { IdToken = "not-a-jwt", DeviceCode = deviceCode });
            Assert.Equal(VerifyExternalEmailErrorCodes.InvalidIdToken, malformed.ErrorCode);
        }

        [Fact]
        public async Task SignsInByPhoneOtp()
        {
            var http = api.CreateClient();
            var auth = api.Client<AuthClient>(http);
            var deviceCode = await api.RegisterAsync(http);
            Assert.Equal(RequestPhoneOtpErrorCodes.InvalidPhoneNumber, (await auth.RequestPhoneOtpAsync(new RequestPhoneOtpInputModel { PhoneNumber = "12" })).ErrorCode);
            await auth.RequestPhoneOtpAsync(new RequestPhoneOtpInputModel { PhoneNumber = "+525512345678" });
            var tokens = await auth.VerifyPhoneOtpAsync(new VerifyPhoneOtpRequest { PhoneNumber = "+525512345678", Code = api.LastCode("+525512345678"), DeviceCode = deviceCode });
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokens.Result.AccessToken);
            Assert.Equal("+525512345678", (await api.Client<UserInfoClient>(http).MobileAsync()).Result.PhoneNumber);
        }

        [Fact]
        public async Task RefreshesTheTokenPairOnce()
        {
            var http = api.CreateClient();
            var auth = api.Client<AuthClient>(http);
            var deviceCode = await api.RegisterAsync(http);
            await auth.RequestEmailOtpAsync(new RequestEmailOtpRequest { Email = "refresh@example.com" });
            var tokens = await auth.VerifyEmailOtpAsync(new VerifyEmailOtpRequest { Email = "refresh@example.com", Code = api.LastCode("refresh@example.com"), DeviceCode = deviceCode });
            var refreshed = await auth.RefreshTokenAsync(new RefreshTokenRequest { RefreshToken = tokens.Result.RefreshToken });
            Assert.NotEqual(tokens.Result.AccessToken, refreshed.Result.AccessToken);
            var reused = await auth.RefreshTokenAsync(new RefreshTokenRequest { RefreshToken = tokens.Result.RefreshToken });
            Assert.Equal(RefreshTokenErrorCodes.InvalidRefreshToken, reused.ErrorCode);
        }

        [Fact]
        public async Task LogsAWebDeviceInByAQrCodeThatTheMobileUserConnected()
        {
            var mobile = await api.SignInAsync("qr@example.com");
            var web = api.CreateClient();
            var auth = api.Client<AuthClient>(web);
            var sessionId = (await auth.RegisterWebDeviceAsync(new RegisterWebDeviceRequestInputModel { DeviceId = "browser" })).Result.SessionId;
            var qrCode = (await auth.GenerateQrCodeAsync(new GenerateQrCodeRequest { SessionId = sessionId })).Result.QrCode;
            var early = await auth.LoginByQrCodeAsync(new LoginByQrCodeRequestInputModel { SessionId = sessionId, QrCode = qrCode });
            Assert.Equal(LoginByQrCodeErrorCodes.QrCodeNotConnected, early.ErrorCode);
            Assert.True((await api.Client<AuthClient>(mobile).ConnectQrCodeAsync(new ConnectQrCodeRequest { QrCode = qrCode })).IsSuccess);
            var tokens = await auth.LoginByQrCodeAsync(new LoginByQrCodeRequestInputModel { SessionId = sessionId, QrCode = qrCode });
            web.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokens.Result.AccessToken);
            Assert.Equal("qr@example.com", (await api.Client<UserInfoClient>(web).WebAsync()).Result.Email);
        }

        [Fact]
        public async Task RevokesAnotherSessionAndLogsOutOfTheCurrentOne()
        {
            var first = await api.SignInAsync("sessions@example.com");
            var second = await api.SignInAsync("sessions@example.com");
            var secondDevice = api.Store.Devices.Values.Single(d => d.AccessToken == second.DefaultRequestHeaders.Authorization.Parameter).Id;
            Assert.True((await api.Client<AuthClient>(first).RevokeSessionAsync(new RevokeSessionRequest { SessionId = secondDevice })).IsSuccess);
            var revoked = await Assert.ThrowsAsync<ApiException>(() => api.Client<UserInfoClient>(second).BalanceAsync());
            Assert.Equal(401, revoked.StatusCode);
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
            var again = await api.SignInAsync("delete@example.com");
            Assert.NotEqual(id, (await api.Client<UserInfoClient>(again).MobileAsync()).Result.Id);
        }

        [Fact]
        public async Task ShowsTheBalanceInTheUsersCurrency()
        {
            var balance = await api.Client<UserInfoClient>(await api.SignInAsync()).BalanceAsync();
            Assert.Equal(0m, balance.Result.Amount);
            Assert.Equal(IsoCurrency.USD, balance.Result.Currency);
        }
    }
}
