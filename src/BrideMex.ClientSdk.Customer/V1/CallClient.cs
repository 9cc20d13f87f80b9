/*
 * Covers call history and callbacks. HistoryAsync sends twelve optional parameters, paging
 * included, and returns Paginated<CallHistoryDto>. CallbackAsync starts a callback between a
 * caller id and a destination and returns a long CallbackId. CallbackStatusAsync takes that id
 * back and returns a status string. CallbackTimeoutAsync gives a timeout in seconds for a
 * destination, and TerminationCausesAsync lists cause codes between From and To.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class CallClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ICallClient
    {
        public Task<Response<GetCallHistoryListResultDto, GetCallHistoryListErrorCodes>> HistoryAsync(int? pageNumber, int? pageSize, DateTimeOffset? fromDate, DateTimeOffset? toDate, string callerId, string callerIdQueryType, string destination, string destinationQueryType, IEnumerable<string> terminateCause, IEnumerable<CallType> callTypes, string direction, string participantNumber) => HistoryAsync(pageNumber, pageSize, fromDate, toDate, callerId, callerIdQueryType, destination, destinationQueryType, terminateCause, callTypes, direction, participantNumber, default);
        /// <summary>
        /// All twelve values go into one anonymous object named after the parameters.
        /// terminateCause and callTypes are sequences, not single values.
        /// </summary>
        public Task<Response<GetCallHistoryListResultDto, GetCallHistoryListErrorCodes>> HistoryAsync(int? pageNumber, int? pageSize, DateTimeOffset? fromDate, DateTimeOffset? toDate, string callerId, string callerIdQueryType, string destination, string destinationQueryType, IEnumerable<string> terminateCause, IEnumerable<CallType> callTypes, string direction, string participantNumber, CancellationToken cancellationToken) => SendAsync(new { pageNumber, pageSize, fromDate, toDate, callerId, callerIdQueryType, destination, destinationQueryType, terminateCause, callTypes, direction, participantNumber }, cancellationToken);

        public Task<Response<CallbackResultDto, CallbackRequestErrorCodes>> CallbackAsync(CallbackRequest body) => CallbackAsync(body, default);
        public Task<Response<CallbackResultDto, CallbackRequestErrorCodes>> CallbackAsync(CallbackRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetTerminateCauseListDto, GetTerminateCauseErrorCodes>> TerminationCausesAsync(GetTerminateCauseRequest request) => TerminationCausesAsync(request, default);
        /// <summary>
        /// This argument is named request, not body, so SendAsync receives a property called
        /// request.
        /// </summary>
        public Task<Response<GetTerminateCauseListDto, GetTerminateCauseErrorCodes>> TerminationCausesAsync(GetTerminateCauseRequest request, CancellationToken cancellationToken) => SendAsync(new { request }, cancellationToken);

        public Task<Response<GetCallbackTimeoutResultDto, GetCallbackTimeoutErrorCodes>> CallbackTimeoutAsync(GetCallbackTimeoutRequest body) => CallbackTimeoutAsync(body, default);
        /// <summary>
        /// Only the Destination selects the timeout, and UnknownDestination is the named failure.
        /// </summary>
        public Task<Response<GetCallbackTimeoutResultDto, GetCallbackTimeoutErrorCodes>> CallbackTimeoutAsync(GetCallbackTimeoutRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<GetCallbackStatusResultDto, GetCallbackStatusErrorCodes>> CallbackStatusAsync(long id) => CallbackStatusAsync(id, default);
        /// <summary>
        /// id has the long type of the CallbackId returned by CallbackAsync and by
        /// CallbackClient.InitiateAsync.
        /// </summary>
        public Task<Response<GetCallbackStatusResultDto, GetCallbackStatusErrorCodes>> CallbackStatusAsync(long id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);
    }

    /// <summary>
    /// Values start at 1, so default(CallType), which is 0, matches no call type. HistoryAsync
    /// filters by a sequence of these values.
    /// </summary>
    public enum CallType { Callback = 1, Outgoing = 2, Incoming = 3 }

    public class CallbackRequest
    {
        public string CallerId { get; set; }

        public string Destination { get; set; }
    }

    public enum CallbackRequestErrorCodes { InvalidNumber = 1 }

    public class CallbackResultDto
    {
        public long CallbackId { get; set; }
    }

    /// <summary>
    /// InvalidDateRange goes with the fromDate and toDate filters of HistoryAsync.
    /// </summary>
    public enum GetCallHistoryListErrorCodes { InvalidDateRange = 1 }

    public class GetCallHistoryListResultDto : Paginated<CallHistoryDto>
    {
    }

    public enum GetCallbackStatusErrorCodes { UnknownCallback = 1 }

    public class GetCallbackStatusResultDto
    {
        /// <summary>
        /// Status is a free string, not an enum, so callers compare text.
        /// </summary>
        public string Status { get; set; }
    }

    public enum GetCallbackTimeoutErrorCodes { UnknownDestination = 1 }

    public class GetCallbackTimeoutRequest
    {
        public string Destination { get; set; }
    }

    public class GetCallbackTimeoutResultDto
    {
        public int TimeoutSeconds { get; set; }
    }

    /// <summary>
    /// InvalidRange goes with the From and To of GetTerminateCauseRequest.
    /// </summary>
    public enum GetTerminateCauseErrorCodes { InvalidRange = 1 }

    public class GetTerminateCauseListDto
    {
        public List<TerminateCauseDto> TerminateCauses { get; set; }
    }

    public class GetTerminateCauseRequest
    {
        public int From { get; set; }

        public int To { get; set; }
    }

    public class CallHistoryDto
    {
        public long Id { get; set; }

        public string CallerId { get; set; }

        public string Destination { get; set; }

        public CallType CallType { get; set; }

        public string Direction { get; set; }

        public DateTimeOffset StartedAt { get; set; }

        /// <summary>
        /// TerminateCause is a string here, while TerminateCauseDto has a numeric Code and a Name.
        /// The terminateCause filter of HistoryAsync also takes strings.
        /// </summary>
        public string TerminateCause { get; set; }
    }

    public class TerminateCauseDto
    {
        public int Code { get; set; }

        public string Name { get; set; }
    }
}
