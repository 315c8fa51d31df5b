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
    /// per test (wiki pages of two articles), on the status codes the pages branch on.
    /// </summary>
    public class ApiServerTests : IDisposable
    {
        private readonly WebApplicationFactory<Program> _host = new WebApplicationFactory<Program>()
            .WithWebHostBuilder(builder => builder.UseSetting("ApiServer:WikiPageSize", "2"));
        private readonly TokenAuthStateProvider _auth = new TokenAuthStateProvider(new LocalStorage());
        private UserAuth_CoreAPI_Client _userAuth;
        private Media_API_Client _media;
        private TraficEx_API_Client _traficEx;

        public ApiServerTests() => Connect(_host);

        public void Dispose() => _host.Dispose();

        [Fact]
        public async Task SignIn_is_refused_until_the_address_is_verified()
        {
            string email = NewEmail();
            var signUp = await Read<ReturnStatusResourseModel>(await SignUp(email), HttpStatusCode.OK);

            var refused = await Read<ReturnStatusResourseModel>(await SignIn(email, "pw-1"), HttpStatusCode.BadRequest);
            Assert.Equal(("Your Email Address is not verified", signUp.Code), (refused.Title, refused.Code));

            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "ResendVerifyUserEmailAddress",
                "&resendVerificationId=" + refused.Code), HttpStatusCode.OK);
            string verify = "&verificationId=" + LastLinkId();
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress", verify), HttpStatusCode.OK);
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress", verify), HttpStatusCode.Conflict);

            var token = await Read<AuthTokenResourceModel>(await SignIn(email, "pw-1"), HttpStatusCode.OK);
            Assert.Equal(("Tester", 0), (token.Name, token.Roles.Count));
            Assert.True(token.ExpireOn > DateTime.UtcNow);
        }

        [Fact]
        public async Task SignUp_with_a_taken_address_is_400()
        {
            string email = NewEmail();
            await SignUp(email);
            await Read<ReturnStatusResourseModel>(await SignUp(email), HttpStatusCode.BadRequest);
        }

        [Fact]
        public async Task SignIn_with_a_wrong_password_is_401()
        {
            string email = await NewVerifiedUser();
            await Read<ReturnStatusResourseModel>(await SignIn(email, "wrong"), HttpStatusCode.Unauthorized);
        }

        [Fact]
        public async Task Unknown_links_and_codes_are_401()
        {
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress", "&verificationId=x"), HttpStatusCode.Unauthorized);
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyForgetPassword", "&verificationId=x"), HttpStatusCode.Unauthorized);
            await Read<ReturnStatusResourseModel>(await _userAuth.PostRequestAsync("UserAuth", "ChangePassword",
                Json(new ChangePasswordResourseModel { Code = "x", Password = "a", ConfirmPassword = "a" })), HttpStatusCode.Unauthorized);
        }

        [Fact]
        public async Task Expired_links_are_400_and_name_the_resend_code()
        {
            Connect(_host.WithWebHostBuilder(builder => builder.UseSetting("ApiServer:CodeLifetimeSeconds", "0")));
            string email = NewEmail();
            var signUp = await Read<ReturnStatusResourseModel>(await SignUp(email), HttpStatusCode.OK);

            var expired = await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress",
                "&verificationId=" + LastLinkId()), HttpStatusCode.BadRequest);
            Assert.Equal(signUp.Code, expired.Code);

            await Read<ReturnStatusResourseModel>(await ForgetPassword(email), HttpStatusCode.OK);
            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyForgetPassword",
                "&verificationId=" + LastLinkId()), HttpStatusCode.BadRequest);
        }

        [Fact]
        public async Task A_reset_link_changes_the_password_once()
        {
            string email = await NewVerifiedUser();
            await Read<ReturnStatusResourseModel>(await ForgetPassword(email), HttpStatusCode.OK);
            string verify = "&verificationId=" + LastLinkId();
            var reset = await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyForgetPassword", verify), HttpStatusCode.OK);
            Assert.Equal(email, reset.Message.Split("|")[1]);

            var change = new ChangePasswordResourseModel { Code = reset.Code, Password = "pw-2", ConfirmPassword = "pw-2" };
            await Read<ReturnStatusResourseModel>(await _userAuth.PostRequestAsync("UserAuth", "ChangePassword", Json(change)), HttpStatusCode.OK);
            await Read<AuthTokenResourceModel>(await SignIn(email, "pw-2"), HttpStatusCode.OK);

            await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("UserAuth", "VerifyForgetPassword", verify), HttpStatusCode.Conflict);
            await Read<ReturnStatusResourseModel>(await _userAuth.PostRequestAsync("UserAuth", "ChangePassword", Json(change)), HttpStatusCode.Unauthorized);
        }

        [Fact]
        public async Task Wiki_editing_is_401_but_for_an_administrator()
        {
            await Read<ReturnStatusResourseModel>(await _media.GetRequestAsync("Media", "GetWikiDetails", "&wikiId=1"), HttpStatusCode.Unauthorized);
            await SignInAs(await NewVerifiedUser(), "pw-1");
            await Read<ReturnStatusResourseModel>(await _media.GetRequestAsync("Media", "GetWikiDetails", "&wikiId=1"), HttpStatusCode.Unauthorized);
            await Read<ReturnStatusResourseModel>(await _media.PostRequestAsync("Media", "SaveWikiDetails", Json(new WikiResourseModel())), HttpStatusCode.Unauthorized);
        }

        [Fact]
        public async Task A_saved_wiki_is_what_later_reads_show()
        {
            var config = _host.Services.GetRequiredService<IConfiguration>();
            await SignInAs(config["ApiServer:Admin:EmailAddress"], config["ApiServer:Admin:Password"]);
            var wiki = await Read<WikiResourseModel>(await _media.GetRequestAsync("Media", "GetWikiDetails", "&wikiId=1"), HttpStatusCode.OK);
            wiki.WikiHeader = "Edited header";
            wiki.Tags += ",edited";
            await Read<ReturnStatusResourseModel>(await _media.PostRequestAsync("Media", "SaveWikiDetails", Json(wiki)), HttpStatusCode.OK);

            var read = await Read<WikiResourseModel>(await _media.GetRequestAsync("Media", "GetWikiDetailsByURL", "&url=" + wiki.URL), HttpStatusCode.OK);
            Assert.Equal("Edited header", read.WikiHeader);
            var tagged = await Read<WikiDetailsByTagRM>(await _media.GetRequestV2Async("Media", "GetWikiDetailsByTag", "?api-version=1.2", "&pageNumber=1&wikiTag=edited"), HttpStatusCode.OK);
            Assert.Equal(wiki.URL, Assert.Single(tagged.Wikis).URL);
        }

        [Fact]
        public async Task Wiki_lists_are_paged_and_404_when_nothing_matches()
        {
            var first = await Read<WikiDetailsByTagRM>(await _media.GetRequestV2Async("Media", "GetWikiDetailsByTag", "?api-version=1.2", "&pageNumber=1&wikiTag=seo-basics"), HttpStatusCode.OK);
            Assert.Equal((2, false, true, 2), (first.Wikis.Count, first.HasPreviousPage, first.HasNextPage, first.NextPageNumber));
            var second = await Read<WikiDetailsByTagRM>(await _media.GetRequestV2Async("Media", "GetWikiDetailsByTag", "?api-version=1.2", "&pageNumber=2&wikiTag=seo-basics"), HttpStatusCode.OK);
            Assert.Equal((1, true, 1, false), (second.Wikis.Count, second.HasPreviousPage, second.PreviousPageNumber, second.HasNextPage));

            await Read<ReturnStatusResourseModel>(await _media.GetRequestV2Async("Media", "GetWikiDetailsByCategory", "?api-version=1.2", "&pageNumber=1&wikiCategory=internet"), HttpStatusCode.NotFound);
            await Read<ReturnStatusResourseModel>(await _media.GetRequestAsync("Media", "GetWikiDetailsByURL", "&url=no-such-article"), HttpStatusCode.NotFound);
        }

        [Fact]
        public async Task Public_reads_give_what_the_pages_parse()
        {
            var visit = await Read<ReturnStatusResourseModel>(await _userAuth.GetRequestAsync("Infra", "LogScreen", "&url=Index"), HttpStatusCode.OK);
            Assert.Equal("1", visit.Message.Split("|")[0]);
            Assert.False(await new Ads_API_Client(_host.CreateClient(), _auth).CanShowGoogleAds1Async());

            var wikis = await Read<List<WikiResourseModel>>(await _media.GetRequestAsync("Media", "GetWikiDetailsForSitemap", ""), HttpStatusCode.OK);
            Assert.All(wikis, w => Assert.NotNull(w.TitleSmall));
            var sitemap = await Read<List<WikiResourseModel>>(await _media.GetRequestAsync("Media", "GetWikiTagDetailsForSitemapPage"), HttpStatusCode.OK);
            Assert.Equal(new[] { "category", "tag", "wiki" }, sitemap.Select(w => w.Type).Distinct().Order());
            var videos = await Read<List<VideoResourseModel>>(await _media.GetRequestAsync("Media", "GetAllVideoFans", ""), HttpStatusCode.OK);
            Assert.All(videos, v => Assert.NotNull(v.URL2));
        }

        [Fact]
        public async Task A_link_report_needs_a_signed_in_user_and_data()
        {
            var report = new LogIllegalResourseModel { Data = "Malware | page downloads a file", SomeId = "g", IllegalIType = "Illegal Link - 1" };
            await Read<ReturnStatusResourseModel>(await _traficEx.PostRequestWithAuthAsync("TraficEx", "LogIllegalLink", Json(report), ""), HttpStatusCode.Unauthorized);

            await SignInAs(await NewVerifiedUser(), "pw-1");
            await Read<ReturnStatusResourseModel>(await _traficEx.PostRequestWithAuthAsync("TraficEx", "LogIllegalLink", Json(new LogIllegalResourseModel()), ""), HttpStatusCode.BadRequest);
            await Read<ReturnStatusResourseModel>(await _traficEx.PostRequestWithAuthAsync("TraficEx", "LogIllegalLink", Json(report), ""), HttpStatusCode.OK);
        }

        [Fact]
        public async Task A_contact_message_needs_every_field()
        {
            var message = new ContactUsResourseModel { Name = "Tester", EmailAddress = NewEmail(), Message = "Hello", IsAgreePrivacyAndSecurity = true };
            var user = new User_CoreAPI_Client(_host.CreateClient(), _auth);
            await Read<ReturnStatusResourseModel>(await user.PostRequestWithOutAuthAsync("Infra/", "contactus", Json(message), ""), HttpStatusCode.BadRequest);
            message.Subject = "Question";
            await Read<ReturnStatusResourseModel>(await user.PostRequestWithOutAuthAsync("Infra/", "contactus", Json(message), ""), HttpStatusCode.OK);
        }

        private WebApplicationFactory<Program> _current;

        private void Connect(WebApplicationFactory<Program> host)
        {
            _current = host;
            var http = host.CreateClient();
            (_userAuth, _media, _traficEx) = (new UserAuth_CoreAPI_Client(http, _auth), new Media_API_Client(http, _auth), new TraficEx_API_Client(http, _auth));
        }

        private static string NewEmail() => Guid.NewGuid().ToString("N") + "@test.example";

        /// <summary>The id at the end of the last link the stand-in "e-mailed".</summary>
        private string LastLinkId() => _current.Services.GetRequiredService<Accounts>().SentLinks.Last().Split('/').Last();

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
            string email = NewEmail();
            await SignUp(email);
            await _userAuth.GetRequestAsync("UserAuth", "VerifyUserEmailAddress", "&verificationId=" + LastLinkId());
            return email;
        }

        /// <summary>Signs in as SignInBase does, so later requests carry the token.</summary>
        private async Task SignInAs(string email, string password)
        {
            var token = await Read<AuthTokenResourceModel>(await SignIn(email, password), HttpStatusCode.OK);
            await _auth.SetTokenAsync(token.AuthToken, token, token.ExpireOn);
        }

        private static StringContent Json(object model) => new StringContent(JsonSerializer.Serialize(model), Encoding.UTF8, "application/json");

        /// <summary>Checks the status and reads the body as the pages do, with default options.</summary>
        private static async Task<T> Read<T>(HttpResponseMessage response, HttpStatusCode expected)
        {
            Assert.Equal(expected, response.StatusCode);
            var body = JsonSerializer.Deserialize<T>(await response.Content.ReadAsStringAsync());
            Assert.NotNull(body);
            return body;
        }

        /// <summary>The browser's localStorage, all TokenAuthStateProvider asks of JS.</summary>
        private sealed class LocalStorage : IJSRuntime
        {
            private string _item;

            public ValueTask<T> InvokeAsync<T>(string identifier, object[] args)
            {
                _item = identifier switch
                {
                    "localStorage.setItem" => (string)args[1],
                    "localStorage.removeItem" => null,
                    _ => _item
                };
                return ValueTask.FromResult(identifier == "localStorage.getItem" ? (T)(object)_item : default);
            }

            public ValueTask<T> InvokeAsync<T>(string identifier, CancellationToken cancellationToken, object[] args)
                => InvokeAsync<T>(identifier, args);
        }
    }
}
