/*
 * Hosts the customer API in memory through WebApplicationFactory and gives tests shortcuts into
 * it: reading the server's Store, building generated clients on an HttpClient, and signing in a
 * new user through the email-OTP flow. SignInAsync chains request OTP, read the code from the
 * store's outbox, register a device, verify, and then sets the returned access token as the bearer
 * header. Me maps a signed-in HttpClient back to its stored user by that token.
 */
using System.Net.Http.Headers;
using CustomerApi;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace BrideMex.ClientSdk.Customer.Tests;

public class StandIn : WebApplicationFactory<Program>
{
    public Store Store => Services.GetRequiredService<Store>();

    /// <summary>
    /// Single throws unless exactly one device holding a user has the access token sent in this
    /// client's bearer header.
    /// </summary>
    public User Me(HttpClient http) => Store.Devices.Values.Single(d => d.User != null && d.AccessToken == http.DefaultRequestHeaders.Authorization.Parameter).User;

    /// <summary>
    /// Creates the client by reflection, so T needs a constructor taking a base URL string and an
    /// HttpClient.
    /// </summary>
    public T Client<T>(HttpClient http) => (T)Activator.CreateInstance(typeof(T), "http://localhost", http);

    /// <summary>
    /// The OTP is taken as the last six characters of the newest message sent to that address.
    /// </summary>
    public string LastCode(string to) => Store.Outbox.Last(m => m.To == to).Text[^6..];

    public async Task<string> RegisterAsync(HttpClient http) => (await Client<AuthClient>(http).RegisterDeviceAsync(new RegisterDeviceRequest { DeviceId = "phone" })).Result.DeviceCode;

    public async Task<Response<AuthenticateByEmailResultDto, VerifyEmailOtpErrorCodes>> EmailOtpAsync(HttpClient http, string email, string code = null)
    {
        var auth = Client<AuthClient>(http);
        await auth.RequestEmailOtpAsync(new RequestEmailOtpRequest { Email = email });
        // LastCode is read right after the OTP request, and a new device is registered for each
        // verification.
        return await auth.VerifyEmailOtpAsync(new VerifyEmailOtpRequest { Email = email, Code = code ?? LastCode(email), DeviceCode = await RegisterAsync(http) });
    }

    public static HttpClient Bearer(HttpClient http, RefreshTokenResultDto tokens)
    {
        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokens.AccessToken);
        return http;
    }

    public async Task<HttpClient> SignInAsync(string email = null)
    {
        var http = CreateClient();
        // Without an email a random one is made from a GUID, so each call signs in a new user.
        return Bearer(http, (await EmailOtpAsync(http, email ?? Guid.NewGuid().ToString("N") + "@example.com")).Result);
    }
}
