using System.Net.Http.Headers;
using CustomerApi;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace BrideMex.ClientSdk.Customer.Tests
{
    public class StandIn : WebApplicationFactory<Program>
    {
        public Store Store => Services.GetRequiredService<Store>();

        public User Me(HttpClient http) => Store.Devices.Values.Single(d => d.User != null && d.AccessToken == http.DefaultRequestHeaders.Authorization.Parameter).User;

        public T Client<T>(HttpClient http) => (T)Activator.CreateInstance(typeof(T), "http://localhost", http);

        public string LastCode(string to) => Store.Outbox.Last(m => m.To == to).Text[^6..];

        public async Task<string> RegisterAsync(HttpClient http) => (await Client<AuthClient>(http).RegisterDeviceAsync(new RegisterDeviceRequest { DeviceId = "phone" })).Result.DeviceCode;

        public async Task<HttpClient> SignInAsync(string email = null)
        {
            var http = CreateClient();
            var auth = Client<AuthClient>(http);
            var deviceCode = await RegisterAsync(http);
            email ??= Guid.NewGuid().ToString("N") + "@example.com";
            await auth.RequestEmailOtpAsync(new RequestEmailOtpRequest { Email = email });
            var tokens = await auth.VerifyEmailOtpAsync(new VerifyEmailOtpRequest { Email = email, Code = LastCode(email), DeviceCode = deviceCode });
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokens.Result.AccessToken);
            return http;
        }
    }
}
