namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class AccountsClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IAccountsClient
    {
        public Task<Response<CreateTopupInvoiceResultDto, CreateTopupInvoiceErrorCodes>> CreateTopupInvoiceAsync(CreateTopupInvoiceRequest body) => CreateTopupInvoiceAsync(body, default);
        public Task<Response<CreateTopupInvoiceResultDto, CreateTopupInvoiceErrorCodes>> CreateTopupInvoiceAsync(CreateTopupInvoiceRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<OrderIdentifierDto, CreateTopupOrderErrorCodes>> CreateTopupOrderAsync(CreateTopupOrderRequest body) => CreateTopupOrderAsync(body, default);
        public Task<Response<OrderIdentifierDto, CreateTopupOrderErrorCodes>> CreateTopupOrderAsync(CreateTopupOrderRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);
    }

    public enum CreateTopupInvoiceErrorCodes { }

    public class CreateTopupInvoiceRequest
    {
    }

    public class CreateTopupInvoiceResultDto
    {
    }

    public enum CreateTopupOrderErrorCodes { }

    public class CreateTopupOrderRequest
    {
    }
}
