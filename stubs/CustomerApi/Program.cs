// Stand-in for the BrideMex Customer API back end, which can't be had here: in-memory state, a seed
// catalogue and an outbox in place of the real SIM banks, call switches, gateways and providers.
using CustomerApi;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton<Store>();
var app = builder.Build();
string[] anonymous = ["register-device", "register-web-device", "request-email-otp", "verify-email-otp", "verify-external-email", "request-phone-otp", "verify-phone-otp", "refresh-token", "generate-qr-code", "login-by-qr-code", "login"];
app.Use(async (context, next) =>
{
    var store = context.RequestServices.GetRequiredService<Store>();
    await store.Gate.WaitAsync();
    try
    {
        var path = context.Request.Path.Value.ToLowerInvariant();
        if (!anonymous.Any(a => path == "/api/v1/auth/" + a) && path != "/api/v1/invitation-codes/check")
        {
            var token = context.Request.Headers.Authorization.ToString().Replace("Bearer ", "");
            var device = store.Devices.Values.FirstOrDefault(d => d.User != null && d.AccessToken == token);
            if (device == null)
            {
                context.Response.StatusCode = 401;
                return;
            }
            context.Items["device"] = device;
        }
        await next();
    }
    finally
    {
        store.Gate.Release();
    }
});
app.MapAuth();
app.MapAccount();
app.MapMoney();
app.MapReferral();
app.MapWifi();
app.MapCalls();
app.MapCloudSim();
app.MapDid();
app.MapBusiness();
app.Run();

public partial class Program;
