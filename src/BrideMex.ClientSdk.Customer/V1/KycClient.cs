/*
 * Client for KYC calls under /api/v1/kyc. None of the method names carries a verb suffix, so calls
 * with a body go out as POST and the rest as GET. Each uses a kebab-case path built from the
 * method name.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class KycClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IKycClient
    {
        public Task<Response<GenerateKycTokenResultDto, GenerateKycTokenErrorCodes>> GenerateTokenAsync() => GenerateTokenAsync(default);
        /// <summary>
        /// Although it produces a token, this is GET .../generate-token because it sends no body.
        /// </summary>
        public Task<Response<GenerateKycTokenResultDto, GenerateKycTokenErrorCodes>> GenerateTokenAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<ChangeKycStatusRequestErrorCodes>> ChangeStatusAsync(ChangeKycStatusRequest body) => ChangeStatusAsync(body, default);
        /// <summary>
        /// Sends POST .../change-status, with the status written as its number; for example,
        /// Rejected is sent as 3.
        /// </summary>
        public Task<Response<ChangeKycStatusRequestErrorCodes>> ChangeStatusAsync(ChangeKycStatusRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<UserDevicesDto, GetUserNativeDevicesErrorCodes>> DevicesAsync() => DevicesAsync(default);
        /// <summary>
        /// Sends GET .../devices and returns device ids and notification tokens in UserDevicesDto.
        /// </summary>
        public Task<Response<UserDevicesDto, GetUserNativeDevicesErrorCodes>> DevicesAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<SendKycIntegrationNotificationErrorCodes>> SendNotificationAsync(SendKycIntegrationNotificationRequest body) => SendNotificationAsync(body, default);
        /// <summary>
        /// Sends POST .../send-notification with a message body.
        /// </summary>
        public Task<Response<SendKycIntegrationNotificationErrorCodes>> SendNotificationAsync(SendKycIntegrationNotificationRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);
    }

    public class ChangeKycStatusRequest
    {
        public KycStatus Status { get; set; }
    }

    public enum ChangeKycStatusRequestErrorCodes { }

    public enum GenerateKycTokenErrorCodes { }

    public class GenerateKycTokenResultDto
    {
        public string Token { get; set; }
    }

    public enum GetUserNativeDevicesErrorCodes { }

    public enum SendKycIntegrationNotificationErrorCodes { NoNotificationDevice = 1 }

    public class SendKycIntegrationNotificationRequest
    {
        public string Message { get; set; }
    }

    public class UserDevicesDto
    {
        public List<UserDeviceDto> Devices { get; set; }
    }

    public class UserDeviceDto
    {
        public string DeviceId { get; set; }

        public string NotificationToken { get; set; }
    }

    /// <summary>
    /// Members are numbered 0 to 3 in this order, and that number is what the JSON body carries.
    /// </summary>
    public enum KycStatus { NotStarted, Pending, Approved, Rejected }
}
