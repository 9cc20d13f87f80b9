using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi
{
    public static class WifiRoutes
    {
        public static void MapWifi(this WebApplication app)
        {
        }
    }
}
