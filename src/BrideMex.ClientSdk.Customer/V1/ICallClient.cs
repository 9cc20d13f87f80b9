
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ICallClient
    {
        /// <summary>
        /// Provides a list of call history.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCallHistoryListResultDto, GetCallHistoryListErrorCodes>> HistoryAsync(int? pageNumber, int? pageSize, System.DateTimeOffset? fromDate, System.DateTimeOffset? toDate, string callerId, string callerIdQueryType, string destination, string destinationQueryType, System.Collections.Generic.IEnumerable<string> terminateCause, System.Collections.Generic.IEnumerable<CallType> callTypes, string direction, string participantNumber);

        /// <summary>
        /// Provides a list of call history.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCallHistoryListResultDto, GetCallHistoryListErrorCodes>> HistoryAsync(int? pageNumber, int? pageSize, System.DateTimeOffset? fromDate, System.DateTimeOffset? toDate, string callerId, string callerIdQueryType, string destination, string destinationQueryType, System.Collections.Generic.IEnumerable<string> terminateCause, System.Collections.Generic.IEnumerable<CallType> callTypes, string direction, string participantNumber, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CallbackResultDto, CallbackRequestErrorCodes>> CallbackAsync(CallbackRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CallbackResultDto, CallbackRequestErrorCodes>> CallbackAsync(CallbackRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Provides a list of available terminate causes of a specified range.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetTerminateCauseListDto, GetTerminateCauseErrorCodes>> TerminationCausesAsync(GetTerminateCauseRequest request);

        /// <summary>
        /// Provides a list of available terminate causes of a specified range.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetTerminateCauseListDto, GetTerminateCauseErrorCodes>> TerminationCausesAsync(GetTerminateCauseRequest request, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCallbackTimeoutResultDto, GetCallbackTimeoutErrorCodes>> CallbackTimeoutAsync(GetCallbackTimeoutRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCallbackTimeoutResultDto, GetCallbackTimeoutErrorCodes>> CallbackTimeoutAsync(GetCallbackTimeoutRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCallbackStatusResultDto, GetCallbackStatusErrorCodes>> CallbackStatusAsync(long id);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetCallbackStatusResultDto, GetCallbackStatusErrorCodes>> CallbackStatusAsync(long id, System.Threading.CancellationToken cancellationToken);
    }
}
