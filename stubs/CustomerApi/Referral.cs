// Stand-in routes for referral.
using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi;

public partial class User
{
    public List<InvitationCodeDto> Codes = [];
    public List<CommissionDto> Commissions = [];
    public List<GetWithdrawHistoryItemDto> Withdrawals = [];

    public decimal Receivable => Commissions.Sum(x => x.Amount) - Withdrawals.Sum(w => w.Amount);
}

public partial class Store
{
    public CommissionPlanDto Plan(int id) => Seed<GetCommissionPlansResultDto>("referral").Plans.Find(p => p.Id == id);

    public InvitationCodeDto Code(string code) => Users.SelectMany(u => u.Codes).FirstOrDefault(x => x.Code == code);

    partial void OnTopUp(User user, decimal amount) => Users.Find(u => u.Codes.Contains(Code(user.InvitationCode)))?.Commissions.Add(new() { Code = user.InvitationCode, Amount = amount * Code(user.InvitationCode).Plan.Rate, CreatedAt = DateTimeOffset.UtcNow });
}

public static class ReferralRoutes
{
    public static void MapReferral(this WebApplication app)
    {
        var codes = app.MapGroup("api/v1/invitation-codes");
        codes.MapGet("", (HttpContext c, DateTimeOffset? fromDate, DateTimeOffset? toDate, string code, int? pageSize, int? pageNumber) => Ok(Page(c.Me().Codes.Where(x => !(fromDate > x.CreatedAt || x.CreatedAt > toDate) && x.Code == (code ?? x.Code)), pageNumber, pageSize)));
        codes.MapPost("", (HttpContext c, Store s, GenerateInvitationCodeRequest body) => s.Code(body.Code) != null ? Fail(GenerateInvitationCodeErrorCodes.CodeTaken) : s.Plan(body.PlanId) is not { } plan ? Fail(GenerateInvitationCodeErrorCodes.UnknownPlan) : Done(() => c.Me().Codes.Add(new() { Id = Guid.NewGuid(), Code = body.Code ?? Store.NewKey()[..8], Plan = plan, CreatedAt = DateTimeOffset.UtcNow })));
        codes.MapGet("check", (Store s, string invitationCode) => Ok(new CheckInvitationCodeResultDto { Plan = s.Code(invitationCode)?.Plan }));
        codes.MapPut("{id}", (HttpContext c, Store s, Guid id, EditInvitationCodeRequest body) => c.Me().Codes.Find(x => x.Id == id) is not { } code ? Fail(EditInvitationCodeErrorCodes.UnknownInvitationCode) : s.Plan(body.PlanId) is not { } plan ? Fail(EditInvitationCodeErrorCodes.UnknownPlan) : Done(() => code.Plan = plan));
        codes.MapDelete("{id}", (HttpContext c, Guid id) => c.Me().Codes.RemoveAll(x => x.Id == id) > 0 ? Ok() : Fail(DeleteInvitationCodeErrorCodes.UnknownInvitationCode));
        codes.MapGet("commission-plans", (Store s) => Ok(s.Seed<GetCommissionPlansResultDto>("referral")));
        var commissions = app.MapGroup("api/v1/commissions");
        commissions.MapGet("", (HttpContext c, DateTimeOffset? fromDate, DateTimeOffset? toDate, string code, bool? receivable, int? pageSize, int? pageNumber) => Ok(Page(c.Me().Commissions.Where((x, i) => receivable != c.Me().Commissions.Skip(i + 1).Sum(y => y.Amount) >= c.Me().Receivable && !(fromDate > x.CreatedAt || x.CreatedAt > toDate) && x.Code == (code ?? x.Code)), pageNumber, pageSize)));
        commissions.MapPost("withdraw", (HttpContext c, Store s, WithdrawCommissionsRequest body) => body.Amount > c.Me().Receivable ? Fail(WithdrawCommissionsErrorCodes.AmountAboveReceivable) : body.Amount < s.Seed<GetWithdrawalSettingsResultDto>("referral").MinimumAmount ? Fail(WithdrawCommissionsErrorCodes.AmountBelowMinimum) : Done(() => c.Me().Withdrawals.Add(new() { Amount = body.Amount, Status = WithdrawStatus.Pending, RequestDate = DateTimeOffset.UtcNow })));
        commissions.MapGet("withdrawals", (HttpContext c, DateTimeOffset? fromRequestDate, DateTimeOffset? toRequestDate, WithdrawStatus? status, int? pageSize, int? pageNumber) => Ok(Page(c.Me().Withdrawals.Where(w => !(fromRequestDate > w.RequestDate || w.RequestDate > toRequestDate) && w.Status == (status ?? w.Status)), pageNumber, pageSize)));
        commissions.MapGet("statistics", (HttpContext c, Store s) => Ok(new GetReferralStatisticsResultDto { Referrals = s.Users.Count(u => c.Me().Codes.Contains(s.Code(u.InvitationCode))), Earned = c.Me().Commissions.Sum(x => x.Amount), Withdrawn = c.Me().Withdrawals.Sum(w => w.Status == WithdrawStatus.Paid ? w.Amount : 0), Receivable = c.Me().Receivable }));
        commissions.MapGet("settings", (Store s) => Ok(s.Seed<GetWithdrawalSettingsResultDto>("referral")));
    }
}
