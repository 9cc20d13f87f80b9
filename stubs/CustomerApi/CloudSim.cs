// Stand-in routes for cloud SIM cards: catalogue, orders, the user's cards, SMS conversations, shared port and activations.
using BrideMex.ClientSdk.Customer.V1;
using Microsoft.AspNetCore.Mvc;
using static CustomerApi.Api;

namespace CustomerApi;

public record CsSeed(List<CarrierPlanDto> Plans, List<CloudSimCardDto> Cards, AdditionalPortActivationCostDto Activation, int BindingMinutes);

public class Sim : CloudSimInfoDto
{
    public User User, Buyer;
    public decimal Total;
    public DateTimeOffset? Eta;
}

public class Chat : ConversationDto
{
    public Sim Sim;
    public DateTimeOffset LastSeen;
    public List<CsMessageDto> Messages = [];
}

public partial class Store
{
    public readonly List<Sim> Sims = [];
    public readonly List<Chat> Chats = [];
}

public static class CloudSimRoutes
{
    public static void MapCloudSim(this WebApplication app)
    {
        var s = app.Services.GetRequiredService<Store>();
        var o = app.MapGroup("api/v1/cloud-sim-card-orders");
        var u = app.MapGroup("api/v1/user-cloud-sim-cards");
        CsSeed Cs(HttpContext c, bool? original = false)
        {
            var seed = s.Seed<CsSeed>("cloudSim");
            foreach (var p in original == true ? [] : seed.Plans.Concat<CsPriceDto>(seed.Cards).Append(seed.Activation))
            {
                (p.Price, p.Currency) = (s.Convert(p.Price, p.Currency, c.Me().Currency), c.Me().Currency);
            }
            return seed;
        }
        IResult Quote(HttpContext c, GetCsSimCardPriceDetailsRequest r, Enum noCard, Enum noPlan, Func<Sim, object> then)
        {
            var card = Cs(c).Cards.Find(x => x.Id == r.SimCardId);
            var plan = Cs(c).Plans.Find(p => p.Id == r.PlanId && p.Carrier == card?.Carrier);
            return card == null ? Fail(noCard) : plan == null ? Fail(noPlan) : Ok(then(new Sim { Id = Guid.NewGuid(), Number = card.Number, Buyer = c.Me(), Total = card.Price + plan.Price }));
        }
        IResult Mine(HttpContext c, object id, Enum missing, Func<Sim, IResult> then) => s.Sims.Find(x => x.User == c.Me() && new object[] { x.Id, x.Number, long.Parse(x.Number) }.Contains(id)) is { } sim ? then(sim) : Fail(missing);
        List<Chat> Chats(HttpContext c, Guid id) => s.Chats.FindAll(v => v.Id == id && v.Sim.User == c.Me());
        o.MapGet("carrier-plans", (HttpContext c, bool? originalCurrency) => Ok(new GetCarrierSummaryResultDto { Plans = Cs(c, originalCurrency).Plans }));
        o.MapGet("sim-cards", (HttpContext c, bool? originalCurrency, int? pageNumber, int? pageSize, string[] country, string[] carrier, string number, string numberQueryType) =>
        {
            var probe = numberQueryType switch { "StartsWith" => "^" + number, "EndsWith" => number + "$", "Contains" or null => "" + number, _ => null };
            return probe == null ? Fail(GetCloudSimCardListErrorCodes.InvalidNumberQueryType) : Ok(Page(Cs(c, originalCurrency).Cards.Where(x => country.DefaultIfEmpty(x.Country).Contains(x.Country) && carrier.DefaultIfEmpty(x.Carrier).Contains(x.Carrier) && $"^{x.Number}$".Contains(probe)), pageNumber, pageSize));
        });
        o.MapGet("options", (HttpContext c) => Ok(new GetCloudSimCardInformationResultDto { Countries = Cs(c).Cards.Select(x => x.Country).Distinct().ToList() }));
        o.MapPost("price-details", (HttpContext c, GetCsSimCardPriceDetailsRequest body) => Quote(c, body, GetCsSimCardPriceDetailsErrorCodes.UnknownSimCard, GetCsSimCardPriceDetailsErrorCodes.UnknownPlan, sim => new GetCsSimCardPriceDetailsResultDto { Price = sim.Total, Currency = c.Me().Currency }));
        o.MapPost("", (HttpContext c, CreateCsOrderRequest body) => Quote(c, body, CreateCsOrderErrorCodes.UnknownSimCard, CreateCsOrderErrorCodes.UnknownPlan, sim =>
        {
            sim.DeliveryAddress = body.DeliveryAddress ?? c.Me().Email;
            s.Sims.Add(sim);
            return new OrderIdentifierDto { OrderId = sim.Id };
        }));
        o.MapPost("create-invoice", (HttpContext c, CreateCsInvoiceRequest body) => s.Sims.Find(x => x.Id == body.OrderId && x.Buyer == c.Me()) is { } sim ? Ok(new CreateCsInvoiceResultDto { TrxKey = s.Bill(sim.Buyer, sim.Total, sim.Buyer.Currency, "Invoice", () => sim.User = sim.Buyer).TrxKey }) : Fail(CreateCsInvoiceErrorCodes.UnknownOrder));
        u.MapGet("my-cloud-sim-cards", (HttpContext c, int? pageNumber, int? pageSize) => Ok(Page(s.Sims.Where(x => x.User == c.Me()), pageNumber, pageSize)));
        u.MapGet("info/{id}", (HttpContext c, Guid id) => Mine(c, id, GetCloudSimInfoErrorCodes.SimCardNotFound, Ok));
        u.MapPost("send-message", (HttpContext c, SendMessageRequest body) => Mine(c, body.CloudSimId, SendMessageErrorCodes.SimCardNotFound, sim =>
        {
            var v = s.Chats.Find(v => v.Sim == sim && v.Number == body.To) ?? new Chat { Id = Guid.NewGuid(), Sim = sim, Number = body.To };
            var m = new CsMessageDto { Id = Guid.NewGuid(), Text = body.Text, SentAt = DateTimeOffset.UtcNow };
            v.Messages.Add(m);
            s.Chats.Remove(v);
            s.Chats.Insert(0, v);
            s.Send(body.To, body.Text);
            return Ok(new SendMessageResultDto { MessageId = m.Id });
        }));
        u.MapPost("resend-message", (HttpContext c, ResendMessageRequest body) => s.Chats.Find(v => v.Sim.User == c.Me() && v.Messages.Exists(m => m.Id == body.MessageId)) is { } v ? Done(() => s.Send(v.Number, v.Messages.Find(m => m.Id == body.MessageId).Text)) : Fail(ResendMessageErrorCodes.UnknownMessage));
        u.MapGet("conversations/{id}", (HttpContext c, long id, int? page, int? perPage) => Mine(c, id, GetConversationsErrorCodes.SimCardNotFound, sim => Ok(Page(s.Chats.Where(v => v.Sim == sim).Select(v =>
        {
            v.UnreadCount = v.Messages.Count(m => m.SentAt > v.LastSeen);
            return v;
        }), page, perPage))));
        u.MapGet("messages/{id}", (HttpContext c, Guid id, int? pageSize, int? from) => Ok(new GetConversationMessagesResultDto { Messages = Chats(c, id).SelectMany(v => v.Messages).Skip(from ?? 0).Take(pageSize ?? 20).ToList() }));
        u.MapPut("conversations/{id}", (HttpContext c, Guid id, UpdateLastSeenOfConversationRequest body) => Done(() => Chats(c, id).ForEach(v => v.LastSeen = body.LastSeen)));
        u.MapDelete("delete-messages/{id}", (HttpContext c, Guid id, [FromBody] List<Guid> body) => Done(() => Chats(c, id).ForEach(v => v.Messages.RemoveAll(m => body.Contains(m.Id)))));
        u.MapDelete("history/{id}", (HttpContext c, Guid id) => Done(() => Chats(c, id).ForEach(v => v.Messages.Clear())));
        u.MapDelete("delete-conversations", (HttpContext c, [FromBody] List<Guid> body) => Done(() => s.Chats.RemoveAll(v => v.Sim.User == c.Me() && body.Contains(v.Id))));
        u.MapPost("activate-shared-port/{id}", (HttpContext c, string id) => Mine(c, id, ActivateSharedSimCardErrorCodes.SimCardNotFound, sim => Done(() => sim.Eta = DateTimeOffset.UtcNow.AddMinutes(Cs(c).BindingMinutes))));
        u.MapPost("shared-port-status/{id}", (HttpContext c, string id) => Mine(c, id, GetSimCardPortStatusErrorCodes.SimCardNotFound, sim => Ok(sim.Eta == null ? SimBankBindingStatus.NotBound : sim.Eta > DateTimeOffset.UtcNow ? SimBankBindingStatus.Binding : SimBankBindingStatus.Bound)));
        u.MapGet("shared-port-estimated-time-of-arrival/{id}", (HttpContext c, Guid id) => Mine(c, id, SharedPortEstimatedTimeOfArrivalErrorCodes.SimCardNotFound, sim => Ok(new SharedPortEstimatedTimeOfArrivalResultDto { EstimatedTimeOfArrival = sim.Eta })));
        u.MapGet("additional-activation/{id}", (HttpContext c, Guid id) => Mine(c, id, GetAdditionalPortActivationCostErrorCodes.SimCardNotFound, sim => Ok(Cs(c).Activation)));
        u.MapPost("additional-activation/{id}", (HttpContext c, Guid id, [FromBody] int body) => Mine(c, id, PurchaseAdditionalPortActivationErrorCodes.SimCardNotFound, sim => body < 1 ? Fail(PurchaseAdditionalPortActivationErrorCodes.InvalidCount) : Cs(c).Activation.Price * body is var cost && cost > c.Me().Balance ? Fail(PurchaseAdditionalPortActivationErrorCodes.InsufficientBalance) : Done(() => (c.Me().Balance, sim.Activations) = (c.Me().Balance - cost, sim.Activations + body))));
    }

}
