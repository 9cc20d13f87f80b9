/*
 * Creates and edits businesses. IsAvailableSubdomainAsync answers whether a subdomain can be used,
 * BusinessesPostAsync creates a business from a name and a subdomain and returns its Guid, and
 * BusinessesGetAsync lists businesses. BusinessesPutAsync changes a business by its Guid, but
 * ModifyBsBusinessRequest carries only a name, so the subdomain cannot be changed after creation.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class BusinessesClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IBusinessesClient
    {
        public Task<Response<bool, IsAvailableBsSubdomainRequestErrorCodes>> IsAvailableSubdomainAsync(string subdomain) => IsAvailableSubdomainAsync(subdomain, default);
        /// <summary>
        /// Returns a plain bool. Creation still reports its own SubdomainTaken failure separately.
        /// </summary>
        public Task<Response<bool, IsAvailableBsSubdomainRequestErrorCodes>> IsAvailableSubdomainAsync(string subdomain, CancellationToken cancellationToken) => SendAsync(new { subdomain }, cancellationToken);

        public Task<Response<GetBsBusinessListResultDto, GetBsBusinessListErrorCode>> BusinessesGetAsync() => BusinessesGetAsync(default);
        public Task<Response<GetBsBusinessListResultDto, GetBsBusinessListErrorCode>> BusinessesGetAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<CreateBsBusinessResultDto, CreateBsBusinessErrorCodes>> BusinessesPostAsync(CreateBsBusinessRequest body) => BusinessesPostAsync(body, default);
        public Task<Response<CreateBsBusinessResultDto, CreateBsBusinessErrorCodes>> BusinessesPostAsync(CreateBsBusinessRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<UpdateBsBusinessErrorCodes>> BusinessesPutAsync(Guid id, ModifyBsBusinessRequest body) => BusinessesPutAsync(id, body, default);
        /// <summary>
        /// id picks the business and body carries the new name. UnknownBusiness is the one named
        /// failure.
        /// </summary>
        public Task<Response<UpdateBsBusinessErrorCodes>> BusinessesPutAsync(Guid id, ModifyBsBusinessRequest body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);
    }

    public enum CreateBsBusinessErrorCodes { SubdomainTaken = 1 }

    public class CreateBsBusinessRequest
    {
        public string Name { get; set; }

        public string Subdomain { get; set; }
    }

    public class CreateBsBusinessResultDto
    {
        public Guid Id { get; set; }
    }

    public enum GetBsBusinessListErrorCode { }

    public class GetBsBusinessListResultDto
    {
        public List<BsBusinessDto> Businesses { get; set; }
    }

    public enum IsAvailableBsSubdomainRequestErrorCodes { }

    public class ModifyBsBusinessRequest
    {
        public string Name { get; set; }
    }

    public enum UpdateBsBusinessErrorCodes { UnknownBusiness = 1 }

    /// <summary>
    /// GetBsUserInfoResultDto.Business also uses this type, so a field added here changes both
    /// responses.
    /// </summary>
    public class BsBusinessDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Subdomain { get; set; }
    }
}
