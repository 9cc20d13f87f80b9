/*
 * Exercises the profile, user-info, linked-phone-number and KYC clients against the shared StandIn
 * fixture. Each test signs in a user through the fixture and builds typed clients on that user's
 * HttpClient. One-time codes and server-side state are read straight back through the fixture with
 * LastCode, Me and Store.Outbox. That lets every flow run from request to check without an outside
 * mailbox or device.
 */
namespace BrideMex.ClientSdk.Customer.Tests;

public class AccountTests(StandIn api) : IClassFixture<StandIn>
{
    [Fact]
    public async Task UpdatesTheProfileButNotWithAnEmptyFirstName()
    {
        var profile = api.Client<ProfileClient>(await api.SignInAsync());
        // An empty first name is reported as an ErrorCode in the response body rather than thrown,
        // so the awaited result is inspected directly.
        Assert.Equal(UpdateProfileErrorCodes.EmptyFirstName, (await profile.ProfilePutAsync(new() { FirstName = "" })).ErrorCode);
        await profile.ProfilePutAsync(new() { FirstName = "Ana", LastName = "Ruiz" });
        // The last name is read back only after the put that sets both names, so it shows the
        // valid update was stored.
        Assert.Equal("Ruiz", (await profile.ProfileGetAsync()).Result.LastName);
    }

    [Fact]
    public async Task GivesOneSipAccountAndContactService()
    {
        var info = api.Client<UserInfoClient>(await api.SignInAsync());
        var sip = (await info.SipSettingsAsync()).Result;
        // Assert.Equivalent compares the two results member by member. Asking twice must therefore
        // give back the same SIP account, not a fresh one.
        Assert.Equivalent(sip, (await info.SipSettingsAsync()).Result);
        Assert.Equal("sip.bridemex.example", sip.Domain);
        Assert.Equal("support@bridemex.example", (await info.ContactServiceSettingsAsync()).Result.Email);
    }

    [Fact]
    public async Task LinksNumbersByOtpReordersAndDeletes()
    {
        var phones = api.Client<LinkedPhoneNumbersClient>(await api.SignInAsync());
        // Each number is linked by requesting an OTP and verifying it with the code the fixture
        // captured for that number. The loop order matters, because the list below expects
        // +1555001 at priority 1 and +1555002 at priority 2.
        foreach (var n in new[] { "+1555001", "+1555002" })
        {
            await phones.RequestOtpAsync(new() { PhoneNumber = n });
            await phones.VerifyOtpAsync(new() { PhoneNumber = n, Code = api.LastCode(n) });
        }
        // A wrong code must give InvalidOtp, even for a number that is already linked.
        Assert.Equal(AddNewLinkedPhoneNumberErrorCodes.InvalidOtp, (await phones.VerifyOtpAsync(new() { PhoneNumber = "+1555001", Code = "1" })).ErrorCode);
        // Each call re-reads the list from the server, so results after the reorder and the delete
        // reflect the stored state.
        async Task<List<LinkedPhoneNumberDto>> List() => (await phones.LinkedPhoneNumbersGetAsync(new())).Result.Items;
        var (a, b) = ((await List())[0], (await List())[1]);
        Assert.Equal((1, 2, "+1555002"), (a.Priority, b.Priority, b.PhoneNumber));
        // The ids are passed in the wanted order, so afterwards b must come first.
        await phones.ReorderAsync(new() { Ids = [b.Id, a.Id] });
        Assert.Equal(b.Id, (await List())[0].Id);
        await phones.LinkedPhoneNumbersDeleteAsync(b.Id);
        // Deleting the same id a second time gives UnknownLinkedPhoneNumber, which shows the first
        // delete removed it.
        Assert.Equal(DeleteLinkedPhoneNumberErrorCodes.UnknownLinkedPhoneNumber, (await phones.LinkedPhoneNumbersDeleteAsync(b.Id)).ErrorCode);
    }

    [Fact]
    public async Task RunsKycAndPushesToTheDevices()
    {
        var http = await api.SignInAsync();
        var kyc = api.Client<KycClient>(http);
        // The token returned by GenerateToken must equal the KycToken kept on the server-side
        // user, read through api.Me.
        Assert.Equal((await kyc.GenerateTokenAsync()).Result.Token, api.Me(http).KycToken);
        await kyc.ChangeStatusAsync(new() { Status = KycStatus.Approved });
        Assert.Equal(KycStatus.Approved, (await api.Client<UserInfoClient>(http).MobileAsync()).Result.KycStatus);
        // This check must run before the notification token is set below: with no token
        // registered, sending gives NoNotificationDevice.
        Assert.Equal(SendKycIntegrationNotificationErrorCodes.NoNotificationDevice, (await kyc.SendNotificationAsync(new())).ErrorCode);
        var profile = api.Client<ProfileClient>(http);
        Assert.Equal(UpdateNotificationTokenErrorCodes.EmptyNotificationToken, (await profile.UpdateNotificationTokenAsync(new())).ErrorCode);
        await profile.UpdateNotificationTokenAsync(new() { NotificationToken = "push" });
        Assert.Equal("push", (await kyc.DevicesAsync()).Result.Devices.Single().NotificationToken);
        await kyc.SendNotificationAsync(new() { Message = "KYC" });
        // Outbox holds (To, Text) pairs. The push is recorded with the notification token as
        // recipient and the message as text.
        Assert.Contains(("push", "KYC"), api.Store.Outbox);
    }
}
