/*
 * Runs a console sign-in. It registers this machine as a device, sends a code to the typed email
 * address, then verifies that code together with the returned device code. Last, it puts the
 * access token on the shared HttpClient and prints the user's profile and balance.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using BrideMex.ClientSdk.Customer.V1;

var baseUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
var http = new HttpClient();
var auth = new AuthClient(baseUrl, http);
var device = await auth.RegisterDeviceAsync(new RegisterDeviceRequest { DeviceId = Environment.MachineName });
Console.Write("Email: ");
var email = Console.ReadLine();
var otp = await auth.RequestEmailOtpAsync(new RequestEmailOtpRequest { Email = email });
if (!otp.IsSuccess)
{
    Console.WriteLine("Could not send a code: " + otp.ErrorCode);
    return;
}
Console.Write("Code from your mail: ");
var tokens = await auth.VerifyEmailOtpAsync(new VerifyEmailOtpRequest { Email = email, Code = Console.ReadLine(), DeviceCode = device.Result.DeviceCode });
if (!tokens.IsSuccess)
{
    Console.WriteLine("Sign-in failed: " + tokens.ErrorCode);
    return;
}
// AuthClient and UserInfoClient were both given this same HttpClient, so this default bearer
// header goes on every later request either client sends through it.
http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokens.Result.AccessToken);
var userInfo = new UserInfoClient(baseUrl, http);
var info = (await userInfo.MobileAsync()).Result;
var balance = (await userInfo.BalanceAsync()).Result;
Console.WriteLine($"Signed in as {info.Email} ({info.Id}), balance {balance.Amount} {balance.Currency}");
