/*
 * Drives the in-process API server through the client's own UserAuth and Media API classes and
 * checks the status code and body of each reply. Connect builds both clients on one HttpClient and
 * one shared TokenAuthStateProvider, so a token stored by SignInAs is available to either client.
 * A test that needs other server settings calls Connect again with a derived host. LastLinkId then
 * reads the e-mailed links from that same host's Accounts service, so a link id always comes from
 * the server the requests reach.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ApiServer;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Home;
using CalreRio.JalriTor.ResourceModel.Media;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Xunit;

namespace CalreRio.JalriTor.WebApp.Tests
{
    /// <summary>
    /// The API stand-in, called through the client's own API classes on a fresh in-process host
    /// per test, on the status codes the pages branch on that no page test reaches.
    /// </summary>
    public class ApiServerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own server and its own
        /// account data.
        /// </summary>
        private readonly WebApplicationFactory<Program> _host = new WebApplicationFactory<Program>();
        /// <summary>
        /// Both API clients share this provider, so a token set by SignInAs is there for later
        /// requests from either client.
        /// </summary>
        private readonly TokenAuthStateProvider _auth = new TokenAuthStateProvider(new BrowserJS());
        private UserAuth_CoreAPI_Client _userAuth;
        private Media_API_Client _media;

        public ApiServerTests() => Connect(_host);

        public void Dispose() => _host.Dispose();

        [Fact]
        public async Task Unknown_links_and_codes_are_401()
        {
            // "x" matches no link or code that was sent, so each of these three calls is expected
            // to give 401 rather than 400 or 409. The body must still read as a
            // ReturnStatusResourseModel.
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress", "&verificationId=x"), HttpStatusCode.Unauthorized);
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyForgetPassword", "&verificationId=x"), HttpStatusCode.Unauthorized);
            await Read<ReturnStatusResourseModel>(await _userAuth.PostRequestAsync("UserAuth", "ChangePassword",
                Json(new ChangePasswordResourseModel { Code = "x", Password = "a", ConfirmPassword = "a" })), HttpStatusCode.Unauthorized);
        }

        [Fact]
        public async Task Expired_links_are_400_and_name_the_resend_code()
        {
            // A lifetime of zero seconds means a link is already expired when it is used, as the
            // expected 400 shows. Reconnecting moves the clients and LastLinkId to the derived
            // host.
            Connect(_host.WithWebHostBuilder(builder => builder.UseSetting("ApiServer:CodeLifetimeSeconds", "0")));
            string email = PageTestContext.NewEmail();
            var signUp = await Read<ReturnStatusResourseModel>(await SignUp(email), HttpStatusCode.OK);

            var expired = await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress",
                "&verificationId=" + LastLinkId()), HttpStatusCode.BadRequest);
            // The 400 body carries the same Code that sign-up returned, which is the id used to
            // have the link sent again.
            Assert.Equal(signUp.Code, expired.Code);

            await Read<ReturnStatusResourseModel>(await ForgetPassword(email), HttpStatusCode.OK);
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyForgetPassword",
                "&verificationId=" + LastLinkId()), HttpStatusCode.BadRequest);
        }

        [Fact]
        public async Task Links_and_codes_work_once()
        {
            string email = PageTestContext.NewEmail();
            await SignUp(email);
            string verifyEmail = "&verificationId=" + LastLinkId();
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress", verifyEmail), HttpStatusCode.OK);
            // The same verification id a second time gives 409, not 200, so a link works only
            // once.
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress", verifyEmail), HttpStatusCode.Conflict);

            await Read<ReturnStatusResourseModel>(await ForgetPassword(email), HttpStatusCode.OK);
            string verify = "&verificationId=" + LastLinkId();
            var reset = await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyForgetPassword", verify), HttpStatusCode.OK);
            // The message holds "|"-separated fields, and the second field is the account's e-mail
            // address.
            Assert.Equal(email, reset.Message.Split("|")[1]);

            var change = new ChangePasswordResourseModel { Code = reset.Code, Password = "pw-2", ConfirmPassword = "pw-2" };
            await Read<ReturnStatusResourseModel>(await _userAuth.PostRequestAsync("UserAuth", "ChangePassword", Json(change)), HttpStatusCode.OK);

            // Once the password is changed, the reset link gives 409 and the used code gives 401,
            // as an unknown code does.
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyForgetPassword", verify), HttpStatusCode.Conflict);
            await Read<ReturnStatusResourseModel>(await _userAuth.PostRequestAsync("UserAuth", "ChangePassword", Json(change)), HttpStatusCode.Unauthorized);
        }

        [Fact]
        public async Task Wiki_editing_is_401_but_for_an_administrator()
        {
            await Read<ReturnStatusResourseModel>(await _media.GetRequestAsync("Media", "GetWikiDetails", "&wikiId=1"), HttpStatusCode.Unauthorized);
            await SignInAs(await NewVerifiedUser(), "pw-1");
            // An ordinary verified user gets the same 401 as a signed-out caller, for both reading
            // and saving.
            await Read<ReturnStatusResourseModel>(await _media.GetRequestAsync("Media", "GetWikiDetails", "&wikiId=1"), HttpStatusCode.Unauthorized);
            // The model is empty, so the 401 does not depend on what is in the wiki body.
            await Read<ReturnStatusResourseModel>(await _media.PostRequestAsync("Media", "SaveWikiDetails", Json(new WikiResourseModel())), HttpStatusCode.Unauthorized);
        }

        /// <summary>
        /// This is the host Connect last bound. A host from WithWebHostBuilder has its own
        /// services, so its sent links live there and not in _host.
        /// </summary>
        private WebApplicationFactory<Program> _current;

        private void Connect(WebApplicationFactory<Program> host)
        {
            _current = host;
            // The two clients share this one HttpClient.
            var http = host.CreateClient();
            (_userAuth, _media) = (new UserAuth_CoreAPI_Client(http, _auth), new Media_API_Client(http, _auth));
        }


        /// <summary>The id at the end of the last link the stand-in "e-mailed".</summary>
        private string LastLinkId() => _current.Services.GetRequiredService<Accounts>().SentLinks.Last().Split('/').Last();

        /// <summary>
        /// The raw response is returned, so each caller decides whether to check it with Read or
        /// ignore it.
        /// </summary>
        private Task<HttpResponseMessage> SignUp(string email) => _userAuth.PostRequestAsync("UserAuth", "SignUpUser", Json(new SignUpUserResourseModel
        {
            Name = "Tester", EmailAddress = email, Password = "pw-1", IsAgreePrivacyAndSecurity = true, IsAgreeInstructions = true
        }));

        private Task<HttpResponseMessage> SignIn(string email, string password)
            => _userAuth.PostRequestAsync("UserAuth", "SignInUser", Json(new SignInUserResourseModel { EmailAddress = email, Password = password }));

        private Task<HttpResponseMessage> ForgetPassword(string email)
            => _userAuth.PostRequestAsync("UserAuth", "ForgetPassword", Json(new ForgetPasswordResourseModel { EmailAddress = email }));

        private async Task<string> NewVerifiedUser()
        {
            string email = PageTestContext.NewEmail();
            await SignUp(email);
            // The reply status is not checked here. The user signs in later with "pw-1", the
            // password SignUp sets.
            await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress", "&verificationId=" + LastLinkId());
            return email;
        }

        /// <summary>Signs in as SignInBase does, so later requests carry the token.</summary>
        private async Task SignInAs(string email, string password)
        {
            var token = await Read<AuthTokenResourceModel>(await SignIn(email, password), HttpStatusCode.OK);
            // The whole token model and its expiry are stored along with the token string.
            await _auth.SetTokenAsync(token.AuthToken, token, token.ExpireOn);
        }

        /// <summary>
        /// Default serializer options keep the property names as declared, PascalCase included.
        /// </summary>
        private static StringContent Json(object model) => new StringContent(JsonSerializer.Serialize(model), Encoding.UTF8, "application/json");

        /// <summary>Checks the status and reads the body as the pages do, with default options.</summary>
        private static async Task<T> Read<T>(HttpResponseMessage response, HttpStatusCode expected)
        {
            Assert.Equal(expected, response.StatusCode);
            // The default options match property names case-sensitively, so the reply's names must
            // match the model's. A body that is the JSON literal null gives null and fails the
            // next check.
            var body = JsonSerializer.Deserialize<T>(await response.Content.ReadAsStringAsync());
            Assert.NotNull(body);
            return body;
        }
    }
}
