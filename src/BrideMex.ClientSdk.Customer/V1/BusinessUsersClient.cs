namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class BusinessUsersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IBusinessUsersClient
    {
        public Task<Response<GetBsExtensionRangesResultDto, GetBsExtensionRangesRequestErrorCodes>> ExtensionRangesAsync() => ExtensionRangesAsync(default);
        public Task<Response<GetBsExtensionRangesResultDto, GetBsExtensionRangesRequestErrorCodes>> ExtensionRangesAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<BsUserListResultDto, GetBsUserListHandlerCodes>> BusinessUsersGetAsync(Guid? businessId, int? pageNumber, int? pageSize) => BusinessUsersGetAsync(businessId, pageNumber, pageSize, default);
        public Task<Response<BsUserListResultDto, GetBsUserListHandlerCodes>> BusinessUsersGetAsync(Guid? businessId, int? pageNumber, int? pageSize, CancellationToken cancellationToken) => SendAsync(new { businessId, pageNumber, pageSize }, cancellationToken);

        public Task<Response<Guid, CreateBsUserErrorCodes>> BusinessUsersPostAsync(CreateBsUserRequest body) => BusinessUsersPostAsync(body, default);
        public Task<Response<Guid, CreateBsUserErrorCodes>> BusinessUsersPostAsync(CreateBsUserRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<BsExtensionListResultDto, GetBsExtensionListErrorCodes>> ExtensionsAsync(string searchQuery, int? pageNumber, int? pageSize) => ExtensionsAsync(searchQuery, pageNumber, pageSize, default);
        public Task<Response<BsExtensionListResultDto, GetBsExtensionListErrorCodes>> ExtensionsAsync(string searchQuery, int? pageNumber, int? pageSize, CancellationToken cancellationToken) => SendAsync(new { searchQuery, pageNumber, pageSize }, cancellationToken);

        public Task<Response<DeleteBsUserErrorCodes>> BusinessUsersDeleteAsync(Guid id) => BusinessUsersDeleteAsync(id, default);
        public Task<Response<DeleteBsUserErrorCodes>> BusinessUsersDeleteAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<UpdateBsUserErrorCodes>> BusinessUsersPutAsync(Guid id, BsUserUpdateDetailsDto body) => BusinessUsersPutAsync(id, body, default);
        public Task<Response<UpdateBsUserErrorCodes>> BusinessUsersPutAsync(Guid id, BsUserUpdateDetailsDto body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<UpdateBsUserSubscriptionErrorCodes>> UpdateSubscriptionAsync(UpdateBsUserSubscriptionRequest body) => UpdateSubscriptionAsync(body, default);
        public Task<Response<UpdateBsUserSubscriptionErrorCodes>> UpdateSubscriptionAsync(UpdateBsUserSubscriptionRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetBsUserInfoResultDto, GetBsUserInfoErrorCodes>> InfoAsync() => InfoAsync(default);
        public Task<Response<GetBsUserInfoResultDto, GetBsUserInfoErrorCodes>> InfoAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    public class BsExtensionListResultDto
    {
    }

    public class BsUserListResultDto
    {
    }

    public class BsUserUpdateDetailsDto
    {
    }

    public enum CreateBsUserErrorCodes { }

    public class CreateBsUserRequest
    {
    }

    public enum DeleteBsUserErrorCodes { }

    public enum GetBsExtensionListErrorCodes { }

    public enum GetBsExtensionRangesRequestErrorCodes { }

    public class GetBsExtensionRangesResultDto
    {
    }

    public enum GetBsUserInfoErrorCodes { }

    public class GetBsUserInfoResultDto
    {
    }

    public enum GetBsUserListHandlerCodes { }

    public enum UpdateBsUserErrorCodes { }

    public enum UpdateBsUserSubscriptionErrorCodes { }

    public class UpdateBsUserSubscriptionRequest
    {
    }
}
