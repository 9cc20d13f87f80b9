/*
 * Starts and cancels callbacks. InitiateAsync takes the same CallerId and Destination as
 * CallClient.CallbackAsync and returns the same long CallbackId, and CancelAsync takes that id to
 * cancel the callback.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class CallbackClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ICallbackClient
    {
        public Task<Response<InitiateCallbackResultDto, InitiateCallbackErrorCodes>> InitiateAsync(InitiateCallbackRequest body) => InitiateAsync(body, default);
        public Task<Response<InitiateCallbackResultDto, InitiateCallbackErrorCodes>> InitiateAsync(InitiateCallbackRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CancelCallbackErrorCodes>> CancelAsync(long callbackId) => CancelAsync(callbackId, default);
        public Task<Response<CancelCallbackErrorCodes>> CancelAsync(long callbackId, CancellationToken cancellationToken) => SendAsync(new { callbackId }, cancellationToken);
    }

    public enum CancelCallbackErrorCodes { UnknownCallback = 1 }

    public enum InitiateCallbackErrorCodes { InvalidNumber = 1 }

    /// <summary>
    /// Adds nothing to CallbackRequest. It only gives this endpoint its own request type.
    /// </summary>
    public class InitiateCallbackRequest : CallbackRequest
    {
    }

    public class InitiateCallbackResultDto : CallbackResultDto
    {
    }
}
