/*
 * Manages a business's users and their phone extensions. ExtensionRangesAsync returns the From and
 * To ranges that extensions may fall in, and ExtensionsAsync lists extensions as plain ints.
 * BusinessUsersPostAsync creates a user on one extension. Users are then listed, renamed, deleted
 * or moved between subscription plans, all by Guid. InfoAsync takes no arguments and returns a
 * business, an extension and a plan, or NotABusinessUser.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class BusinessUsersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IBusinessUsersClient
    {
        public Task<Response<GetBsExtensionRangesResultDto, GetBsExtensionRangesRequestErrorCodes>> ExtensionRangesAsync() => ExtensionRangesAsync(default);
        public Task<Response<GetBsExtensionRangesResultDto, GetBsExtensionRangesRequestErrorCodes>> ExtensionRangesAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<BsUserListResultDto, GetBsUserListHandlerCodes>> BusinessUsersGetAsync(Guid? businessId, int? pageNumber, int? pageSize) => BusinessUsersGetAsync(businessId, pageNumber, pageSize, default);
        /// <summary>
        /// businessId, pageNumber and pageSize are all nullable and go to SendAsync as they are,
        /// nulls included.
        /// </summary>
        public Task<Response<BsUserListResultDto, GetBsUserListHandlerCodes>> BusinessUsersGetAsync(Guid? businessId, int? pageNumber, int? pageSize, CancellationToken cancellationToken) => SendAsync(new { businessId, pageNumber, pageSize }, cancellationToken);

        public Task<Response<Guid, CreateBsUserErrorCodes>> BusinessUsersPostAsync(CreateBsUserRequest body) => BusinessUsersPostAsync(body, default);
        /// <summary>
        /// Returns a bare Guid, the same type of id that BusinessUsersDeleteAsync and
        /// BusinessUsersPutAsync take.
        /// </summary>
        public Task<Response<Guid, CreateBsUserErrorCodes>> BusinessUsersPostAsync(CreateBsUserRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<BsExtensionListResultDto, GetBsExtensionListErrorCodes>> ExtensionsAsync(string searchQuery, int? pageNumber, int? pageSize) => ExtensionsAsync(searchQuery, pageNumber, pageSize, default);
        /// <summary>
        /// searchQuery is a plain string, and the pages come back as Paginated&lt;int&gt;, one
        /// extension number per item.
        /// </summary>
        public Task<Response<BsExtensionListResultDto, GetBsExtensionListErrorCodes>> ExtensionsAsync(string searchQuery, int? pageNumber, int? pageSize, CancellationToken cancellationToken) => SendAsync(new { searchQuery, pageNumber, pageSize }, cancellationToken);

        public Task<Response<DeleteBsUserErrorCodes>> BusinessUsersDeleteAsync(Guid id) => BusinessUsersDeleteAsync(id, default);
        public Task<Response<DeleteBsUserErrorCodes>> BusinessUsersDeleteAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<UpdateBsUserErrorCodes>> BusinessUsersPutAsync(Guid id, BsUserUpdateDetailsDto body) => BusinessUsersPutAsync(id, body, default);
        /// <summary>
        /// id and body go into one anonymous object, so SendAsync receives properties named id and
        /// body.
        /// </summary>
        public Task<Response<UpdateBsUserErrorCodes>> BusinessUsersPutAsync(Guid id, BsUserUpdateDetailsDto body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<UpdateBsUserSubscriptionErrorCodes>> UpdateSubscriptionAsync(UpdateBsUserSubscriptionRequest body) => UpdateSubscriptionAsync(body, default);
        /// <summary>
        /// Moves a user, named by UserId, onto a plan, named by SubscriptionPlanId. An unknown user
        /// and an unknown plan each have their own error code.
        /// </summary>
        public Task<Response<UpdateBsUserSubscriptionErrorCodes>> UpdateSubscriptionAsync(UpdateBsUserSubscriptionRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetBsUserInfoResultDto, GetBsUserInfoErrorCodes>> InfoAsync() => InfoAsync(default);
        public Task<Response<GetBsUserInfoResultDto, GetBsUserInfoErrorCodes>> InfoAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    /// <summary>
    /// Each item is only an extension number, with no other data.
    /// </summary>
    public class BsExtensionListResultDto : Paginated<int>
    {
    }

    public class BsUserListResultDto : Paginated<BsUserDto>
    {
    }

    public class BsUserUpdateDetailsDto
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Names three failures: an unknown business Guid, an extension outside the ranges from
    /// ExtensionRangesAsync, and an extension already taken.
    /// </summary>
    public enum CreateBsUserErrorCodes { UnknownBusiness = 1, ExtensionOutOfRange = 2, ExtensionTaken = 3 }

    public class CreateBsUserRequest
    {
        public Guid BusinessId { get; set; }

        public int Extension { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }

    public enum DeleteBsUserErrorCodes { UnknownUser = 1 }

    public enum GetBsExtensionListErrorCodes { }

    public enum GetBsExtensionRangesRequestErrorCodes { }

    public class GetBsExtensionRangesResultDto
    {
        public List<BsExtensionRangeDto> Ranges { get; set; }
    }

    public enum GetBsUserInfoErrorCodes { NotABusinessUser = 1 }

    /// <summary>
    /// Reuses BsBusinessDto and BsSubscriptionPlanDto, the same shapes that BusinessesGetAsync and
    /// SubscriptionPlansAsync return.
    /// </summary>
    public class GetBsUserInfoResultDto
    {
        public BsBusinessDto Business { get; set; }

        public int Extension { get; set; }

        public BsSubscriptionPlanDto SubscriptionPlan { get; set; }
    }

    /// <summary>
    /// Ends in HandlerCodes rather than ErrorCodes and declares no values, yet it is still the
    /// error type of BusinessUsersGetAsync.
    /// </summary>
    public enum GetBsUserListHandlerCodes { }

    public enum UpdateBsUserErrorCodes { UnknownUser = 1 }

    public enum UpdateBsUserSubscriptionErrorCodes { UnknownUser = 1, UnknownPlan = 2 }

    public class UpdateBsUserSubscriptionRequest
    {
        public Guid UserId { get; set; }

        public int SubscriptionPlanId { get; set; }
    }

    /// <summary>
    /// Only Name can be changed through BusinessUsersPutAsync, because BsUserUpdateDetailsDto
    /// carries nothing else. Username and Extension are set when the user is created.
    /// </summary>
    public class BsUserDto
    {
        public Guid Id { get; set; }

        public string Username { get; set; }

        public int Extension { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// Holds one range of allowed extension numbers, given by its From and To ends.
    /// </summary>
    public class BsExtensionRangeDto
    {
        public int From { get; set; }

        public int To { get; set; }
    }
}
