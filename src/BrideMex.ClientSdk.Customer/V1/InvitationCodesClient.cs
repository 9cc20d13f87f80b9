/*
 * Client for invitation codes under /api/v1/invitation-codes. Methods ending in Get, Post, Put or
 * Delete force that verb. Once the suffix is cut, their name equals the client name, so they hit
 * the collection root or root/{id}. Check and CommissionPlans become sub-paths with the verb
 * inferred. Calls with no result use the single-argument Response envelope.
 */
namespace BrideMex.ClientSdk.Customer.V1
{
    public partial class InvitationCodesClient(string baseUrl, HttpClient httpClient) : ClientBase(baseUrl, httpClient), IInvitationCodesClient
    {
        public Task<Response<GetInvitationCodesResultDto, GetInvitationCodesErrorCodes>> InvitationCodesGetAsync(DateTimeOffset? fromDate, DateTimeOffset? toDate, string code, int? pageSize, int? pageNumber) => InvitationCodesGetAsync(fromDate, toDate, code, pageSize, pageNumber, default);
        /// <summary>
        /// Sends GET on the root. Both dates go out as their JSON ISO 8601 text, unquoted and
        /// URL-escaped, and null filters are dropped.
        /// </summary>
        public Task<Response<GetInvitationCodesResultDto, GetInvitationCodesErrorCodes>> InvitationCodesGetAsync(DateTimeOffset? fromDate, DateTimeOffset? toDate, string code, int? pageSize, int? pageNumber, CancellationToken cancellationToken) => SendAsync(new { fromDate, toDate, code, pageSize, pageNumber }, cancellationToken);

        public Task<Response<GenerateInvitationCodeErrorCodes>> InvitationCodesPostAsync(GenerateInvitationCodeRequest body) => InvitationCodesPostAsync(body, default);
        /// <summary>
        /// Sends POST to the root with a JSON body of code and planId.
        /// </summary>
        public Task<Response<GenerateInvitationCodeErrorCodes>> InvitationCodesPostAsync(GenerateInvitationCodeRequest body, CancellationToken cancellationToken) => SendAsync(new { body }, cancellationToken);

        public Task<Response<CheckInvitationCodeResultDto, CheckInvitationCodeErrorCodes>> CheckAsync(string invitationCode) => CheckAsync(invitationCode, default);
        /// <summary>
        /// Sends GET .../check with invitationCode as the only query key.
        /// </summary>
        public Task<Response<CheckInvitationCodeResultDto, CheckInvitationCodeErrorCodes>> CheckAsync(string invitationCode, CancellationToken cancellationToken) => SendAsync(new { invitationCode }, cancellationToken);

        public Task<Response<EditInvitationCodeErrorCodes>> InvitationCodesPutAsync(Guid id, EditInvitationCodeRequest body) => InvitationCodesPutAsync(id, body, default);
        /// <summary>
        /// The id becomes a path segment, with the Guid in its lowercase hyphenated JSON form. This
        /// gives PUT /api/v1/invitation-codes/{id} with a planId body.
        /// </summary>
        public Task<Response<EditInvitationCodeErrorCodes>> InvitationCodesPutAsync(Guid id, EditInvitationCodeRequest body, CancellationToken cancellationToken) => SendAsync(new { id, body }, cancellationToken);

        public Task<Response<DeleteInvitationCodeErrorCodes>> InvitationCodesDeleteAsync(Guid id) => InvitationCodesDeleteAsync(id, default);
        /// <summary>
        /// Sends DELETE /api/v1/invitation-codes/{id} with no body.
        /// </summary>
        public Task<Response<DeleteInvitationCodeErrorCodes>> InvitationCodesDeleteAsync(Guid id, CancellationToken cancellationToken) => SendAsync(new { id }, cancellationToken);

        public Task<Response<GetCommissionPlansResultDto, GetCommissionPlansErrorCodes>> CommissionPlansAsync() => CommissionPlansAsync(default);
        /// <summary>
        /// Sends GET .../commission-plans, since there is neither a verb suffix nor a body.
        /// </summary>
        public Task<Response<GetCommissionPlansResultDto, GetCommissionPlansErrorCodes>> CommissionPlansAsync(CancellationToken cancellationToken) => SendAsync(null, cancellationToken);
    }

    public enum CheckInvitationCodeErrorCodes { }

    public class CheckInvitationCodeResultDto
    {
        public CommissionPlanDto Plan { get; set; }
    }

    public enum DeleteInvitationCodeErrorCodes { UnknownInvitationCode = 1 }

    public enum EditInvitationCodeErrorCodes { UnknownInvitationCode = 1, UnknownPlan = 2 }

    public class EditInvitationCodeRequest
    {
        public int PlanId { get; set; }
    }

    public enum GenerateInvitationCodeErrorCodes { CodeTaken = 1, UnknownPlan = 2 }

    public class GenerateInvitationCodeRequest
    {
        public string Code { get; set; }

        public int PlanId { get; set; }
    }

    public enum GetCommissionPlansErrorCodes { }

    public class GetCommissionPlansResultDto
    {
        public List<CommissionPlanDto> Plans { get; set; }
    }

    public enum GetInvitationCodesErrorCodes { }

    /// <summary>
    /// A page of InvitationCodeDto, with PageNumber, PageSize and TotalCount inherited from
    /// Paginated.
    /// </summary>
    public class GetInvitationCodesResultDto : Paginated<InvitationCodeDto>
    {
    }

    public class InvitationCodeDto
    {
        public Guid Id { get; set; }

        public string Code { get; set; }

        public CommissionPlanDto Plan { get; set; }

        public DateTimeOffset CreatedAt { get; set; }
    }

    public class CommissionPlanDto
    {
        public int Id { get; set; }

        public decimal Rate { get; set; }
    }
}
