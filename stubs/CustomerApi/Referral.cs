using BrideMex.ClientSdk.Customer.V1;
using static CustomerApi.Api;

namespace CustomerApi
{
    public static class ReferralRoutes
    {
        public static void MapReferral(this WebApplication app)
        {
        }
    }
}
