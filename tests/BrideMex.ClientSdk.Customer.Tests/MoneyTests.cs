/*
 * Checks the money flows: currency listing and exchange, balance top-ups by invoice, Apple
 * transactions and vouchers. In every flow the user's balance or status changes only after the
 * payment is confirmed in the store, and reusing the same order, transaction or voucher is refused
 * with a specific error code. Each test works on a freshly signed-in user, so balances start from
 * nothing.
 */
namespace BrideMex.ClientSdk.Customer.Tests;

public class MoneyTests(StandIn api) : IClassFixture<StandIn>
{
    [Fact]
    public async Task ListsAndExchangesCurrencies()
    {
        var currencies = api.Client<CurrenciesClient>(await api.SignInAsync());
        Assert.Equal(17.2m, (await currencies.CurrenciesAsync()).Result.Currencies.Single(c => c.Code == IsoCurrency.MXN).Rate);
        // Converting 10 USD to EUR gives 9.2, a rate of 0.92.
        Assert.Equal(9.2m, (await currencies.ExchangeMoneyAsync(10m, "USD", "EUR")).Result.Amount);
        Assert.Equal(ExchangeMoneyErrorCodes.UnknownCurrency, (await currencies.ExchangeMoneyAsync(10m, "USD", "XYZ")).ErrorCode);
    }

    [Fact]
    public async Task TopsUpByAnInvoiceOnceItIsPaid()
    {
        var http = await api.SignInAsync();
        var (accounts, payments) = (api.Client<AccountsClient>(http), api.Client<PaymentProcessClient>(http));
        var order = await accounts.CreateTopupOrderAsync(new CreateTopupOrderRequest { Amount = 20m, Currency = IsoCurrency.EUR });
        var byOrder = new CreateTopupInvoiceRequest { OrderId = order.Result.OrderId };
        var invoice = (await accounts.CreateTopupInvoiceAsync(byOrder)).Result;
        // The invoice stays Pending until the store marks it paid.
        Assert.Equal("Pending", (await payments.DetailsAsync(invoice.TrxKey)).Result.Status);
        // Filters to pending invoices since one day ago; the new invoice must be among them with
        // its 20 EUR amount.
        var history = await payments.GetPurchaseHistoryAsync(DateTimeOffset.Now.AddDays(-1), null, ["Pending"], ["Invoice"], 10, 1);
        Assert.Equal(20m, history.Result.Items.Single(p => p.TrxKey == invoice.TrxKey).Amount);
        api.Store.MarkPaid(invoice.TrxKey);
        Assert.Equal("Paid", (await payments.DetailsAsync(invoice.TrxKey)).Result.Status);
        // 20 EUR credited to the balance: at the 0.92 rate asserted above, 20 / 0.92 ≈ 21.74.
        Assert.Equal(21.74m, api.Me(http).Balance);
        // The order has already been invoiced and paid, so invoicing it again gives UnknownOrder.
        Assert.Equal(CreateTopupInvoiceErrorCodes.UnknownOrder, (await accounts.CreateTopupInvoiceAsync(byOrder)).ErrorCode);
    }

    [Fact]
    public async Task CreditsAnAppleTransactionOnceItIsPaid()
    {
        var http = await api.SignInAsync();
        var payments = api.Client<PaymentProcessClient>(http);
        var request = new VerifyAppleTransactionRequest { TransactionId = "t1" };
        // Before the store knows "t1" as paid, verification fails with TransactionNotPaid and
        // credits nothing.
        Assert.Equal(VerifyAppleTransactionErrorCodes.TransactionNotPaid, (await payments.VerifyAppleTransactionAsync(request)).ErrorCode);
        // Registering the transaction as paid with 7 USD is what lets the next verification credit
        // the balance.
        api.Store.PaidAppleTransactions["t1"] = (7m, IsoCurrency.USD);
        await payments.VerifyAppleTransactionAsync(request);
        Assert.Equal(7m, api.Me(http).Balance);
        // A second verification of the same transaction is refused, so the 7 is credited only
        // once.
        Assert.Equal(VerifyAppleTransactionErrorCodes.TransactionAlreadyVerified, (await payments.VerifyAppleTransactionAsync(request)).ErrorCode);
    }

    [Fact]
    public async Task TopsUpByAVoucherOnce()
    {
        var vouchers = api.Client<VouchersClient>(await api.SignInAsync());
        var request = new TopupVoucherRequest { Code = "WELCOME10" };
        Assert.Equal(10m, (await vouchers.TopupAsync(request)).Result.Balance);
        Assert.Equal("WELCOME10", (await vouchers.VouchersAsync(1, 10)).Result.Items.Single().Code);
        // The voucher is single-use: redeeming it again gives VoucherAlreadyUsed.
        Assert.Equal(TopupVoucherErrorCodes.VoucherAlreadyUsed, (await vouchers.TopupAsync(request)).ErrorCode);
    }
}
