/*
 * Client for linked phone numbers under /api/v1/linked-phone-numbers. Calls that carry a body
 * become POST requests to kebab-case sub-paths. The calls ending in Get and Delete target the
 * collection root.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class LinkedPhoneNumbersClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), ILinkedPhoneNumbersClient
    {
        public Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestOtpAsync(RequestPhoneOtpInputModel body) => RequestOtpAsync(body, default);
        /// <summary>
        /// Sends POST .../request-otp with the phone number as JSON.
        /// </summary>
        public Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestOtpAsync(RequestPhoneOtpInputModel body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<AddNewLinkedPhoneNumberErrorCodes>> VerifyOtpAsync(AddNewLinkedPhoneNumberRequest body) => VerifyOtpAsync(body, default);
        /// <summary>
        /// Sends POST .../verify-otp carrying both the phone number and the code.
        /// </summary>
        public Task<Response<AddNewLinkedPhoneNumberErrorCodes>> VerifyOtpAsync(AddNewLinkedPhoneNumberRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<LinkedPhoneNumberResultDto, GetLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersGetAsync(GetLinkedPhoneNumberRequest request) => LinkedPhoneNumbersGetAsync(request, default);
        /// <summary>
        /// Passed as request, so PageNumber and PageSize become the query keys pageNumber and
        /// pageSize. A null page value is omitted, and the Get suffix makes this a GET on the root.
        /// </summary>
        public Task<Response<LinkedPhoneNumberResultDto, GetLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersGetAsync(GetLinkedPhoneNumberRequest request, CancellationToken cancellationToken) => SendAsync(new { request }, cancellationToken);

        public Task<Response<OrderLinkedPhoneNumberErrorCodes>> ReorderAsync(OrderLinkedPhoneNumberRequest body) => ReorderAsync(body, default);
        /// <summary>
        /// Sends POST .../reorder with the ids as a JSON array under ids.
        /// </summary>
        public Task<Response<OrderLinkedPhoneNumberErrorCodes>> ReorderAsync(OrderLinkedPhoneNumberRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<DeleteLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersDeleteAsync(long id) => LinkedPhoneNumbersDeleteAsync(id, default);
        /// <summary>
        /// For id 42 this sends DELETE /api/v1/linked-phone-numbers/42, since a long is written as
        /// plain digits.
        /// </summary>
        public Task<Response<DeleteLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersDeleteAsync(long id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);
    }

    public enum AddNewLinkedPhoneNumberErrorCodes { InvalidOtp = 1 }

    public class AddNewLinkedPhoneNumberRequest
    {
        public string PhoneNumber { get; set; }

        public string Code { get; set; }
    }

    public enum DeleteLinkedPhoneNumberErrorCodes { UnknownLinkedPhoneNumber = 1 }

    public enum GetLinkedPhoneNumberErrorCodes { }

    public class GetLinkedPhoneNumberRequest
    {
        public int? PageNumber { get; set; }

        public int? PageSize { get; set; }
    }

    public class LinkedPhoneNumberResultDto : Paginated<LinkedPhoneNumberDto>
    {
    }

    public enum OrderLinkedPhoneNumberErrorCodes { UnknownLinkedPhoneNumber = 1 }

    public class OrderLinkedPhoneNumberRequest
    {
        public List<long> Ids { get; set; }
    }

    public class LinkedPhoneNumberDto
    {
        public long Id { get; set; }

        public string PhoneNumber { get; set; }

        public int Priority { get; set; }
    }
}
