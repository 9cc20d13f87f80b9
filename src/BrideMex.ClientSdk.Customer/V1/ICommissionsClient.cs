
namespace BrideMex.ClientSdk.Customer.V1
{
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ICommissionsClient
    {
        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetUserCommissionsResultDto, GetUserCommissionsErrorCodes>> CommissionsAsync(System.DateTimeOffset? fromDate, System.DateTimeOffset? toDate, string code, bool? receivable, int? pageSize, int? pageNumber);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetUserCommissionsResultDto, GetUserCommissionsErrorCodes>> CommissionsAsync(System.DateTimeOffset? fromDate, System.DateTimeOffset? toDate, string code, bool? receivable, int? pageSize, int? pageNumber, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<WithdrawCommissionsErrorCodes>> WithdrawAsync(WithdrawCommissionsRequest body);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<WithdrawCommissionsErrorCodes>> WithdrawAsync(WithdrawCommissionsRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<Paginated<GetWithdrawHistoryItemDto>, GetWithdrawHistoryErrorCodes>> WithdrawalsAsync(System.DateTimeOffset? fromRequestDate, System.DateTimeOffset? toRequestDate, WithdrawStatus? status, int? pageSize, int? pageNumber);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<Paginated<GetWithdrawHistoryItemDto>, GetWithdrawHistoryErrorCodes>> WithdrawalsAsync(System.DateTimeOffset? fromRequestDate, System.DateTimeOffset? toRequestDate, WithdrawStatus? status, int? pageSize, int? pageNumber, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetReferralStatisticsResultDto, GetReferralStatisticsErrorCodes>> StatisticsAsync();

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetReferralStatisticsResultDto, GetReferralStatisticsErrorCodes>> StatisticsAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetWithdrawalSettingsResultDto, GetWithdrawalSettingsHandlerCodes>> SettingsAsync();

        /// <returns>OK</returns>
        /// <exception cref="global::System.Net.Http.HttpRequestException">A server side error occurred.</exception>
        global::System.Threading.Tasks.Task<Response<GetWithdrawalSettingsResultDto, GetWithdrawalSettingsHandlerCodes>> SettingsAsync(System.Threading.CancellationToken cancellationToken);
    }
}
