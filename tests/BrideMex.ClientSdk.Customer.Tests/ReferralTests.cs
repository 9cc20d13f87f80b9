/*
 * Covers the referral program: an owner creates, edits, looks up and deletes invitation codes, and
 * earns commission when a user who signed up with one of those codes tops up. The commission test
 * signs the referral up through the full email-OTP flow with the code attached, pays a top-up
 * through the store, and then checks withdrawal limits and totals.
 */
namespace BrideMex.ClientSdk.Customer.Tests;

public class ReferralTests(StandIn api) : IClassFixture<StandIn>
{
    [Fact]
    public async Task ManagesInvitationCodes()
    {
        var codes = api.Client<InvitationCodesClient>(await api.SignInAsync());
        await codes.InvitationCodesPostAsync(new() { Code = "GOLD", PlanId = 1 });
        // Codes are unique: posting "GOLD" a second time gives CodeTaken.
        Assert.Equal(GenerateInvitationCodeErrorCodes.CodeTaken, (await codes.InvitationCodesPostAsync(new() { Code = "GOLD", PlanId = 1 })).ErrorCode);
        var id = (await codes.InvitationCodesGetAsync(DateTimeOffset.UtcNow.AddDays(-1), null, "GOLD", 9, 1)).Result.Items.Single().Id;
        await codes.InvitationCodesPutAsync(id, new() { PlanId = 2 });
        Assert.Equal(EditInvitationCodeErrorCodes.UnknownPlan, (await codes.InvitationCodesPutAsync(id, new() { PlanId = 0 })).ErrorCode);
        // After the edit to plan 2, an anonymous client with no bearer token checks "GOLD" and
        // must see the same rate as the second plan listed.
        Assert.Equal((await codes.CommissionPlansAsync()).Result.Plans[1].Rate, (await api.Client<InvitationCodesClient>(api.CreateClient()).CheckAsync("GOLD")).Result.Plan.Rate);
        await codes.InvitationCodesDeleteAsync(id);
        // Once deleted, the code is unknown, so deleting it again fails.
        Assert.Equal(DeleteInvitationCodeErrorCodes.UnknownInvitationCode, (await codes.InvitationCodesDeleteAsync(id)).ErrorCode);
    }

    [Fact]
    public async Task PaysCommissionsOnReferralsTopUps()
    {
        // The owner is signed in, while http is an anonymous client used to register the referral.
        var (owner, http, email) = (await api.SignInAsync(), api.CreateClient(), "r@example.com");
        await api.Client<InvitationCodesClient>(owner).InvitationCodesPostAsync(new() { Code = "VIP", PlanId = 2 });
        var auth = api.Client<AuthClient>(http);
        await auth.RequestEmailOtpAsync(new() { Email = email });
        // Passing InvitationCode ties the new user to the owner's "VIP" code.
        await auth.VerifyEmailOtpAsync(new() { Email = email, Code = api.LastCode(email), DeviceCode = await api.RegisterAsync(http), InvitationCode = "VIP" });
        // Relies on the user just created being the last entry in the store's user list.
        var user = api.Store.Users[^1];
        // Bills the referral 100 USD with a top-up as the on-paid action; MarkPaid then runs it,
        // which earns the owner's commission.
        api.Store.MarkPaid(api.Store.Bill(user, 100m, IsoCurrency.USD, "Invoice", () => api.Store.TopUp(user, 100m, IsoCurrency.USD)).TrxKey);
        var money = api.Client<CommissionsClient>(owner);
        // One below the configured minimum is refused as AmountBelowMinimum.
        Assert.Equal(WithdrawCommissionsErrorCodes.AmountBelowMinimum, (await money.WithdrawAsync(new() { Amount = (await money.SettingsAsync()).Result.MinimumAmount - 1 })).ErrorCode);
        // The commission earned is 10, so asking for 11 exceeds what is receivable.
        Assert.Equal(WithdrawCommissionsErrorCodes.AmountAboveReceivable, (await money.WithdrawAsync(new() { Amount = 11 })).ErrorCode);
        await money.WithdrawAsync(new() { Amount = 6 });
        // Withdrawing 6 of the 10 earned leaves 4 receivable.
        Assert.Equivalent(new { Referrals = 1, Earned = 10m, Receivable = 4m }, (await money.StatisticsAsync()).Result);
        Assert.Equal(10m, (await money.CommissionsAsync(null, null, "VIP", true, null, null)).Result.Items.Single().Amount);
        // The withdrawal just made is listed as Pending.
        Assert.Single((await money.WithdrawalsAsync(null, null, WithdrawStatus.Pending, null, null)).Result.Items);
    }
}
