/*
 * Client for the profile endpoints at /api/v1/profile: read, update, and notification-token
 * update.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class ProfileClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IProfileClient
    {
        public Task<Response<GetProfileResultDto, GetProfileErrorCodes>> ProfileGetAsync() => ProfileGetAsync(default);
        /// <summary>
        /// ProfileGet loses its Get suffix and then equals the client name, so this is GET
        /// /api/v1/profile with no sub-path.
        /// </summary>
        public Task<Response<GetProfileResultDto, GetProfileErrorCodes>> ProfileGetAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<UpdateProfileErrorCodes>> ProfilePutAsync(UpdateProfileRequest body) => ProfilePutAsync(body, default);
        /// <summary>
        /// Sends PUT /api/v1/profile with the first and last name as JSON.
        /// </summary>
        public Task<Response<UpdateProfileErrorCodes>> ProfilePutAsync(UpdateProfileRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<UpdateNotificationTokenErrorCodes>> UpdateNotificationTokenAsync(UpdateNotificationTokenRequest body) => UpdateNotificationTokenAsync(body, default);
        /// <summary>
        /// There is no verb suffix and a body is present, so this sends POST
        /// .../update-notification-token.
        /// </summary>
        public Task<Response<UpdateNotificationTokenErrorCodes>> UpdateNotificationTokenAsync(UpdateNotificationTokenRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);
    }

    public enum GetProfileErrorCodes { }

    public class GetProfileResultDto
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }
    }

    public enum UpdateNotificationTokenErrorCodes { EmptyNotificationToken = 1 }

    public class UpdateNotificationTokenRequest
    {
        public string NotificationToken { get; set; }
    }

    public enum UpdateProfileErrorCodes { EmptyFirstName = 1 }

    public class UpdateProfileRequest
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
