/*
 * Builds and sends HTTP requests to one back-end API through a single private SendAsync. Each
 * public Get or Post helper fixes the HTTP method, the version query and whether to add the token,
 * then calls it. The bearer token is read from TokenAuthStateProvider at send time and added when
 * the helper asks for it or a subclass sets AlwaysSendToken. Most subclasses add nothing but a
 * distinct type. Media_API_Client sends the token on every request, and Ads_API_Client turns its
 * two calls into booleans that fall back to false.
 */
using System.Net.Http.Headers;

namespace BlazorWebApp.Core
{
    /// <summary>
    /// Requests to one back-end API, on the HttpClient whose base address and timeout Program.cs
    /// sets. Every URL is {controller}/{action}?api-version=…{query}; callers hand the query in
    /// starting with "&amp;".
    /// </summary>
    public abstract class API_Client
    {
        /// <summary>
        /// The version is appended straight after the action, so controller "Ads" and action
        /// "DisableGoogleAds" give "Ads/DisableGoogleAds?api-version=1.0".
        /// </summary>
        public const string ApiVersionQuery = "?api-version=1.0";

        protected readonly HttpClient _httpClient;
        private readonly TokenAuthStateProvider _tokenAuthStateProvider;

        protected API_Client(HttpClient httpClient, TokenAuthStateProvider tokenAuthStateProvider)
        {
            _httpClient = httpClient;
            _tokenAuthStateProvider = tokenAuthStateProvider;
        }

        public Task<HttpResponseMessage> GetRequestAsync(string controller, string action, string query = "")
            => SendAsync(HttpMethod.Get, controller, action, ApiVersionQuery, query, null, false);

        /// <summary>
        /// The version string replaces ApiVersionQuery verbatim, so it must carry its own
        /// "?api-version=" prefix; passing "2.0" alone would give "Ctrl/Action2.0".
        /// </summary>
        public Task<HttpResponseMessage> GetRequestV2Async(string controller, string action, string version, string query)
            => SendAsync(HttpMethod.Get, controller, action, version, query, null, false);

        public Task<HttpResponseMessage> PostRequestAsync(string controller, string action, HttpContent content)
            => SendAsync(HttpMethod.Post, controller, action, ApiVersionQuery, "", content, false);

        /// <summary>
        /// Behaves like PostRequestAsync plus a query: withAuth is false, so a token is sent only
        /// when AlwaysSendToken is true.
        /// </summary>
        public Task<HttpResponseMessage> PostRequestWithOutAuthAsync(string controller, string action, HttpContent content, string query)
            => SendAsync(HttpMethod.Post, controller, action, ApiVersionQuery, query, content, false);

        /// <summary>
        /// If no unexpired token is stored, the request is still sent, just without an
        /// Authorization header.
        /// </summary>
        public Task<HttpResponseMessage> GetRequestWithAuthAsync(string controller, string action, string query)
            => SendAsync(HttpMethod.Get, controller, action, ApiVersionQuery, query, null, true);

        public Task<HttpResponseMessage> PostRequestWithAuthAsync(string controller, string action, HttpContent content, string query)
            => SendAsync(HttpMethod.Post, controller, action, ApiVersionQuery, query, content, true);

        /// <summary>
        /// Whether requests without "WithAuth" in their name also carry the signed-in token.
        /// </summary>
        protected virtual bool AlwaysSendToken => false;

        private async Task<HttpResponseMessage> SendAsync(HttpMethod method, string controller, string action,
            string version, string query, HttpContent content, bool withAuth)
        {
            // TrimEnd('/') stops a controller passed as "Ads/" from producing "Ads//action". For
            // GET the content is null, so the request has no body.
            var request = new HttpRequestMessage(method, $"{controller.TrimEnd('/')}/{action}{version}{query}")
            {
                Content = content
            };

            if (withAuth || AlwaysSendToken)
            {
                // The token is read from localStorage on every call, so signing in or out affects
                // the next request. An expired token comes back as null and is skipped.
                string token = await _tokenAuthStateProvider.GetTokenAsync();
                if (!string.IsNullOrEmpty(token))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
            }

            // Error status codes are returned rather than thrown, so callers must check
            // IsSuccessStatusCode. Network failures and timeouts do throw.
            return await _httpClient.SendAsync(request);
        }
    }

    public class UserAuth_CoreAPI_Client(HttpClient httpClient, TokenAuthStateProvider tokenAuthStateProvider)
        : API_Client(httpClient, tokenAuthStateProvider);

    public class User_CoreAPI_Client(HttpClient httpClient, TokenAuthStateProvider tokenAuthStateProvider)
        : API_Client(httpClient, tokenAuthStateProvider);

    public class TraficEx_API_Client(HttpClient httpClient, TokenAuthStateProvider tokenAuthStateProvider)
        : API_Client(httpClient, tokenAuthStateProvider);

    public class Tools_API_Client(HttpClient httpClient, TokenAuthStateProvider tokenAuthStateProvider)
        : API_Client(httpClient, tokenAuthStateProvider);

    /// <summary>
    /// Wiki editing is for administrators, so every Media request names the signed-in user.
    /// </summary>
    public class Media_API_Client(HttpClient httpClient, TokenAuthStateProvider tokenAuthStateProvider)
        : API_Client(httpClient, tokenAuthStateProvider)
    {
        protected override bool AlwaysSendToken => true;
    }

    /// <summary>
    /// Asks the ads API what this visitor may be shown. The layout awaits it outside any error
    /// boundary, so an unreachable API counts as "no ads".
    /// </summary>
    public class Ads_API_Client(HttpClient httpClient, TokenAuthStateProvider tokenAuthStateProvider)
        : API_Client(httpClient, tokenAuthStateProvider)
    {
        public async Task<bool> CanShowGoogleAds1Async()
        {
            try
            {
                var response = await GetRequestAsync("Ads", "CanShowGoogleAds1");
                // The && skips parsing on an error status. bool.Parse accepts only "true" or
                // "false" (any case, surrounding spaces allowed); any other body throws, and the
                // catch turns that into false.
                return response.IsSuccessStatusCode && bool.Parse(await response.Content.ReadAsStringAsync());
            }
            catch (Exception)
            {
                // Covers network errors, timeouts and unparsable bodies alike, so the caller never
                // sees an exception.
                return false;
            }
        }

        public async Task<bool> DisableGoogleAdsAsync()
        {
            try
            {
                var response = await GetRequestAsync("Ads", "DisableGoogleAds");
                // Only the status code matters; the response body is ignored.
                return response.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
