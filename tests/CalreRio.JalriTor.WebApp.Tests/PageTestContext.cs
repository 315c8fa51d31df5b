using Blazor.Analytics;
using BlazorWebApp.Core;
using Bunit;
using CalreRio.JalriTor.ApiServer;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using App = CalreRio.JalriTor.WebApp.Client.App;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.WebAssembly.Services;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.JSInterop;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http.Json;
using Xunit;

namespace CalreRio.JalriTor.WebApp.Tests
{
    /// <summary>
    /// The whole client (App, its layout and the page a path routes to) with the services
    /// Program.cs registers and the real appsettings.json, its API clients on an in-process API
    /// stand-in.
    /// </summary>
    public abstract class PageTestContext : BunitContext
    {
        protected WebApplicationFactory<CalreRio.JalriTor.ApiServer.Program> Api = new WebApplicationFactory<CalreRio.JalriTor.ApiServer.Program>();
        protected readonly BrowserJS Browser = new BrowserJS();
        /// <summary>Every request the clients sent: method, path and query, body.</summary>
        protected readonly ConcurrentQueue<string> Sent = new ConcurrentQueue<string>();

        protected PageTestContext()
        {
            // Pages wait on real HTTP, and the tests run side by side.
            DefaultWaitTimeout = TimeSpan.FromSeconds(15);
            var config = new ConfigurationBuilder()
                .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "client", "appsettings.json")).Build();
            Services.AddSingleton<IConfiguration>(config);
            Services.AddSingleton<IJSRuntime>(Browser);
            Browser.RedirectTo = url => Navigation.NavigateTo(url);
            Services.AddSingleton(new LazyAssemblyLoader(Browser));
            Services.AddSingleton<ReturnStatusResourseModel>();
            // In place of bUnit's placeholders, the authorization the app itself uses.
            Services.RemoveAll<Microsoft.AspNetCore.Authorization.IAuthorizationService>();
            Services.RemoveAll<Microsoft.AspNetCore.Authorization.IAuthorizationPolicyProvider>();
            Services.AddAuthorizationCore();
            Services.AddScoped<TokenAuthStateProvider>();
            Services.AddScoped<AuthenticationStateProvider>(sp => sp.GetRequiredService<TokenAuthStateProvider>());
            Services.AddGoogleAnalytics(config["ADsAndTrackers:GTAG"]);
            Services.AddScoped(sp => new UserAuth_CoreAPI_Client(ApiClient(), sp.GetRequiredService<TokenAuthStateProvider>()));
            Services.AddScoped(sp => new User_CoreAPI_Client(ApiClient(), sp.GetRequiredService<TokenAuthStateProvider>()));
            Services.AddScoped(sp => new TraficEx_API_Client(ApiClient(), sp.GetRequiredService<TokenAuthStateProvider>()));
            Services.AddScoped(sp => new Ads_API_Client(ApiClient(), sp.GetRequiredService<TokenAuthStateProvider>()));
            Services.AddScoped(sp => new Media_API_Client(ApiClient(), sp.GetRequiredService<TokenAuthStateProvider>()));
        }

        protected override void Dispose(bool disposing)
        {
            Api.Dispose();
            base.Dispose(disposing);
        }

        protected NavigationManager Navigation => Services.GetRequiredService<NavigationManager>();

        protected Accounts Accounts => Api.Services.GetRequiredService<Accounts>();

        /// <summary>The id at the end of the last link the stand-in "e-mailed".</summary>
        protected string LastLinkId => Accounts.SentLinks.Last().Split('/').Last();

        /// <summary>Opens the app at a path, as a visitor typing it in.</summary>
        protected IRenderedComponent<App> RenderAt(string path)
        {
            Navigation.NavigateTo(path);
            return Render<App>();
        }

        protected void WaitForPath(IRenderedComponent<App> app, string path)
            => app.WaitForAssertion(() => Assert.Equal(path, "/" + Navigation.ToBaseRelativePath(Navigation.Uri)));

        protected void WaitForText(IRenderedComponent<App> app, string text)
            => app.WaitForAssertion(() => Assert.Contains(text, app.Markup));

        /// <summary>
        /// Types into the fields, on the renderer's thread so that no re-render comes between
        /// finding a field and changing it.
        /// </summary>
        protected static void Fill(IRenderedComponent<App> app, params (string Selector, object Value)[] fields)
            => app.InvokeAsync(() => { foreach (var (selector, value) in fields) app.Find(selector).Change(value); }).Wait();

        /// <summary>Fills in the sign-up form and sends it.</summary>
        protected static void SignUpOnPage(IRenderedComponent<App> app, string email)
        {
            app.WaitForAssertion(() => app.Find("#txtName"));
            Fill(app,
                ("#txtName", "Ann"),
                ("#txtEmailAddress", email),
                ("#txtPassword", "pw-1"),
                ("#checkTermsAndCondition", true),
                ("#checkIsAgreeInstructions", true));
            Submit(app, "form:has(#txtName)");
        }

        public static string NewEmail() => Guid.NewGuid().ToString("N") + "@test.example";

        protected static void Submit(IRenderedComponent<App> app, string formSelector)
            => app.InvokeAsync(() => app.Find(formSelector).Submit()).Wait();

        protected static void Click(IRenderedComponent<App> app, string selector)
            => app.InvokeAsync(() => app.Find(selector).Click()).Wait();

        /// <summary>The arguments of the last popup the page showed.</summary>
        protected object[] LastPopup => Browser.Calls.Last(c => c.Identifier == "sharedController.showSweetAlertPopup").Args;

        /// <summary>The id that has the last account's verification link sent again.</summary>
        protected string LastResendId { get; private set; }

        /// <summary>A new account, not yet verified, with the password "pw-1".</summary>
        protected async Task<string> SignUp()
        {
            string email = NewEmail();
            var response = await ApiClient().PostAsJsonAsync("UserAuth/SignUpUser", new SignUpUserResourseModel
            {
                Name = "Tester", EmailAddress = email, Password = "pw-1", IsAgreePrivacyAndSecurity = true, IsAgreeInstructions = true
            });
            LastResendId = (await response.Content.ReadFromJsonAsync<ReturnStatusResourseModel>()).Code;
            return email;
        }

        protected async Task<string> NewVerifiedUser()
        {
            string email = await SignUp();
            await ApiClient().GetAsync("UserAuth/VerifyUserEmailAddress?verificationId=" + LastLinkId);
            return email;
        }

        /// <summary>Signs in as the sign-in page does, so the app starts signed in.</summary>
        protected async Task SignInAs(string email, string password = "pw-1")
        {
            var response = await ApiClient().PostAsJsonAsync("UserAuth/SignInUser", new SignInUserResourseModel { EmailAddress = email, Password = password });
            var token = System.Text.Json.JsonSerializer.Deserialize<AuthTokenResourceModel>(await response.Content.ReadAsStringAsync());
            await Services.GetRequiredService<TokenAuthStateProvider>().SetTokenAsync(token.AuthToken, token, token.ExpireOn);
        }

        protected Task SignInAsAdministrator()
        {
            var config = Api.Services.GetRequiredService<IConfiguration>();
            return SignInAs(config["ApiServer:Admin:EmailAddress"], config["ApiServer:Admin:Password"]);
        }

        private HttpClient ApiClient() => Api.CreateDefaultClient(new Recorder(Sent));

        /// <summary>An API that gives every request the same answer.</summary>
        protected sealed class Answering(HttpStatusCode status, string body = "") : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
                => Task.FromResult(new HttpResponseMessage(status) { Content = new StringContent(body) });
        }

        private sealed class Recorder(ConcurrentQueue<string> sent) : DelegatingHandler
        {
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                sent.Enqueue($"{request.Method} {request.RequestUri.PathAndQuery} {(request.Content == null ? "" : await request.Content.ReadAsStringAsync(cancellationToken))}");
                return await base.SendAsync(request, cancellationToken);
            }
        }
    }

    /// <summary>
    /// The browser's side of JS interop: localStorage kept in a dictionary, redirects handed to the
    /// router, every call recorded.
    /// </summary>
    public sealed class BrowserJS : IJSRuntime
    {
        public readonly Dictionary<string, string> LocalStorage = new Dictionary<string, string>();
        /// <summary>Where the page script sends the router.</summary>
        public Action<string> RedirectTo;
        public readonly ConcurrentQueue<(string Identifier, object[] Args)> Calls = new ConcurrentQueue<(string, object[])>();

        public ValueTask<T> InvokeAsync<T>(string identifier, object[] args)
        {
            Calls.Enqueue((identifier, args));
            switch (identifier)
            {
                case "localStorage.getItem":
                    return ValueTask.FromResult((T)(object)LocalStorage.GetValueOrDefault((string)args[0]));
                case "localStorage.setItem":
                    LocalStorage[(string)args[0]] = (string)args[1];
                    break;
                case "localStorage.removeItem":
                    LocalStorage.Remove((string)args[0]);
                    break;
                case "sharedController.redirectTo":
                    RedirectTo?.Invoke((string)args[0]);
                    break;
            }
            return ValueTask.FromResult(default(T));
        }

        public ValueTask<T> InvokeAsync<T>(string identifier, CancellationToken cancellationToken, object[] args)
            => InvokeAsync<T>(identifier, args);
    }
}
