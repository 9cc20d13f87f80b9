
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ICallbackClient
    {
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<InitiateCallbackResultDto, InitiateCallbackErrorCodes>> InitiateAsync(InitiateCallbackRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<InitiateCallbackResultDto, InitiateCallbackErrorCodes>> InitiateAsync(InitiateCallbackRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CancelCallbackErrorCodes>> CancelAsync(long callbackId);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<CancelCallbackErrorCodes>> CancelAsync(long callbackId, System.Threading.CancellationToken cancellationToken);
    }
}
