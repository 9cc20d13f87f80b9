using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi
{
    public static class BusinessRoutes
    {
        public static void MapBusiness(this WebApplication app)
        {
        }
    }
}
