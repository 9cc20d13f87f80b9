/*
 * Exposes parameterless account queries as typed asynchronous calls, together with their result
 * and error types. Each method in UserInfoClient is a pair. The token-free overload passes default
 * to the other overload, which calls the inherited SendAsync with null in place of an argument
 * object, because none of these calls take inputs.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class UserInfoClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IUserInfoClient
    {
        public Task<Response<GetMobileUserInfoResultDto, GetMobileUserInfoErrorCodes>> MobileAsync() => MobileAsync(default);
        /// <summary>
        /// Null stands in for the anonymous argument object that the other clients build, since
        /// this call has nothing to send.
        /// </summary>
        public Task<Response<GetMobileUserInfoResultDto, GetMobileUserInfoErrorCodes>> MobileAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<WebUserInfoResultDto, GetWebUserInfoErrorCodes>> WebAsync() => WebAsync(default);
        public Task<Response<WebUserInfoResultDto, GetWebUserInfoErrorCodes>> WebAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<GetUserBalanceResultDto, GetUserBalanceErrorCodes>> BalanceAsync() => BalanceAsync(default);
        public Task<Response<GetUserBalanceResultDto, GetUserBalanceErrorCodes>> BalanceAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<GetUserSipSettingsResultDto, GetUserSipSettingsErrorCodes>> SipSettingsAsync() => SipSettingsAsync(default);
        public Task<Response<GetUserSipSettingsResultDto, GetUserSipSettingsErrorCodes>> SipSettingsAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<GetContactServiceResultDto, GetContactServiceSettingsErrorCodes>> ContactServiceSettingsAsync() => ContactServiceSettingsAsync(default);
        public Task<Response<GetContactServiceResultDto, GetContactServiceSettingsErrorCodes>> ContactServiceSettingsAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    public class GetContactServiceResultDto
    {
        public string Email { get; set; }

        public string PhoneNumber { get; set; }
    }

    /// <summary>
    /// All five error enums in this file declare no named codes, so any value they hold is an
    /// unnamed number.
    /// </summary>
    public enum GetContactServiceSettingsErrorCodes { }

    public enum GetMobileUserInfoErrorCodes { }

    /// <summary>
    /// Inherits every property of WebUserInfoResultDto and adds KycStatus, so MobileAsync returns a
    /// superset of what WebAsync returns.
    /// </summary>
    public class GetMobileUserInfoResultDto : WebUserInfoResultDto
    {
        public KycStatus KycStatus { get; set; }
    }

    public enum GetUserBalanceErrorCodes { }

    public class GetUserBalanceResultDto
    {
        /// <summary>
        /// Amount is a decimal that only has meaning together with the IsoCurrency beside it.
        /// </summary>
        public decimal Amount { get; set; }

        public IsoCurrency Currency { get; set; }
    }

    public enum GetUserSipSettingsErrorCodes { }

    /// <summary>
    /// Carries Username, Password and Domain as plain strings.
    /// </summary>
    public class GetUserSipSettingsResultDto
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string Domain { get; set; }
    }

    public enum GetWebUserInfoErrorCodes { }

    public class WebUserInfoResultDto
    {
        public Guid Id { get; set; }

        public string Email { get; set; }

        public string PhoneNumber { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
