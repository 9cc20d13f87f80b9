/*
 * Covers buying and using cloud SIM cards: browsing the catalogue, ordering and paying for a card,
 * messaging from it, and activating its shared port. BuyAsync drives the purchase flow for a fresh
 * user (order, invoice, then marking the invoice paid in the store) and hands back the SIM client,
 * the single owned card and the stored user, so the later tests start from an owned card.
 * Ownership changes only once the invoice is marked paid.
 */
namespace BrideMex.ClientSdk.Customer.Tests;

public class CloudSimTests(StandIn api) : IClassFixture<StandIn>
{
    /// <summary>
    /// Card and Plan are ids the catalogue accepts as a SIM card and a carrier plan; reusing Card
    /// as a plan id is how the UnknownPlan case is produced.
    /// </summary>
    private static readonly Guid Card = new("c5000000-0000-0000-0000-000000000011"), Plan = new("c5000000-0000-0000-0000-000000000001");

    /// <summary>
    /// Returns the SIM client, the only card the new user owns, and that user, so callers can check
    /// balances and contact details.
    /// </summary>
    private async Task<(UserCloudSimCardsClient, CloudSimInfoDto, CustomerApi.User)> BuyAsync()
    {
        var http = await api.SignInAsync();
        var (o, s) = (api.Client<CloudSimCardOrdersClient>(http), api.Client<UserCloudSimCardsClient>(http));
        var id = (await o.CloudSimCardOrdersAsync(new() { SimCardId = Card, PlanId = Plan })).Result.OrderId;
        var trxKey = (await o.CreateInvoiceAsync(new() { OrderId = id })).Result.TrxKey;
        // Before payment the user owns no card, so looking it up by the order id gives
        // SimCardNotFound.
        Assert.Equal(GetCloudSimInfoErrorCodes.SimCardNotFound, (await s.InfoAsync(id)).ErrorCode);
        // MarkPaid settles the invoice identified by trxKey; only after this does the card show up
        // in the user's list.
        api.Store.MarkPaid(trxKey);
        // Single fails the test unless exactly one card is owned, which holds because SignInAsync
        // made a new user.
        return (s, (await s.MyCloudSimCardsAsync(new() { PageSize = 5 })).Result.Items.Single(), api.Me(http));
    }

    [Fact]
    public async Task ListsTheCatalogueInTheUsersCurrency()
    {
        var o = api.Client<CloudSimCardOrdersClient>(await api.SignInAsync());
        Assert.Equal(10m, (await o.CarrierPlansAsync(null)).Result.Plans[0].Price);
        Assert.Equal(86m, (await o.SimCardsAsync(true, 1, 5, ["MX"], ["Telcel"], "+5255", "StartsWith")).Result.Items.Single().Price);
        Assert.Equal(["MX", "US"], (await o.OptionsAsync()).Result.Countries);
        // "Like" is not an accepted number query type, so the listing is refused with
        // InvalidNumberQueryType.
        Assert.Equal(GetCloudSimCardListErrorCodes.InvalidNumberQueryType, (await o.SimCardsAsync(null, 1, 5, [], [], "1", "Like")).ErrorCode);
    }

    [Fact]
    public async Task OrdersACardThatIsTheUsersOncePaid()
    {
        var o = api.Client<CloudSimCardOrdersClient>(await api.SignInAsync());
        Assert.Equal(15m, (await o.PriceDetailsAsync(new() { SimCardId = Card, PlanId = Plan })).Result.Price);
        Assert.Equal(CreateCsOrderErrorCodes.UnknownPlan, (await o.CloudSimCardOrdersAsync(new() { SimCardId = Card, PlanId = Card })).ErrorCode);
        var (s, card, me) = await BuyAsync();
        // The card's delivery address is the buyer's email.
        Assert.Equal(me.Email, (await s.InfoAsync(card.Id)).Result.DeliveryAddress);
    }

    [Fact]
    public async Task SendsAndManagesMessages()
    {
        var (s, card, _) = await BuyAsync();
        // Re-reads the conversations for the card's number on each call, so the assertions see the
        // state after each change.
        async Task<List<ConversationDto>> Chats() => (await s.ConversationsGetAsync(long.Parse(card.Number), 1, 9)).Result.Items;
        var sent = (await s.SendMessageAsync(new() { CloudSimId = card.Id, To = "+5255999", Text = "hi" })).Result.MessageId;
        // Resending transmits the same "hi" text again, which is why the outbox holds it twice.
        await s.ResendMessageAsync(new() { MessageId = sent });
        await s.SendMessageAsync(new() { CloudSimId = card.Id, To = "+5255999", Text = "bye" });
        Assert.Equal(2, api.Store.Outbox.Count(m => m == ("+5255999", "hi")));
        var chat = (await Chats()).Single();
        Assert.Equal(2, chat.UnreadCount);
        // Setting LastSeen to now marks everything before it as read, taking the unread count from
        // 2 to 0.
        await s.ConversationsPutAsync(chat.Id, new() { LastSeen = DateTimeOffset.UtcNow });
        Assert.Equal(0, (await Chats())[0].UnreadCount);
        // Deleting only the first message leaves "bye" as the single remaining one.
        await s.DeleteMessagesAsync(chat.Id, [sent]);
        Assert.Equal("bye", (await s.MessagesAsync(chat.Id, 9, 0)).Result.Messages.Single().Text);
        // Clearing the history empties the messages while the conversation itself remains until it
        // is deleted.
        await s.HistoryAsync(chat.Id);
        Assert.Empty((await s.MessagesAsync(chat.Id, 9, 0)).Result.Messages);
        await s.DeleteConversationsAsync([chat.Id]);
        Assert.Empty(await Chats());
        // Card is a catalogue id, not a card this user owns, so sending from it gives
        // SimCardNotFound.
        Assert.Equal(SendMessageErrorCodes.SimCardNotFound, (await s.SendMessageAsync(new() { CloudSimId = Card })).ErrorCode);
    }

    [Fact]
    public async Task ActivatesTheSharedPortAndBuysActivations()
    {
        var (s, card, me) = await BuyAsync();
        // The shared port goes from NotBound to Binding once activation is requested, and then
        // reports an arrival time in the future.
        Assert.Equal(SimBankBindingStatus.NotBound, (await s.SharedPortStatusAsync(card.Number, null)).Result);
        await s.ActivateSharedPortAsync(card.Number, null);
        Assert.Equal(SimBankBindingStatus.Binding, (await s.SharedPortStatusAsync(card.Number, null)).Result);
        Assert.True((await s.SharedPortEstimatedTimeOfArrivalAsync(card.Id)).Result.EstimatedTimeOfArrival > DateTimeOffset.UtcNow);
        Assert.Equal(ActivateSharedSimCardErrorCodes.SimCardNotFound, (await s.ActivateSharedPortAsync("+1", null)).ErrorCode);
        Assert.Equal(2m, (await s.AdditionalActivationGetAsync(card.Id)).Result.Price);
        // Buying one activation at price 2 fails before the top-up because the balance cannot
        // cover it.
        Assert.Equal(PurchaseAdditionalPortActivationErrorCodes.InsufficientBalance, (await s.AdditionalActivationPostAsync(card.Id, 1)).ErrorCode);
        api.Store.TopUp(me, 50m, IsoCurrency.USD);
        await s.AdditionalActivationPostAsync(card.Id, 3);
        // Three activations at 2 each are taken from the 50 top-up: 50 − 3 × 2 = 44.
        Assert.Equal((44m, 3), (me.Balance, (await s.InfoAsync(card.Id)).Result.Activations));
    }
}
