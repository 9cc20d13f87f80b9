namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class CallClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ICallClient
    {
        public Task<Response<GetCallHistoryListResultDto, GetCallHistoryListErrorCodes>> HistoryAsync(int? pageNumber, int? pageSize, DateTimeOffset? fromDate, DateTimeOffset? toDate, string callerId, string callerIdQueryType, string destination, string destinationQueryType, IEnumerable<string> terminateCause, IEnumerable<CallType> callTypes, string direction, string participantNumber) => HistoryAsync(pageNumber, pageSize, fromDate, toDate, callerId, callerIdQueryType, destination, destinationQueryType, terminateCause, callTypes, direction, participantNumber, default);
        public Task<Response<GetCallHistoryListResultDto, GetCallHistoryListErrorCodes>> HistoryAsync(int? pageNumber, int? pageSize, DateTimeOffset? fromDate, DateTimeOffset? toDate, string callerId, string callerIdQueryType, string destination, string destinationQueryType, IEnumerable<string> terminateCause, IEnumerable<CallType> callTypes, string direction, string participantNumber, CancellationToken cancellationToken) => SendAsync(new { pageNumber, pageSize, fromDate, toDate, callerId, callerIdQueryType, destination, destinationQueryType, terminateCause, callTypes, direction, participantNumber }, cancellationToken);

        public Task<Response<CallbackResultDto, CallbackRequestErrorCodes>> CallbackAsync(CallbackRequest body) => CallbackAsync(body, default);
        public Task<Response<CallbackResultDto, CallbackRequestErrorCodes>> CallbackAsync(CallbackRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetTerminateCauseListDto, GetTerminateCauseErrorCodes>> TerminationCausesAsync(GetTerminateCauseRequest request) => TerminationCausesAsync(request, default);
        public Task<Response<GetTerminateCauseListDto, GetTerminateCauseErrorCodes>> TerminationCausesAsync(GetTerminateCauseRequest request, CancellationToken cancellationToken) => SendAsync(new { request }, cancellationToken);

        public Task<Response<GetCallbackTimeoutResultDto, GetCallbackTimeoutErrorCodes>> CallbackTimeoutAsync(GetCallbackTimeoutRequest body) => CallbackTimeoutAsync(body, default);
        public Task<Response<GetCallbackTimeoutResultDto, GetCallbackTimeoutErrorCodes>> CallbackTimeoutAsync(GetCallbackTimeoutRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetCallbackStatusResultDto, GetCallbackStatusErrorCodes>> CallbackStatusAsync(long id) => CallbackStatusAsync(id, default);
        public Task<Response<GetCallbackStatusResultDto, GetCallbackStatusErrorCodes>> CallbackStatusAsync(long id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);
    }

    public enum CallType { }

    public class CallbackRequest
    {
    }

    public enum CallbackRequestErrorCodes { }

    public class CallbackResultDto
    {
    }

    public enum GetCallHistoryListErrorCodes { }

    public class GetCallHistoryListResultDto
    {
    }

    public enum GetCallbackStatusErrorCodes { }

    public class GetCallbackStatusResultDto
    {
    }

    public enum GetCallbackTimeoutErrorCodes { }

    public class GetCallbackTimeoutRequest
    {
    }

    public class GetCallbackTimeoutResultDto
    {
    }

    public enum GetTerminateCauseErrorCodes { }

    public class GetTerminateCauseListDto
    {
    }

    public class GetTerminateCauseRequest
    {
    }
}
