/*
 * Lists a customer's used vouchers and tops up the balance with a voucher code. Each call follows
 * the usual pair: the token-free overload passes default, and the other sends its arguments as an
 * anonymous object with the token to SendAsync.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class VouchersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IVouchersClient
    {
        public Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> VouchersAsync(int? pageNumber, int? pageSize) => VouchersAsync(pageNumber, pageSize, default);
        public Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> VouchersAsync(int? pageNumber, int? pageSize, CancellationToken cancellationToken) => SendAsync(new { pageNumber, pageSize }, cancellationToken);

        public Task<Response<TopupVoucherResultDto, TopupVoucherErrorCodes>> TopupAsync(TopupVoucherRequest body) => TopupAsync(body, default);
        public Task<Response<TopupVoucherResultDto, TopupVoucherErrorCodes>> TopupAsync(TopupVoucherRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);
    }

    /// <summary>
    /// Codes start at 1, so the default value 0 matches neither.
    /// </summary>
    public enum TopupVoucherErrorCodes { UnknownVoucher = 1, VoucherAlreadyUsed = 2 }

    public class TopupVoucherRequest
    {
        public string Code { get; set; }
    }

    public class TopupVoucherResultDto
    {
        public decimal Amount { get; set; }

        public decimal Balance { get; set; }
    }
}
