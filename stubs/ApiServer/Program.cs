// Stand-in for the back-end APIs the client calls and this repository does not contain:
// UserAuth, User, TraficEx, Ads and Media (the client's settings API_URLS:JalriTor.*, which can
// all point here; Tools is registered by the client but no page here calls it). It keeps its
// state in memory, so what a request changes a later request sees, until the process ends:
// - accounts, with e-mail verification, password reset and bearer tokens (Accounts.cs); the
//   links the real service would e-mail are written to the log;
// - wiki articles and videos, seeded from seed.json, and page visits, contact messages and
//   link reports (Content.cs).
// Responses use the C# property names (PascalCase), as the client reads them with default
// options; every error the client parses carries a ReturnStatusResourseModel body.
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Home;
using CalreRio.JalriTor.ResourceModel.Media;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using FluentValidation;
using System.Security.Cryptography;
using System.Text.Json.Serialization;

namespace CalreRio.JalriTor.ApiServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.ConfigureHttpJsonOptions(options =>
            {
                options.SerializerOptions.PropertyNamingPolicy = null;
                options.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
            });
            // The client is served from another port of the loopback address.
            builder.Services.AddCors(options => options.AddDefaultPolicy(policy => policy
                .SetIsOriginAllowed(origin => Uri.TryCreate(origin, UriKind.Absolute, out var uri) && uri.IsLoopback)
                .AllowAnyHeader()
                .AllowAnyMethod()));
            builder.Services.AddSingleton<Accounts>();
            builder.Services.AddSingleton<Content>();

            var app = builder.Build();
            app.UseCors();
            // Build both now, so that a bad setting or seed file stops the start-up.
            app.Services.GetRequiredService<Accounts>();
            app.Services.GetRequiredService<Content>();

            // Every URL also carries ?api-version=…, which any version accepts.
            var userAuth = app.MapGroup("UserAuth");
            userAuth.MapPost("SignUpUser", (SignUpUserResourseModel model, Accounts accounts) => accounts.SignUp(model));
            userAuth.MapGet("ResendVerifyUserEmailAddress", (Accounts accounts, string resendVerificationId = null)
                => accounts.ResendVerification(resendVerificationId));
            userAuth.MapGet("VerifyUserEmailAddress", (Accounts accounts, string verificationId = null) => accounts.VerifyEmail(verificationId));
            userAuth.MapPost("SignInUser", (SignInUserResourseModel model, Accounts accounts) => accounts.SignIn(model));
            userAuth.MapPost("ForgetPassword", (ForgetPasswordResourseModel model, Accounts accounts) => accounts.ForgetPassword(model));
            userAuth.MapGet("VerifyForgetPassword", (Accounts accounts, string verificationId = null) => accounts.VerifyForgetPassword(verificationId));
            userAuth.MapPost("ChangePassword", (ChangePasswordResourseModel model, Accounts accounts) => accounts.ChangePassword(model));
            userAuth.MapGet("Summa", () => Reply(200, "success", "OK", "The account service is running."));

            app.MapGet("Infra/LogScreen", (Content content, string url = null, string referralId = null) => content.LogScreen(url, referralId));
            app.MapPost("Infra/contactus", (ContactUsResourseModel model, Content content) => content.ContactUs(model));

            // Reports come from signed-in users only.
            app.MapGet("TraficEx/Summa", (HttpRequest request, Accounts accounts)
                => accounts.Authenticate(request) == null ? SignInRequired() : Reply(200, "success", "OK", "You are signed in."));
            app.MapPost("TraficEx/LogIllegalLink", (LogIllegalResourseModel model, HttpRequest request, Accounts accounts, Content content)
                => accounts.Authenticate(request) is { } user ? content.LogIllegalLink(user, model) : SignInRequired());

            // No ads are ever shown.
            app.MapGet("Ads/CanShowGoogleAds1", () => Results.Json(false));
            app.MapGet("Ads/DisableGoogleAds", () => Reply(200, "success", "No ads", "No ads are shown."));

            // Reads are public, except the editor's read and the save, which need an administrator.
            var media = app.MapGroup("Media");
            media.MapGet("GetWikiDetailsForSitemap", (Content content) => content.WikisForSitemap());
            media.MapGet("GetWikiTagDetailsForSitemapPage", (Content content) => content.SitemapEntries());
            media.MapGet("GetWikiDetailsByCategory", (Content content, int pageNumber = 1, string wikiCategory = null)
                => content.ByCategory(pageNumber, wikiCategory));
            media.MapGet("GetWikiDetailsByTag", (Content content, int pageNumber = 1, string wikiTag = null) => content.ByTag(pageNumber, wikiTag));
            media.MapGet("GetWikiDetailsByURL", (Content content, string url = null) => content.ByUrl(url));
            media.MapGet("GetWikiDetails", (HttpRequest request, Accounts accounts, Content content, int wikiId = 0)
                => IsAdministrator(request, accounts) ? content.ById(wikiId) : SignInRequired());
            media.MapPost("SaveWikiDetails", (WikiResourseModel model, HttpRequest request, Accounts accounts, Content content)
                => IsAdministrator(request, accounts) ? content.Save(model) : SignInRequired());
            media.MapGet("GetAllVideoJalritor", (Content content) => content.Videos(false));
            media.MapGet("GetAllVideoFans", (Content content) => content.Videos(true));
            app.MapFallback(() => Reply(404, "error", "Not found", "This API has no such action."));

            app.Run();
        }

        /// <summary>
        /// A ReturnStatusResourseModel body: status is the popup's icon, code an id the client sends back.
        /// </summary>
        public static IResult Reply(int statusCode, string status, string title, string message, string code = null)
            => Results.Json(new ReturnStatusResourseModel { Status = status, Title = title, Message = message, Code = code }, statusCode: statusCode);

        /// <summary>
        /// A random opaque id for tokens, links and codes.
        /// </summary>
        public static string NewCode() => Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();

        /// <summary>
        /// A 400 with the validator's first message, or null when the model passes.
        /// </summary>
        public static IResult Invalid<T>(AbstractValidator<T> validator, T model) where T : class, new()
        {
            var result = validator.Validate(model ?? new T());
            return result.IsValid ? null : Reply(400, "warning", "Invalid data", result.Errors[0].ErrorMessage);
        }

        private static IResult SignInRequired()
            => Reply(401, "error", "Sign in required", "Please sign in with an account that may do this.");

        private static bool IsAdministrator(HttpRequest request, Accounts accounts)
            => accounts.Authenticate(request)?.Roles.Contains("Administrator") == true;
    }
}
