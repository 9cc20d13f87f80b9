/*
 * Handles account top-ups in two steps. CreateTopupOrderAsync takes an amount and a currency and
 * returns an order identifier. CreateTopupInvoiceAsync then takes an order's Guid and returns a
 * transaction key, the amount and a payment link. Each call wraps its argument in an anonymous
 * object and hands it to SendAsync from ClientBase.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class AccountsClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IAccountsClient
    {
        /// <summary>
        /// The overload without a token passes default, which equals CancellationToken.None, on to
        /// the full overload.
        /// </summary>
        public Task<Response<CreateTopupInvoiceResultDto, CreateTopupInvoiceErrorCodes>> CreateTopupInvoiceAsync(CreateTopupInvoiceRequest body) => CreateTopupInvoiceAsync(body, default);
        public Task<Response<CreateTopupInvoiceResultDto, CreateTopupInvoiceErrorCodes>> CreateTopupInvoiceAsync(CreateTopupInvoiceRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<OrderIdentifierDto, CreateTopupOrderErrorCodes>> CreateTopupOrderAsync(CreateTopupOrderRequest body) => CreateTopupOrderAsync(body, default);
        public Task<Response<OrderIdentifierDto, CreateTopupOrderErrorCodes>> CreateTopupOrderAsync(CreateTopupOrderRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);
    }

    /// <summary>
    /// Values start at 1, so the enum's default of 0 matches no named code.
    /// </summary>
    public enum CreateTopupInvoiceErrorCodes { UnknownOrder = 1 }

    public class CreateTopupInvoiceRequest
    {
        public Guid OrderId { get; set; }
    }

    public class CreateTopupInvoiceResultDto
    {
        public string TrxKey { get; set; }

        public decimal Amount { get; set; }

        public string PaymentLink { get; set; }
    }

    public enum CreateTopupOrderErrorCodes { }

    public class CreateTopupOrderRequest
    {
        public decimal Amount { get; set; }

        public IsoCurrency Currency { get; set; }
    }
}
