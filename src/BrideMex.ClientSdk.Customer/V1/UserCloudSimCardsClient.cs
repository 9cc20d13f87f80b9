namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class UserCloudSimCardsClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IUserCloudSimCardsClient
    {
        public Task<Response<SendMessageResultDto, SendMessageErrorCodes>> SendMessageAsync(SendMessageRequest body) => SendMessageAsync(body, default);
        public Task<Response<SendMessageResultDto, SendMessageErrorCodes>> SendMessageAsync(SendMessageRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<ResendMessageErrorCodes>> ResendMessageAsync(ResendMessageRequest body) => ResendMessageAsync(body, default);
        public Task<Response<ResendMessageErrorCodes>> ResendMessageAsync(ResendMessageRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetUserSimCardsList, GetUserSimCardsErrorCodes>> MyCloudSimCardsAsync(GetUserSimCardsRequest request) => MyCloudSimCardsAsync(request, default);
        public Task<Response<GetUserSimCardsList, GetUserSimCardsErrorCodes>> MyCloudSimCardsAsync(GetUserSimCardsRequest request, CancellationToken cancellationToken) => SendAsync(new { request }, cancellationToken);

        public Task<Response<ActivateSharedSimCardErrorCodes>> ActivateSharedPortAsync(string id, ActivateSharedSimCardRequest body) => ActivateSharedPortAsync(id, body, default);
        public Task<Response<ActivateSharedSimCardErrorCodes>> ActivateSharedPortAsync(string id, ActivateSharedSimCardRequest body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<SimBankBindingStatus, GetSimCardPortStatusErrorCodes>> SharedPortStatusAsync(string id, GetSimCardPortStatusRequest body) => SharedPortStatusAsync(id, body, default);
        public Task<Response<SimBankBindingStatus, GetSimCardPortStatusErrorCodes>> SharedPortStatusAsync(string id, GetSimCardPortStatusRequest body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<SharedPortEstimatedTimeOfArrivalResultDto, SharedPortEstimatedTimeOfArrivalErrorCodes>> SharedPortEstimatedTimeOfArrivalAsync(Guid id) => SharedPortEstimatedTimeOfArrivalAsync(id, default);
        public Task<Response<SharedPortEstimatedTimeOfArrivalResultDto, SharedPortEstimatedTimeOfArrivalErrorCodes>> SharedPortEstimatedTimeOfArrivalAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<GetConversationsResultDto, GetConversationsErrorCodes>> ConversationsGetAsync(long id, int? page, int? perPage) => ConversationsGetAsync(id, page, perPage, default);
        public Task<Response<GetConversationsResultDto, GetConversationsErrorCodes>> ConversationsGetAsync(long id, int? page, int? perPage, CancellationToken cancellationToken) => SendAsync(new { id, page, perPage }, cancellationToken);

        public Task<Response<GetConversationMessagesResultDto, GetConversationMessagesErrorCodes>> MessagesAsync(Guid id, int? pageSize, int? from) => MessagesAsync(id, pageSize, from, default);
        public Task<Response<GetConversationMessagesResultDto, GetConversationMessagesErrorCodes>> MessagesAsync(Guid id, int? pageSize, int? from, CancellationToken cancellationToken) => SendAsync(new { id, pageSize, from }, cancellationToken);

        public Task<Response<UpdateLastSeenOfConversationErrorCodes>> ConversationsPutAsync(Guid id, UpdateLastSeenOfConversationRequest body) => ConversationsPutAsync(id, body, default);
        public Task<Response<UpdateLastSeenOfConversationErrorCodes>> ConversationsPutAsync(Guid id, UpdateLastSeenOfConversationRequest body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<DeleteConversationHistoryErrorCodes>> HistoryAsync(Guid id) => HistoryAsync(id, default);
        public Task<Response<DeleteConversationHistoryErrorCodes>> HistoryAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<DeleteConversationMessagesErrorCodes>> DeleteMessagesAsync(Guid id, IEnumerable<Guid> body) => DeleteMessagesAsync(id, body, default);
        public Task<Response<DeleteConversationMessagesErrorCodes>> DeleteMessagesAsync(Guid id, IEnumerable<Guid> body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<DeleteConversationErrorCodes>> DeleteConversationsAsync(IEnumerable<Guid> body) => DeleteConversationsAsync(body, default);
        public Task<Response<DeleteConversationErrorCodes>> DeleteConversationsAsync(IEnumerable<Guid> body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CloudSimInfoDto, GetCloudSimInfoErrorCodes>> InfoAsync(Guid id) => InfoAsync(id, default);
        public Task<Response<CloudSimInfoDto, GetCloudSimInfoErrorCodes>> InfoAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<PurchaseAdditionalPortActivationErrorCodes>> AdditionalActivationPostAsync(Guid id, int? body) => AdditionalActivationPostAsync(id, body, default);
        public Task<Response<PurchaseAdditionalPortActivationErrorCodes>> AdditionalActivationPostAsync(Guid id, int? body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<AdditionalPortActivationCostDto, GetAdditionalPortActivationCostErrorCodes>> AdditionalActivationGetAsync(Guid id) => AdditionalActivationGetAsync(id, default);
        public Task<Response<AdditionalPortActivationCostDto, GetAdditionalPortActivationCostErrorCodes>> AdditionalActivationGetAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);
    }

    public enum ActivateSharedSimCardErrorCodes { }

    public class ActivateSharedSimCardRequest
    {
    }

    public class AdditionalPortActivationCostDto
    {
    }

    public class CloudSimInfoDto
    {
    }

    public enum DeleteConversationErrorCodes { }

    public enum DeleteConversationHistoryErrorCodes { }

    public enum DeleteConversationMessagesErrorCodes { }

    public enum GetAdditionalPortActivationCostErrorCodes { }

    public enum GetCloudSimInfoErrorCodes { }

    public enum GetConversationMessagesErrorCodes { }

    public class GetConversationMessagesResultDto
    {
    }

    public enum GetConversationsErrorCodes { }

    public class GetConversationsResultDto
    {
    }

    public enum GetSimCardPortStatusErrorCodes { }

    public class GetSimCardPortStatusRequest
    {
    }

    public enum GetUserSimCardsErrorCodes { }

    public class GetUserSimCardsList
    {
    }

    public class GetUserSimCardsRequest
    {
    }

    public enum PurchaseAdditionalPortActivationErrorCodes { }

    public enum ResendMessageErrorCodes { }

    public class ResendMessageRequest
    {
    }

    public enum SendMessageErrorCodes { }

    public class SendMessageRequest
    {
    }

    public class SendMessageResultDto
    {
    }

    public enum SharedPortEstimatedTimeOfArrivalErrorCodes { }

    public class SharedPortEstimatedTimeOfArrivalResultDto
    {
    }

    public enum SimBankBindingStatus { }

    public enum UpdateLastSeenOfConversationErrorCodes { }

    public class UpdateLastSeenOfConversationRequest
    {
    }
}
