
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IBusinessesClient
    {
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<bool, IsAvailableBsSubdomainRequestErrorCodes>> IsAvailableSubdomainAsync(string subdomain);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<bool, IsAvailableBsSubdomainRequestErrorCodes>> IsAvailableSubdomainAsync(string subdomain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetBsBusinessListResultDto, GetBsBusinessListErrorCode>> BusinessesGetAsync();

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetBsBusinessListResultDto, GetBsBusinessListErrorCode>> BusinessesGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CreateBsBusinessResultDto, CreateBsBusinessErrorCodes>> BusinessesPostAsync(CreateBsBusinessRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CreateBsBusinessResultDto, CreateBsBusinessErrorCodes>> BusinessesPostAsync(CreateBsBusinessRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<UpdateBsBusinessErrorCodes>> BusinessesPutAsync(System.Guid id, ModifyBsBusinessRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<UpdateBsBusinessErrorCodes>> BusinessesPutAsync(System.Guid id, ModifyBsBusinessRequest body, System.Threading.CancellationToken cancellationToken);
    }
}
