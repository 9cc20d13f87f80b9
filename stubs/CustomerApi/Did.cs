using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi
{
    public static class DidRoutes
    {
        public static void MapDid(this WebApplication app)
        {
        }
    }
}
