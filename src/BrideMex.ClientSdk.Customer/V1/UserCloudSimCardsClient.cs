/*
 * Wraps the customer cloud-SIM and conversation operations as typed asynchronous calls, and
 * declares the request, result and error-code types those calls use. Every public method in
 * UserCloudSimCardsClient comes as a pair of overloads. The overload without a token forwards to
 * the one with a token, passing default. That overload packs its arguments into an anonymous
 * object and hands it, with the token, to the inherited SendAsync. Each call returns a Response
 * built on an error-code enum, plus a result type when the operation yields data. The client keeps
 * no fields of its own beyond what its ClientBase constructor receives.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class UserCloudSimCardsClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IUserCloudSimCardsClient
    {
        /// <summary>
        /// Passing default gives CancellationToken.None, so a caller using this overload cannot
        /// cancel the call.
        /// </summary>
        public Task<Response<SendMessageResultDto, SendMessageErrorCodes>> SendMessageAsync(SendMessageRequest body) => SendMessageAsync(body, default);
        /// <summary>
        /// The anonymous object's property takes the parameter's name, here body, and SendAsync
        /// receives only this object and the token, so renaming a parameter changes the property
        /// name it sees.
        /// </summary>
        public Task<Response<SendMessageResultDto, SendMessageErrorCodes>> SendMessageAsync(SendMessageRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        /// <summary>
        /// Resend returns only an error-code Response with no result payload; its request's
        /// MessageId is a Guid, the same type SendMessageResultDto hands back.
        /// </summary>
        public Task<Response<ResendMessageErrorCodes>> ResendMessageAsync(ResendMessageRequest body) => ResendMessageAsync(body, default);
        public Task<Response<ResendMessageErrorCodes>> ResendMessageAsync(ResendMessageRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetUserSimCardsList, GetUserSimCardsErrorCodes>> MyCloudSimCardsAsync(GetUserSimCardsRequest request) => MyCloudSimCardsAsync(request, default);
        /// <summary>
        /// Paging travels inside the request's nullable PageNumber and PageSize properties, not as
        /// separate arguments as in ConversationsGetAsync.
        /// </summary>
        public Task<Response<GetUserSimCardsList, GetUserSimCardsErrorCodes>> MyCloudSimCardsAsync(GetUserSimCardsRequest request, CancellationToken cancellationToken) => SendAsync(new { request }, cancellationToken);

        public Task<Response<ActivateSharedSimCardErrorCodes>> ActivateSharedPortAsync(string id, ActivateSharedSimCardRequest body) => ActivateSharedPortAsync(id, body, default);
        /// <summary>
        /// This id is a string, while most ids in this client are Guid and ConversationsGetAsync
        /// takes a long; the anonymous object carries whichever type the signature declares.
        /// </summary>
        public Task<Response<ActivateSharedSimCardErrorCodes>> ActivateSharedPortAsync(string id, ActivateSharedSimCardRequest body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<SimBankBindingStatus, GetSimCardPortStatusErrorCodes>> SharedPortStatusAsync(string id, GetSimCardPortStatusRequest body) => SharedPortStatusAsync(id, body, default);
        /// <summary>
        /// The result type is the SimBankBindingStatus enum itself rather than a DTO.
        /// </summary>
        public Task<Response<SimBankBindingStatus, GetSimCardPortStatusErrorCodes>> SharedPortStatusAsync(string id, GetSimCardPortStatusRequest body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<SharedPortEstimatedTimeOfArrivalResultDto, SharedPortEstimatedTimeOfArrivalErrorCodes>> SharedPortEstimatedTimeOfArrivalAsync(Guid id) => SharedPortEstimatedTimeOfArrivalAsync(id, default);
        public Task<Response<SharedPortEstimatedTimeOfArrivalResultDto, SharedPortEstimatedTimeOfArrivalErrorCodes>> SharedPortEstimatedTimeOfArrivalAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<GetConversationsResultDto, GetConversationsErrorCodes>> ConversationsGetAsync(long id, int? page, int? perPage) => ConversationsGetAsync(id, page, perPage, default);
        /// <summary>
        /// A null page or perPage is carried into the anonymous object unchanged, because this
        /// method sets no default.
        /// </summary>
        public Task<Response<GetConversationsResultDto, GetConversationsErrorCodes>> ConversationsGetAsync(long id, int? page, int? perPage, CancellationToken cancellationToken) => SendAsync(new { id, page, perPage }, cancellationToken);

        public Task<Response<GetConversationMessagesResultDto, GetConversationMessagesErrorCodes>> MessagesAsync(Guid id, int? pageSize, int? from) => MessagesAsync(id, pageSize, from, default);
        /// <summary>
        /// Paging here uses pageSize and from instead of page and perPage, so the two conversation
        /// listings do not share parameter names.
        /// </summary>
        public Task<Response<GetConversationMessagesResultDto, GetConversationMessagesErrorCodes>> MessagesAsync(Guid id, int? pageSize, int? from, CancellationToken cancellationToken) => SendAsync(new { id, pageSize, from }, cancellationToken);

        public Task<Response<UpdateLastSeenOfConversationErrorCodes>> ConversationsPutAsync(Guid id, UpdateLastSeenOfConversationRequest body) => ConversationsPutAsync(id, body, default);
        public Task<Response<UpdateLastSeenOfConversationErrorCodes>> ConversationsPutAsync(Guid id, UpdateLastSeenOfConversationRequest body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<DeleteConversationHistoryErrorCodes>> HistoryAsync(Guid id) => HistoryAsync(id, default);
        /// <summary>
        /// Only the conversation id is sent, whereas DeleteMessagesAsync also sends the Guids of
        /// the messages to remove.
        /// </summary>
        public Task<Response<DeleteConversationHistoryErrorCodes>> HistoryAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<DeleteConversationMessagesErrorCodes>> DeleteMessagesAsync(Guid id, IEnumerable<Guid> body) => DeleteMessagesAsync(id, body, default);
        /// <summary>
        /// The sequence is passed as given: the method does not enumerate or check it, so an empty
        /// or null body goes straight to SendAsync.
        /// </summary>
        public Task<Response<DeleteConversationMessagesErrorCodes>> DeleteMessagesAsync(Guid id, IEnumerable<Guid> body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<DeleteConversationErrorCodes>> DeleteConversationsAsync(IEnumerable<Guid> body) => DeleteConversationsAsync(body, default);
        public Task<Response<DeleteConversationErrorCodes>> DeleteConversationsAsync(IEnumerable<Guid> body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CloudSimInfoDto, GetCloudSimInfoErrorCodes>> InfoAsync(Guid id) => InfoAsync(id, default);
        public Task<Response<CloudSimInfoDto, GetCloudSimInfoErrorCodes>> InfoAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<PurchaseAdditionalPortActivationErrorCodes>> AdditionalActivationPostAsync(Guid id, int? body) => AdditionalActivationPostAsync(id, body, default);
        /// <summary>
        /// body is a nullable int, and the matching error enum includes InvalidCount and
        /// InsufficientBalance.
        /// </summary>
        public Task<Response<PurchaseAdditionalPortActivationErrorCodes>> AdditionalActivationPostAsync(Guid id, int? body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<AdditionalPortActivationCostDto, GetAdditionalPortActivationCostErrorCodes>> AdditionalActivationGetAsync(Guid id) => AdditionalActivationGetAsync(id, default);
        /// <summary>
        /// Uses the same Guid id as AdditionalActivationPostAsync; the result type adds nothing to
        /// CsPriceDto.
        /// </summary>
        public Task<Response<AdditionalPortActivationCostDto, GetAdditionalPortActivationCostErrorCodes>> AdditionalActivationGetAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);
    }

    /// <summary>
    /// Error codes here start at 1, so the enum default of 0 matches no named code.
    /// </summary>
    public enum ActivateSharedSimCardErrorCodes { SimCardNotFound = 1 }

    /// <summary>
    /// Declares no properties, so an instance carries no data of its own.
    /// </summary>
    public class ActivateSharedSimCardRequest
    {
    }

    public class AdditionalPortActivationCostDto : CsPriceDto
    {
    }

    public class CloudSimInfoDto
    {
        public Guid Id { get; set; }

        public string Number { get; set; }

        public string DeliveryAddress { get; set; }

        public int Activations { get; set; }
    }

    /// <summary>
    /// With no members, the only values this enum can hold are unnamed numbers such as the default
    /// 0.
    /// </summary>
    public enum DeleteConversationErrorCodes { }

    public enum DeleteConversationHistoryErrorCodes { }

    public enum DeleteConversationMessagesErrorCodes { }

    public enum GetAdditionalPortActivationCostErrorCodes { SimCardNotFound = 1 }

    public enum GetCloudSimInfoErrorCodes { SimCardNotFound = 1 }

    public enum GetConversationMessagesErrorCodes { }

    public class GetConversationMessagesResultDto
    {
        public List<CsMessageDto> Messages { get; set; }
    }

    public enum GetConversationsErrorCodes { SimCardNotFound = 1 }

    public class GetConversationsResultDto : Paginated<ConversationDto>
    {
    }

    public enum GetSimCardPortStatusErrorCodes { SimCardNotFound = 1 }

    public class GetSimCardPortStatusRequest
    {
    }

    public enum GetUserSimCardsErrorCodes { }

    /// <summary>
    /// A paged list of CloudSimInfoDto, the same DTO that InfoAsync returns for a single card.
    /// </summary>
    public class GetUserSimCardsList : Paginated<CloudSimInfoDto>
    {
    }

    public class GetUserSimCardsRequest
    {
        public int? PageNumber { get; set; }

        public int? PageSize { get; set; }
    }

    /// <summary>
    /// Codes run from 1 to 3; this is the only error enum in the file with more than one named
    /// code.
    /// </summary>
    public enum PurchaseAdditionalPortActivationErrorCodes { SimCardNotFound = 1, InvalidCount = 2, InsufficientBalance = 3 }

    public enum ResendMessageErrorCodes { UnknownMessage = 1 }

    public class ResendMessageRequest
    {
        public Guid MessageId { get; set; }
    }

    public enum SendMessageErrorCodes { SimCardNotFound = 1 }

    public class SendMessageRequest
    {
        public Guid CloudSimId { get; set; }

        public string To { get; set; }

        public string Text { get; set; }
    }

    public class SendMessageResultDto
    {
        public Guid MessageId { get; set; }
    }

    public enum SharedPortEstimatedTimeOfArrivalErrorCodes { SimCardNotFound = 1 }

    public class SharedPortEstimatedTimeOfArrivalResultDto
    {
        /// <summary>
        /// Nullable, so a successful result may still carry no estimate.
        /// </summary>
        public DateTimeOffset? EstimatedTimeOfArrival { get; set; }
    }

    /// <summary>
    /// With no explicit values, NotBound is 0, Binding 1 and Bound 2, so NotBound is also the
    /// default of an unset variable.
    /// </summary>
    public enum SimBankBindingStatus { NotBound, Binding, Bound }

    public enum UpdateLastSeenOfConversationErrorCodes { }

    public class UpdateLastSeenOfConversationRequest
    {
        public DateTimeOffset LastSeen { get; set; }
    }

    public class ConversationDto
    {
        public Guid Id { get; set; }

        public string Number { get; set; }

        public int UnreadCount { get; set; }
    }

    public class CsMessageDto
    {
        public Guid Id { get; set; }

        public string Text { get; set; }

        public DateTimeOffset SentAt { get; set; }
    }
}
