using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi
{
    public static class AccountRoutes
    {
        public static void MapAccount(this WebApplication app)
        {
        }
    }
}
