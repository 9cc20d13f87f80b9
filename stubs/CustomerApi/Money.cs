// Stand-in routes for money: currencies, top-ups, payments, vouchers.
using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi;

public partial class Store
{
    public readonly Dictionary<(User, Guid), CreateTopupOrderRequest> TopupOrders = [];
    public readonly Dictionary<string, (decimal Amount, IsoCurrency Currency)> PaidAppleTransactions = [];
    public readonly HashSet<string> VerifiedAppleTransactions = [];
}

public static class MoneyRoutes
{
    public static void MapMoney(this WebApplication app)
    {
        Delegate usedVouchers = (HttpContext c, Store s, int? pageNumber, int? pageSize) => Ok(Page(s.UsedVouchers.Where(v => v.User == c.Me()).Select(v => v.Voucher), pageNumber, pageSize));
        app.MapGet("api/v1/vouchers", usedVouchers);
        app.MapGet("api/v1/wifi/used-vouchers", usedVouchers);
        app.MapPost("api/v1/vouchers/topup", (HttpContext c, Store s, TopupVoucherRequest body) =>
        {
            if (!s.Seed<Dictionary<string, decimal>>("money").TryGetValue(body.Code ?? "", out var usd) || s.UsedVouchers.Any(u => u.Voucher.Code == body.Code))
            {
                return Fail(usd == 0 ? TopupVoucherErrorCodes.UnknownVoucher : TopupVoucherErrorCodes.VoucherAlreadyUsed);
            }
            s.TopUp(c.Me(), usd, IsoCurrency.USD);
            s.UsedVouchers.Add((c.Me(), new ExecutedVoucherDto { Code = body.Code, ExecutedAt = DateTimeOffset.UtcNow }));
            return Ok(new TopupVoucherResultDto { Amount = usd, Balance = c.Me().Balance });
        });
        app.MapGet("api/v1/currencies", (Store s) => Ok(new GetCurrencyListDto { Currencies = s.Seed<List<CurrencyDto>>("currencies") }));
        app.MapGet("api/v1/currencies/exchange-money", (Store s, decimal? amount, string srcCurrency, string dstCurrency) =>
            Enum.TryParse(srcCurrency, out IsoCurrency src) && Enum.TryParse(dstCurrency, out IsoCurrency dst) && s.Currencies.Any(x => x.Code == src) && s.Currencies.Any(x => x.Code == dst) ? Ok(new ExchangeMoneyResult { Amount = s.Convert(amount ?? 0, src, dst) }) : Fail(ExchangeMoneyErrorCodes.UnknownCurrency));
        app.MapPost("api/v1/accounts/create-topup-order", (HttpContext c, Store s, CreateTopupOrderRequest body) =>
        {
            var order = new OrderIdentifierDto { OrderId = Guid.NewGuid() };
            s.TopupOrders[(c.Me(), order.OrderId)] = body;
            return Ok(order);
        });
        app.MapPost("api/v1/accounts/create-topup-invoice", (HttpContext c, Store s, CreateTopupInvoiceRequest body) =>
        {
            var me = c.Me();
            if (!s.TopupOrders.Remove((me, body.OrderId), out var order))
            {
                return Fail(CreateTopupInvoiceErrorCodes.UnknownOrder);
            }
            var invoice = s.Bill(me, order.Amount, order.Currency, "Invoice", () => s.TopUp(me, order.Amount, order.Currency));
            return Ok(new CreateTopupInvoiceResultDto { TrxKey = invoice.TrxKey, Amount = invoice.Amount, PaymentLink = "https://pay.example/" + invoice.TrxKey });
        });
        app.MapGet("api/v1/payment-process/details", (HttpContext c, Store s, string trxKey) => s.Invoices.TryGetValue(trxKey ?? "", out var i) && i.User == c.Me() ? Ok(new PaymentResultDto { Status = i.Status }) : Fail(GetPaymentResultErrorCodes.UnknownTransaction));
        app.MapGet("api/v1/payment-process/get-purchase-history", (HttpContext c, Store s, DateTimeOffset? fromDate, DateTimeOffset? toDate, string[] status, string[] methods, int? pageSize, int? pageNumber) =>
            Ok(Page(s.Invoices.Values.Where(i => i.User == c.Me() && !(i.CreatedAt < fromDate) && !(i.CreatedAt > toDate) && (status is [] || status.Contains(i.Status)) && (methods is [] || methods.Contains(i.Method))).Select(i => new PurchaseDto { TrxKey = i.TrxKey, Amount = i.Amount }), pageNumber, pageSize)));
        app.MapPost("api/v1/payment-process/verify-apple-transaction", (HttpContext c, Store s, VerifyAppleTransactionRequest body) =>
        {
            if (!s.PaidAppleTransactions.TryGetValue(body.TransactionId ?? "", out var paid) || !s.VerifiedAppleTransactions.Add(body.TransactionId))
            {
                return Fail(paid == default ? VerifyAppleTransactionErrorCodes.TransactionNotPaid : VerifyAppleTransactionErrorCodes.TransactionAlreadyVerified);
            }
            s.TopUp(c.Me(), paid.Amount, paid.Currency);
            return Ok();
        });
    }
}
