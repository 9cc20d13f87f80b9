using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi
{
    public static class MoneyRoutes
    {
        public static void MapMoney(this WebApplication app)
        {
            Delegate usedVouchers = (HttpContext c, Store s, int? pageNumber, int? pageSize) => Ok(Page(s.UsedVouchers.Where(v => v.User == c.Me()).Select(v => v.Voucher), pageNumber, pageSize));
            app.MapGet("api/v1/vouchers", usedVouchers);
            app.MapGet("api/v1/wifi/used-vouchers", usedVouchers);
        }
    }
}
