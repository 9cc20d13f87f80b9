/*
 * Holds the authentication endpoints. The quick start first calls RegisterDeviceAsync to get a
 * DeviceCode, then passes it with the emailed code to VerifyEmailOtpAsync, which returns an access
 * token and a refresh token. External-token and phone verification also take a DeviceCode and
 * return the same token fields. RefreshTokenAsync trades a refresh token for a new pair. QR login
 * takes a SessionId and a QR code, the two values that RegisterWebDeviceAsync, GenerateQrCodeAsync
 * and ConnectQrCodeAsync deal in. Each method forwards to ClientBase.SendAsync, either with its
 * arguments in an anonymous object or with null when it takes none.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class AuthClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IAuthClient
    {
        public Task<Response<RegisterDeviceResultDto, RegisterDeviceErrorCodes>> RegisterDeviceAsync(RegisterDeviceRequest body) => RegisterDeviceAsync(body, default);
        /// <summary>
        /// The anonymous object's property name comes from the parameter, here body, so renaming
        /// the parameter renames the property that SendAsync receives.
        /// </summary>
        public Task<Response<RegisterDeviceResultDto, RegisterDeviceErrorCodes>> RegisterDeviceAsync(RegisterDeviceRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<RegisterWebDeviceResultDto, RegisterWebDeviceErrorCodes>> RegisterWebDeviceAsync(RegisterWebDeviceRequestInputModel body) => RegisterWebDeviceAsync(body, default);
        /// <summary>
        /// Returns a SessionId rather than a DeviceCode. It is the same kind of string that
        /// GenerateQrCodeAsync, LoginByQrCodeAsync and RevokeSessionAsync take.
        /// </summary>
        public Task<Response<RegisterWebDeviceResultDto, RegisterWebDeviceErrorCodes>> RegisterWebDeviceAsync(RegisterWebDeviceRequestInputModel body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<RequestEmailOtpResultDto, RequestEmailOtpErrorCodes>> RequestEmailOtpAsync(RequestEmailOtpRequest body) => RequestEmailOtpAsync(body, default);
        /// <summary>
        /// The result reports only ExpiresAt, the time the requested code stops being valid. The
        /// code itself is not part of the response.
        /// </summary>
        public Task<Response<RequestEmailOtpResultDto, RequestEmailOtpErrorCodes>> RequestEmailOtpAsync(RequestEmailOtpRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<AuthenticateByEmailResultDto, VerifyEmailOtpErrorCodes>> VerifyEmailOtpAsync(VerifyEmailOtpRequest body) => VerifyEmailOtpAsync(body, default);
        /// <summary>
        /// Needs the DeviceCode from RegisterDeviceAsync. Its error enum separates a bad code,
        /// InvalidOtp, from a bad device code, InvalidDeviceCode.
        /// </summary>
        public Task<Response<AuthenticateByEmailResultDto, VerifyEmailOtpErrorCodes>> VerifyEmailOtpAsync(VerifyEmailOtpRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<AuthenticateByEmailResultDto, VerifyExternalEmailErrorCodes>> VerifyExternalEmailAsync(VerifyExternalEmailRequest body) => VerifyExternalEmailAsync(body, default);
        /// <summary>
        /// Takes an IdToken in place of a code but still needs the DeviceCode, and it returns the
        /// same AuthenticateByEmailResultDto as email verification.
        /// </summary>
        public Task<Response<AuthenticateByEmailResultDto, VerifyExternalEmailErrorCodes>> VerifyExternalEmailAsync(VerifyExternalEmailRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestPhoneOtpAsync(RequestPhoneOtpInputModel body) => RequestPhoneOtpAsync(body, default);
        public Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestPhoneOtpAsync(RequestPhoneOtpInputModel body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<VerifyPhoneOtpResultDto, VerifyPhoneOtpErrorCodes>> VerifyPhoneOtpAsync(VerifyPhoneOtpRequest body) => VerifyPhoneOtpAsync(body, default);
        /// <summary>
        /// VerifyPhoneOtpResultDto gets AccessToken, RefreshToken and IsNewUser by inheriting from
        /// AuthenticateByEmailResultDto.
        /// </summary>
        public Task<Response<VerifyPhoneOtpResultDto, VerifyPhoneOtpErrorCodes>> VerifyPhoneOtpAsync(VerifyPhoneOtpRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<RefreshTokenResultDto, RefreshTokenErrorCodes>> RefreshTokenAsync(RefreshTokenRequest body) => RefreshTokenAsync(body, default);
        /// <summary>
        /// Takes a refresh token and returns a fresh AccessToken and RefreshToken.
        /// InvalidRefreshToken is its only named error.
        /// </summary>
        public Task<Response<RefreshTokenResultDto, RefreshTokenErrorCodes>> RefreshTokenAsync(RefreshTokenRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GenerateQrCodeResultDto, GenerateQrCodeErrorCodes>> GenerateQrCodeAsync(GenerateQrCodeRequest body) => GenerateQrCodeAsync(body, default);
        public Task<Response<GenerateQrCodeResultDto, GenerateQrCodeErrorCodes>> GenerateQrCodeAsync(GenerateQrCodeRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<ConnectQrCodeErrorCodes>> ConnectQrCodeAsync(ConnectQrCodeRequest body) => ConnectQrCodeAsync(body, default);
        /// <summary>
        /// The Response type has no result parameter, so callers can read only success or an error
        /// code.
        /// </summary>
        public Task<Response<ConnectQrCodeErrorCodes>> ConnectQrCodeAsync(ConnectQrCodeRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<UserLoginResultDto, UserLoginErrorCodes>> LoginAsync(LoginRequestInputModel body) => LoginAsync(body, default);
        /// <summary>
        /// Logs in with a username and password. UserLoginResultDto adds nothing to the inherited
        /// token pair.
        /// </summary>
        public Task<Response<UserLoginResultDto, UserLoginErrorCodes>> LoginAsync(LoginRequestInputModel body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<LoginByQrCodeDto, LoginByQrCodeErrorCodes>> LoginByQrCodeAsync(LoginByQrCodeRequestInputModel body) => LoginByQrCodeAsync(body, default);
        public Task<Response<LoginByQrCodeDto, LoginByQrCodeErrorCodes>> LoginByQrCodeAsync(LoginByQrCodeRequestInputModel body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<DeleteUserAccountErrorCodes>> DeleteAccountAsync() => DeleteAccountAsync(default);
        /// <summary>
        /// Takes no argument and sends null, so nothing in the call itself names the account.
        /// </summary>
        public Task<Response<DeleteUserAccountErrorCodes>> DeleteAccountAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<RevokeSessionErrorCodes>> RevokeSessionAsync(RevokeSessionRequest body) => RevokeSessionAsync(body, default);
        public Task<Response<RevokeSessionErrorCodes>> RevokeSessionAsync(RevokeSessionRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<RevokeSessionErrorCodes>> LogoutAsync() => LogoutAsync(default);
        /// <summary>
        /// Shares RevokeSessionErrorCodes with RevokeSessionAsync but sends null instead of a
        /// SessionId.
        /// </summary>
        public Task<Response<RevokeSessionErrorCodes>> LogoutAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    /// <summary>
    /// Adds IsNewUser to the token pair. VerifyPhoneOtpResultDto derives from this class, so phone
    /// and email sign-in return the same fields.
    /// </summary>
    public class AuthenticateByEmailResultDto : RefreshTokenResultDto
    {
        public bool IsNewUser { get; set; }
    }

    public enum ConnectQrCodeErrorCodes { InvalidQrCode = 1 }

    public class ConnectQrCodeRequest
    {
        public string QrCode { get; set; }
    }

    /// <summary>
    /// Declares no named codes, but an ErrorCode of this type can still hold any numeric value.
    /// </summary>
    public enum DeleteUserAccountErrorCodes { }

    public enum GenerateQrCodeErrorCodes { InvalidSessionId = 1 }

    public class GenerateQrCodeRequest
    {
        public string SessionId { get; set; }
    }

    public class GenerateQrCodeResultDto
    {
        public string QrCode { get; set; }
    }

    /// <summary>
    /// Adds no members. It gives QR login its own result type while keeping the inherited token
    /// pair.
    /// </summary>
    public class LoginByQrCodeDto : RefreshTokenResultDto
    {
    }

    public enum LoginByQrCodeErrorCodes { QrCodeNotConnected = 1 }

    public class LoginByQrCodeRequestInputModel
    {
        public string SessionId { get; set; }

        public string QrCode { get; set; }
    }

    public class LoginRequestInputModel
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }

    public enum RefreshTokenErrorCodes { InvalidRefreshToken = 1 }

    public class RefreshTokenRequest
    {
        public string RefreshToken { get; set; }
    }

    /// <summary>
    /// Base of every token-returning result in this file: AuthenticateByEmailResultDto,
    /// LoginByQrCodeDto and UserLoginResultDto derive from it, and VerifyPhoneOtpResultDto derives
    /// from it indirectly.
    /// </summary>
    public class RefreshTokenResultDto
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }
    }

    public enum RegisterDeviceErrorCodes { EmptyDeviceId = 1 }

    /// <summary>
    /// The quick start fills DeviceId with the machine name. The error enum names a missing value
    /// as EmptyDeviceId.
    /// </summary>
    public class RegisterDeviceRequest
    {
        public string DeviceId { get; set; }
    }

    /// <summary>
    /// The quick start passes DeviceCode as VerifyEmailOtpRequest.DeviceCode. The external-email
    /// and phone requests carry a field of the same name.
    /// </summary>
    public class RegisterDeviceResultDto
    {
        public string DeviceCode { get; set; }
    }

    public enum RegisterWebDeviceErrorCodes { EmptyDeviceId = 1 }

    public class RegisterWebDeviceRequestInputModel
    {
        public string DeviceId { get; set; }
    }

    public class RegisterWebDeviceResultDto
    {
        public string SessionId { get; set; }
    }

    public enum RequestEmailOtpErrorCodes { InvalidEmail = 1 }

    public class RequestEmailOtpRequest
    {
        public string Email { get; set; }
    }

    public class RequestEmailOtpResultDto
    {
        public DateTimeOffset ExpiresAt { get; set; }
    }

    public enum RevokeSessionErrorCodes { SessionNotFound = 1 }

    public class RevokeSessionRequest
    {
        public string SessionId { get; set; }
    }

    public enum UserLoginErrorCodes { InvalidCredentials = 1 }

    public class UserLoginResultDto : RefreshTokenResultDto
    {
    }

    /// <summary>
    /// Uses the same numbers, 1 and 2, as VerifyPhoneOtpErrorCodes, but the two enums are separate
    /// types, so a check must use the enum that matches the call.
    /// </summary>
    public enum VerifyEmailOtpErrorCodes { InvalidOtp = 1, InvalidDeviceCode = 2 }

    /// <summary>
    /// The quick start sets Email, Code and DeviceCode and leaves InvitationCode null.
    /// </summary>
    public class VerifyEmailOtpRequest
    {
        public string Email { get; set; }

        public string Code { get; set; }

        public string DeviceCode { get; set; }

        public string InvitationCode { get; set; }
    }

    public enum VerifyExternalEmailErrorCodes { InvalidIdToken = 1, InvalidDeviceCode = 2 }

    public class VerifyExternalEmailRequest
    {
        public string IdToken { get; set; }

        public string DeviceCode { get; set; }
    }

    public enum VerifyPhoneOtpErrorCodes { InvalidOtp = 1, InvalidDeviceCode = 2 }

    /// <summary>
    /// Has the same shape as VerifyEmailOtpRequest, with PhoneNumber in place of Email.
    /// </summary>
    public class VerifyPhoneOtpRequest
    {
        public string PhoneNumber { get; set; }

        public string Code { get; set; }

        public string DeviceCode { get; set; }

        public string InvitationCode { get; set; }
    }

    public class VerifyPhoneOtpResultDto : AuthenticateByEmailResultDto
    {
    }
}
