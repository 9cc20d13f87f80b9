
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IBusinessUsersClient
    {
        /// <summary>
        /// Retrieves a list of extension ranges available for assignment to users.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetBsExtensionRangesResultDto, GetBsExtensionRangesRequestErrorCodes>> ExtensionRangesAsync();

        /// <summary>
        /// Retrieves a list of extension ranges available for assignment to users.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetBsExtensionRangesResultDto, GetBsExtensionRangesRequestErrorCodes>> ExtensionRangesAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<BsUserListResultDto, GetBsUserListHandlerCodes>> BusinessUsersGetAsync(System.Guid? businessId, int? pageNumber, int? pageSize);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<BsUserListResultDto, GetBsUserListHandlerCodes>> BusinessUsersGetAsync(System.Guid? businessId, int? pageNumber, int? pageSize, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<System.Guid, CreateBsUserErrorCodes>> BusinessUsersPostAsync(CreateBsUserRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<System.Guid, CreateBsUserErrorCodes>> BusinessUsersPostAsync(CreateBsUserRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<BsExtensionListResultDto, GetBsExtensionListErrorCodes>> ExtensionsAsync(string searchQuery, int? pageNumber, int? pageSize);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<BsExtensionListResultDto, GetBsExtensionListErrorCodes>> ExtensionsAsync(string searchQuery, int? pageNumber, int? pageSize, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<DeleteBsUserErrorCodes>> BusinessUsersDeleteAsync(System.Guid id);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<DeleteBsUserErrorCodes>> BusinessUsersDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<UpdateBsUserErrorCodes>> BusinessUsersPutAsync(System.Guid id, BsUserUpdateDetailsDto body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<UpdateBsUserErrorCodes>> BusinessUsersPutAsync(System.Guid id, BsUserUpdateDetailsDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<UpdateBsUserSubscriptionErrorCodes>> UpdateSubscriptionAsync(UpdateBsUserSubscriptionRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<UpdateBsUserSubscriptionErrorCodes>> UpdateSubscriptionAsync(UpdateBsUserSubscriptionRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetBsUserInfoResultDto, GetBsUserInfoErrorCodes>> InfoAsync();

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetBsUserInfoResultDto, GetBsUserInfoErrorCodes>> InfoAsync(System.Threading.CancellationToken cancellationToken);
    }
}
