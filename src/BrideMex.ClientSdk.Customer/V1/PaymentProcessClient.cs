/*
 * Client for purchase history, transaction details and Apple transaction verification under
 * /api/v1/payment-process. Method names supply the path segments, and the verb depends on whether
 * a body is sent.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class PaymentProcessClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IPaymentProcessClient
    {
        public Task<Response<GetPurchaseHistoryResultDto, GetPurchaseHistoryErrorCodes>> GetPurchaseHistoryAsync(DateTimeOffset? fromDate, DateTimeOffset? toDate, IEnumerable<string> status, IEnumerable<string> methods, int? pageSize, int? pageNumber) => GetPurchaseHistoryAsync(fromDate, toDate, status, methods, pageSize, pageNumber, default);
        /// <summary>
        /// Get is a prefix here, not a suffix, so the path keeps it: GET .../get-purchase-history.
        /// status and methods each repeat their key once per item.
        /// </summary>
        public Task<Response<GetPurchaseHistoryResultDto, GetPurchaseHistoryErrorCodes>> GetPurchaseHistoryAsync(DateTimeOffset? fromDate, DateTimeOffset? toDate, IEnumerable<string> status, IEnumerable<string> methods, int? pageSize, int? pageNumber, CancellationToken cancellationToken) => SendAsync(new { fromDate, toDate, status, methods, pageSize, pageNumber }, cancellationToken);

        public Task<Response<PaymentResultDto, GetPaymentResultErrorCodes>> DetailsAsync(string trxKey) => DetailsAsync(trxKey, default);
        /// <summary>
        /// Sends GET .../details with trxKey as the only query key.
        /// </summary>
        public Task<Response<PaymentResultDto, GetPaymentResultErrorCodes>> DetailsAsync(string trxKey, CancellationToken cancellationToken) => SendAsync(new { trxKey }, cancellationToken);

        public Task<Response<VerifyAppleTransactionErrorCodes>> VerifyAppleTransactionAsync(VerifyAppleTransactionRequest body) => VerifyAppleTransactionAsync(body, default);
        /// <summary>
        /// Sends POST .../verify-apple-transaction with the transaction id as JSON.
        /// </summary>
        public Task<Response<VerifyAppleTransactionErrorCodes>> VerifyAppleTransactionAsync(VerifyAppleTransactionRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);
    }

    public enum GetPaymentResultErrorCodes { UnknownTransaction = 1 }

    public enum GetPurchaseHistoryErrorCodes { }

    /// <summary>
    /// A page of PurchaseDto: the items sit under Items, with the paging counts beside them.
    /// </summary>
    public class GetPurchaseHistoryResultDto : Paginated<PurchaseDto>
    {
    }

    public class PaymentResultDto
    {
        public string Status { get; set; }
    }

    public enum VerifyAppleTransactionErrorCodes { TransactionNotPaid = 1, TransactionAlreadyVerified = 2 }

    public class VerifyAppleTransactionRequest
    {
        public string TransactionId { get; set; }
    }

    public class PurchaseDto
    {
        public string TrxKey { get; set; }

        public decimal Amount { get; set; }
    }
}
