using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi
{
    public static class CloudSimRoutes
    {
        public static void MapCloudSim(this WebApplication app)
        {
        }
    }
}
