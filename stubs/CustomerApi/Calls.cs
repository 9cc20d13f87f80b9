using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi
{
    public static class CallsRoutes
    {
        public static void MapCalls(this WebApplication app)
        {
        }
    }
}
