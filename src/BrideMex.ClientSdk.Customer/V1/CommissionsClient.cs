/*
 * Handles referral commissions and their withdrawal. CommissionsAsync pages through commission
 * entries, filtered by a date range, a code and a receivable flag. StatisticsAsync gives the count
 * of referrals and the earned, withdrawn and receivable amounts. SettingsAsync gives the minimum
 * withdrawal amount. WithdrawAsync asks to withdraw an amount, and WithdrawalsAsync pages through
 * past requests by request date and status. Calls with no arguments send null to SendAsync.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class CommissionsClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ICommissionsClient
    {
        public Task<Response<GetUserCommissionsResultDto, GetUserCommissionsErrorCodes>> CommissionsAsync(DateTimeOffset? fromDate, DateTimeOffset? toDate, string code, bool? receivable, int? pageSize, int? pageNumber) => CommissionsAsync(fromDate, toDate, code, receivable, pageSize, pageNumber, default);
        /// <summary>
        /// Here pageSize comes before pageNumber, the reverse of the call and business user
        /// clients, so callers passing them by position must follow this order.
        /// </summary>
        public Task<Response<GetUserCommissionsResultDto, GetUserCommissionsErrorCodes>> CommissionsAsync(DateTimeOffset? fromDate, DateTimeOffset? toDate, string code, bool? receivable, int? pageSize, int? pageNumber, CancellationToken cancellationToken) => SendAsync(new { fromDate, toDate, code, receivable, pageSize, pageNumber }, cancellationToken);

        public Task<Response<WithdrawCommissionsErrorCodes>> WithdrawAsync(WithdrawCommissionsRequest body) => WithdrawAsync(body, default);
        /// <summary>
        /// AmountBelowMinimum pairs with MinimumAmount from SettingsAsync, and
        /// AmountAboveReceivable with Receivable from StatisticsAsync. The response carries no
        /// data, only success or an error code.
        /// </summary>
        public Task<Response<WithdrawCommissionsErrorCodes>> WithdrawAsync(WithdrawCommissionsRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<Paginated<GetWithdrawHistoryItemDto>, GetWithdrawHistoryErrorCodes>> WithdrawalsAsync(DateTimeOffset? fromRequestDate, DateTimeOffset? toRequestDate, WithdrawStatus? status, int? pageSize, int? pageNumber) => WithdrawalsAsync(fromRequestDate, toRequestDate, status, pageSize, pageNumber, default);
        /// <summary>
        /// Returns Paginated&lt;GetWithdrawHistoryItemDto&gt; directly rather than a named
        /// subclass. status is a nullable WithdrawStatus filter.
        /// </summary>
        public Task<Response<Paginated<GetWithdrawHistoryItemDto>, GetWithdrawHistoryErrorCodes>> WithdrawalsAsync(DateTimeOffset? fromRequestDate, DateTimeOffset? toRequestDate, WithdrawStatus? status, int? pageSize, int? pageNumber, CancellationToken cancellationToken) => SendAsync(new { fromRequestDate, toRequestDate, status, pageSize, pageNumber }, cancellationToken);

        public Task<Response<GetReferralStatisticsResultDto, GetReferralStatisticsErrorCodes>> StatisticsAsync() => StatisticsAsync(default);
        public Task<Response<GetReferralStatisticsResultDto, GetReferralStatisticsErrorCodes>> StatisticsAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);

        public Task<Response<GetWithdrawalSettingsResultDto, GetWithdrawalSettingsHandlerCodes>> SettingsAsync() => SettingsAsync(default);
        public Task<Response<GetWithdrawalSettingsResultDto, GetWithdrawalSettingsHandlerCodes>> SettingsAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    public enum GetReferralStatisticsErrorCodes { }

    public class GetReferralStatisticsResultDto
    {
        public int Referrals { get; set; }

        public decimal Earned { get; set; }

        public decimal Withdrawn { get; set; }

        public decimal Receivable { get; set; }
    }

    public enum GetUserCommissionsErrorCodes { }

    public class GetUserCommissionsResultDto : Paginated<CommissionDto>
    {
    }

    public enum GetWithdrawHistoryErrorCodes { }

    public class GetWithdrawHistoryItemDto
    {
        public decimal Amount { get; set; }

        public WithdrawStatus Status { get; set; }

        public DateTimeOffset RequestDate { get; set; }
    }

    /// <summary>
    /// Ends in HandlerCodes and declares no values, yet it is still the error type of
    /// SettingsAsync.
    /// </summary>
    public enum GetWithdrawalSettingsHandlerCodes { }

    public class GetWithdrawalSettingsResultDto
    {
        public decimal MinimumAmount { get; set; }
    }

    public enum WithdrawCommissionsErrorCodes { AmountAboveReceivable = 1, AmountBelowMinimum = 2 }

    public class WithdrawCommissionsRequest
    {
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Values start at 1, so 0 names no status. A null status passed to WithdrawalsAsync is a
    /// different value from 0.
    /// </summary>
    public enum WithdrawStatus { Pending = 1, Paid = 2 }

    public class CommissionDto
    {
        public string Code { get; set; }

        public decimal Amount { get; set; }

        public DateTimeOffset CreatedAt { get; set; }
    }
}
