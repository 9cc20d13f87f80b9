
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IAuthClient
    {
        /// <summary>
        /// Registers a new device and returns a device code value which can be used to ctonnect this device to a user account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RegisterDeviceResultDto, RegisterDeviceErrorCodes>> RegisterDeviceAsync(RegisterDeviceRequest body);

        /// <summary>
        /// Registers a new device and returns a device code value which can be used to ctonnect this device to a user account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RegisterDeviceResultDto, RegisterDeviceErrorCodes>> RegisterDeviceAsync(RegisterDeviceRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Registers a new web device and returns session ID value which can be used to ctonnect this device to a user account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RegisterWebDeviceResultDto, RegisterWebDeviceErrorCodes>> RegisterWebDeviceAsync(RegisterWebDeviceRequestInputModel body);

        /// <summary>
        /// Registers a new web device and returns session ID value which can be used to ctonnect this device to a user account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RegisterWebDeviceResultDto, RegisterWebDeviceErrorCodes>> RegisterWebDeviceAsync(RegisterWebDeviceRequestInputModel body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RequestEmailOtpResultDto, RequestEmailOtpErrorCodes>> RequestEmailOtpAsync(RequestEmailOtpRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RequestEmailOtpResultDto, RequestEmailOtpErrorCodes>> RequestEmailOtpAsync(RequestEmailOtpRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<AuthenticateByEmailResultDto, VerifyEmailOtpErrorCodes>> VerifyEmailOtpAsync(VerifyEmailOtpRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<AuthenticateByEmailResultDto, VerifyEmailOtpErrorCodes>> VerifyEmailOtpAsync(VerifyEmailOtpRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<AuthenticateByEmailResultDto, VerifyExternalEmailErrorCodes>> VerifyExternalEmailAsync(VerifyExternalEmailRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<AuthenticateByEmailResultDto, VerifyExternalEmailErrorCodes>> VerifyExternalEmailAsync(VerifyExternalEmailRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestPhoneOtpAsync(RequestPhoneOtpInputModel body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestPhoneOtpAsync(RequestPhoneOtpInputModel body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<VerifyPhoneOtpResultDto, VerifyPhoneOtpErrorCodes>> VerifyPhoneOtpAsync(VerifyPhoneOtpRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<VerifyPhoneOtpResultDto, VerifyPhoneOtpErrorCodes>> VerifyPhoneOtpAsync(VerifyPhoneOtpRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RefreshTokenResultDto, RefreshTokenErrorCodes>> RefreshTokenAsync(RefreshTokenRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RefreshTokenResultDto, RefreshTokenErrorCodes>> RefreshTokenAsync(RefreshTokenRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Generates a QR code for login.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GenerateQrCodeResultDto, GenerateQrCodeErrorCodes>> GenerateQrCodeAsync(GenerateQrCodeRequest body);

        /// <summary>
        /// Generates a QR code for login.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GenerateQrCodeResultDto, GenerateQrCodeErrorCodes>> GenerateQrCodeAsync(GenerateQrCodeRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Connects the QR code to the authenticated user's account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<ConnectQrCodeErrorCodes>> ConnectQrCodeAsync(ConnectQrCodeRequest body);

        /// <summary>
        /// Connects the QR code to the authenticated user's account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<ConnectQrCodeErrorCodes>> ConnectQrCodeAsync(ConnectQrCodeRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Login to website or customer panel with username &amp; password.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<UserLoginResultDto, UserLoginErrorCodes>> LoginAsync(LoginRequestInputModel body);

        /// <summary>
        /// Login to website or customer panel with username &amp; password.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<UserLoginResultDto, UserLoginErrorCodes>> LoginAsync(LoginRequestInputModel body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Login to website or customer panel with a QR code.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<LoginByQrCodeDto, LoginByQrCodeErrorCodes>> LoginByQrCodeAsync(LoginByQrCodeRequestInputModel body);

        /// <summary>
        /// Login to website or customer panel with a QR code.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<LoginByQrCodeDto, LoginByQrCodeErrorCodes>> LoginByQrCodeAsync(LoginByQrCodeRequestInputModel body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Deletes logged in user account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<DeleteUserAccountErrorCodes>> DeleteAccountAsync();

        /// <summary>
        /// Deletes logged in user account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<DeleteUserAccountErrorCodes>> DeleteAccountAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Revokes a session.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RevokeSessionErrorCodes>> RevokeSessionAsync(RevokeSessionRequest body);

        /// <summary>
        /// Revokes a session.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RevokeSessionErrorCodes>> RevokeSessionAsync(RevokeSessionRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Logout from account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RevokeSessionErrorCodes>> LogoutAsync();

        /// <summary>
        /// Logout from account.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<RevokeSessionErrorCodes>> LogoutAsync(System.Threading.CancellationToken cancellationToken);
    }
}
