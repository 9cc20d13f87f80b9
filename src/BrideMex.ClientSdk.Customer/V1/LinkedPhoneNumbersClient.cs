namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class LinkedPhoneNumbersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ILinkedPhoneNumbersClient
    {
        public Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestOtpAsync(RequestPhoneOtpInputModel body) => RequestOtpAsync(body, default);
        public Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestOtpAsync(RequestPhoneOtpInputModel body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<AddNewLinkedPhoneNumberErrorCodes>> VerifyOtpAsync(AddNewLinkedPhoneNumberRequest body) => VerifyOtpAsync(body, default);
        public Task<Response<AddNewLinkedPhoneNumberErrorCodes>> VerifyOtpAsync(AddNewLinkedPhoneNumberRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<LinkedPhoneNumberResultDto, GetLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersGetAsync(GetLinkedPhoneNumberRequest request) => LinkedPhoneNumbersGetAsync(request, default);
        public Task<Response<LinkedPhoneNumberResultDto, GetLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersGetAsync(GetLinkedPhoneNumberRequest request, CancellationToken cancellationToken) => SendAsync(new { request }, cancellationToken);

        public Task<Response<OrderLinkedPhoneNumberErrorCodes>> ReorderAsync(OrderLinkedPhoneNumberRequest body) => ReorderAsync(body, default);
        public Task<Response<OrderLinkedPhoneNumberErrorCodes>> ReorderAsync(OrderLinkedPhoneNumberRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<DeleteLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersDeleteAsync(long id) => LinkedPhoneNumbersDeleteAsync(id, default);
        public Task<Response<DeleteLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersDeleteAsync(long id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);
    }

    public enum AddNewLinkedPhoneNumberErrorCodes { }

    public class AddNewLinkedPhoneNumberRequest
    {
    }

    public enum DeleteLinkedPhoneNumberErrorCodes { }

    public enum GetLinkedPhoneNumberErrorCodes { }

    public class GetLinkedPhoneNumberRequest
    {
    }

    public class LinkedPhoneNumberResultDto
    {
    }

    public enum OrderLinkedPhoneNumberErrorCodes { }

    public class OrderLinkedPhoneNumberRequest
    {
    }
}
