/*
 * Maps calls on the typed V1 client classes to HTTP requests, and defines the response envelopes
 * and shared DTOs they return. A public client method passes its arguments, as an anonymous
 * object, to SendAsync. SendAsync inspects the calling method by reflection to choose the result
 * type and then runs SendCoreAsync. That method derives the URL and verb from the class and method
 * names, sends the request through the injected HttpClient, and deserializes the reply. Renaming a
 * client class, method or parameter therefore changes the request that goes out.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BrideMex.ClientSdk.Customer
{
    /// <summary>
    /// Raised for any status other than 200 or 400. Response holds the raw body text, which is not
    /// deserialized in that case.
    /// </summary>
    public class ApiException(string message, int statusCode, string response, Exception innerException) : Exception(message, innerException)
    {
        public int StatusCode { get; } = statusCode;

        public string Response { get; } = response;
    }
}

namespace BrideMex.ClientSdk.Customer.V1
{
    public abstract class ClientBase(string baseUrl, HttpClient httpClient)
    {
        /// <summary>
        /// Used for request bodies, query values and responses alike. No enum converter is set, so
        /// enums travel as numbers; for example, KycStatus.Approved is sent as 2.
        /// </summary>
        private static readonly JsonSerializerSettings Settings = new() { ContractResolver = new CamelCasePropertyNamesContractResolver() };
        private static readonly string[] Verbs = ["Get", "Post", "Put", "Delete"];

        public string BaseUrl { get; set; } = baseUrl;

        /// <summary>
        /// Works only when called directly from a public client method. The caller's name, e.g.
        /// ExchangeMoneyAsync, finds that method, and its Task&lt;X&gt; return type supplies X as
        /// T. The name loses its last five characters, Async, before SendCoreAsync receives it. The
        /// result is that Task&lt;X&gt;, typed as dynamic.
        /// </summary>
        protected dynamic SendAsync(object args, CancellationToken cancellationToken, [CallerMemberName] string method = null)
        {
            var type = GetType().GetMethods().First(m => m.Name == method).ReturnType.GetGenericArguments()[0];
            return typeof(ClientBase).GetMethod(nameof(SendCoreAsync), BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(type).Invoke(this, [args, cancellationToken, method[..^5]]);
        }

        private async Task<T> SendCoreAsync<T>(object args, CancellationToken cancellationToken, string name)
        {
            // This is the class name minus its last six characters, Client: PlatformRatesClient
            // gives PlatformRates.
            var client = GetType().Name[..^6];
            // A trailing Get, Post, Put or Delete fixes the verb and is then removed. So
            // InvitationCodesPut gives PUT with the name InvitationCodes, and ProfileGet reduces
            // to the client name, which maps to the client root.
            var verb = Verbs.FirstOrDefault(v => name.EndsWith(v));
            name = name[..^(verb?.Length ?? 0)];
            var url = new StringBuilder(BaseUrl.TrimEnd('/')).Append("/api/v1/").Append(Kebab(client));
            if (name != client)
            {
                url.Append('/').Append(Kebab(name));
            }
            var query = new List<string>();
            // Adds one query pair per non-null value. A non-string sequence repeats the key, so
            // country [US, CA] gives country=US&country=CA.
            void Add(string key, object value)
            {
                if (value is IEnumerable list && value is not string)
                {
                    foreach (var item in list)
                    {
                        Add(key, item);
                    }
                }
                else if (value != null)
                {
                    query.Add(key + "=" + Uri.EscapeDataString(Text(value)));
                }
            }
            var content = default(HttpContent);
            foreach (var property in args?.GetType().GetProperties() ?? [])
            {
                var value = property.GetValue(args);
                // Argument names act as routing roles. An argument named id becomes a path
                // segment, and body becomes the JSON content. An argument named request spreads
                // its properties into query keys with a lowercased first letter. Anything else
                // becomes a query key under its own name.
                if (property.Name == "id")
                {
                    url.Append('/').Append(Uri.EscapeDataString(Text(value)));
                }
                else if (property.Name == "body")
                {
                    content = new StringContent(JsonConvert.SerializeObject(value, Settings), Encoding.UTF8, "application/json");
                }
                else if (property.Name == "request")
                {
                    foreach (var field in value?.GetType().GetProperties() ?? [])
                    {
                        Add(char.ToLowerInvariant(field.Name[0]) + field.Name[1..], field.GetValue(value));
                    }
                }
                else
                {
                    Add(property.Name, value);
                }
            }
            // Without a suffix, the last generic argument of T, the error-code enum, decides the
            // verb. A name starting with Delete gives DELETE; otherwise a body gives POST and no
            // body gives GET.
            verb ??= typeof(T).GetGenericArguments()[^1].Name.StartsWith("Delete") ? "Delete" : content == null ? "Get" : "Post";
            if (query.Count > 0)
            {
                url.Append('?').AppendJoin('&', query);
            }
            using var request = new HttpRequestMessage(new HttpMethod(verb.ToUpperInvariant()), url.ToString()) { Content = content };
            using var response = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            var text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            var status = (int)response.StatusCode;
            // A 400 body is deserialized into the same envelope as a 200 instead of being thrown.
            if (status == 200 || status == 400)
            {
                return JsonConvert.DeserializeObject<T>(text, Settings);
            }
            throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, text, null);
        }

        /// <summary>
        /// Puts a hyphen before each capital except the first, then lowercases: DidNumbersOrders
        /// gives did-numbers-orders.
        /// </summary>
        private static string Kebab(string name) => Regex.Replace(name, "(?<!^)([A-Z])", "-$1").ToLowerInvariant();

        /// <summary>
        /// Strings pass through unchanged. Other values are JSON-serialized and stripped of
        /// surrounding quotes, so a Guid or DateTimeOffset yields its JSON text and true stays
        /// true.
        /// </summary>
        private static string Text(object value) => value as string ?? JsonConvert.SerializeObject(value, Settings).Trim('"');
    }

    /// <summary>
    /// Envelope for operations with no result payload. ErrorCode stays null when the JSON carries
    /// none.
    /// </summary>
    public class Response<TErrorCodes>
        where TErrorCodes : struct
    {
        public bool IsSuccess { get; set; }

        public TErrorCodes? ErrorCode { get; set; }
    }

    public class Response<TResult, TErrorCodes> : Response<TErrorCodes>
        where TErrorCodes : struct
    {
        public TResult Result { get; set; }
    }

    public class Paginated<T>
    {
        public List<T> Items { get; set; }

        public int PageNumber { get; set; }

        public int PageSize { get; set; }

        public int TotalCount { get; set; }
    }

    public class OrderIdentifierDto
    {
        public Guid OrderId { get; set; }
    }

    public class RequestPhoneOtpInputModel
    {
        public string PhoneNumber { get; set; }
    }

    public class RequestPhoneOtpResultDto
    {
        public DateTimeOffset ExpiresAt { get; set; }
    }

    public enum RequestPhoneOtpErrorCodes { InvalidPhoneNumber = 1 }

    public class ExecutedVouchersList : Paginated<ExecutedVoucherDto>
    {
    }

    public class ExecutedVoucherDto
    {
        public string Code { get; set; }

        public DateTimeOffset ExecutedAt { get; set; }
    }

    public enum GetExecutedVouchersErrorCodes { }

    /// <summary>
    /// Members are numbered from 0 in the listed order, and that number is what a query value or
    /// JSON body carries.
    /// </summary>
    public enum CountryIso2 { AD, AE, AF, AG, AI, AL, AM, AO, AQ, AR, AS, AT, AU, AW, AX, AZ, BA, BB, BD, BE, BF, BG, BH, BI, BJ, BL, BM, BN, BO, BQ, BR, BS, BT, BV, BW, BY, BZ, CA, CC, CD, CF, CG, CH, CI, CK, CL, CM, CN, CO, CR, CU, CV, CW, CX, CY, CZ, DE, DJ, DK, DM, DO, DZ, EC, EE, EG, EH, ER, ES, ET, FI, FJ, FK, FM, FO, FR, GA, GB, GD, GE, GF, GG, GH, GI, GL, GM, GN, GP, GQ, GR, GS, GT, GU, GW, GY, HK, HM, HN, HR, HT, HU, ID, IE, IL, IM, IN, IO, IQ, IR, IS, IT, JE, JM, JO, JP, KE, KG, KH, KI, KM, KN, KP, KR, KW, KY, KZ, LA, LB, LC, LI, LK, LR, LS, LT, LU, LV, LY, MA, MC, MD, ME, MF, MG, MH, MK, ML, MM, MN, MO, MP, MQ, MR, MS, MT, MU, MV, MW, MX, MY, MZ, NA, NC, NE, NF, NG, NI, NL, NO, NP, NR, NU, NZ, OM, PA, PE, PF, PG, PH, PK, PL, PM, PN, PR, PS, PT, PW, PY, QA, RE, RO, RS, RU, RW, SA, SB, SC, SD, SE, SG, SH, SI, SJ, SK, SL, SM, SN, SO, SR, SS, ST, SV, SX, SY, SZ, TC, TD, TF, TG, TH, TJ, TK, TL, TM, TN, TO, TR, TT, TV, TW, TZ, UA, UG, UM, US, UY, UZ, VA, VC, VE, VG, VI, VN, VU, WF, WS, YE, YT, ZA, ZM, ZW }
}
