/*
 * Tests the client App through bUnit, with the helpers, the API host (Api) and the recorded state
 * (sent requests, links, popups, browser calls and storage) inherited from PageTestContext. Each
 * test renders the app at a route, fills and submits forms or clicks buttons, and then waits for
 * the path, text, popup status or browser call that should follow. Together they follow one
 * account job after another: sign-up, e-mail verification, sign-in and sign-out, password reset
 * and wiki editing. Some tests first change a setting of the API host, or register an auth client
 * built on Answering, before anything renders.
 */
using System.Net;
using BlazorWebApp.Core;
using Bunit;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using App = CalreRio.JalriTor.WebApp.Client.App;

namespace CalreRio.JalriTor.WebApp.Tests
{
    /// <summary>
    /// The account jobs, page by page, as a visitor goes through them.
    /// </summary>
    public class AccountPageTests : PageTestContext
    {
        [Fact]
        public void Sign_up_shows_the_rules_then_sends_a_new_user_to_the_pending_page()
        {
            var app = RenderAt("/signup");
            WaitForText(app, "txtName");
            Fill(app, ("#txtName", "Ann"));
            Submit(app, "form:has(#txtName)");
            // With only the name filled, the test expects four validation messages from the form,
            // and no SignUpUser request may leave while any of them shows.
            Assert.Equal(4, app.FindAll(".validation-message").Count);
            Assert.DoesNotContain(Sent, s => s.Contains("SignUpUser"));

            SignUpOnPage(app, NewEmail());

            WaitForPath(app, "/signupverificationpending");
            WaitForText(app, "Resend Email");
            Click(app, "button:contains('Resend Email')");
            // A count of 2 expects one link from the sign-up and a second from the resend, which
            // shows the resend reached the API.
            app.WaitForAssertion(() => Assert.Equal(2, Accounts.SentLinks.Count));
        }

        [Fact]
        public async Task Sign_up_with_a_taken_address_shows_the_popup()
        {
            string email = await NewVerifiedUser();
            var app = RenderAt("/signup");
            SignUpOnPage(app, email);

            // Index 0 of LastPopup is compared with the same status words the API's Reply uses:
            // warning, error or success.
            app.WaitForAssertion(() => Assert.Equal("warning", LastPopup[0]));
            Assert.EndsWith("/signup", Navigation.Uri);
        }

        [Fact]
        public async Task The_emailed_link_verifies_the_address()
        {
            await SignUp();
            var app = RenderAt("/verifyuseremailaddress/" + LastLinkId);
            WaitForPath(app, "/userverified");
        }

        [Fact]
        public async Task Unknown_and_expired_links_reach_their_pages()
        {
            // Api is replaced before anything renders so that the setting applies to the sign-up
            // below, whose link the test expects to be expired at a lifetime of 0 seconds. An
            // unknown id goes to /invalidverification whatever the lifetime.
            Api = Api.WithWebHostBuilder(builder => builder.UseSetting("ApiServer:CodeLifetimeSeconds", "0"));
            WaitForPath(RenderAt("/verifyuseremailaddress/unknown"), "/invalidverification");

            await SignUp();
            WaitForPath(RenderAt("/verifyuseremailaddress/" + LastLinkId), "/verificationcodeexpired");
        }

        [Fact]
        public async Task The_expired_id_page_resends_the_link_for_the_id_it_was_opened_with()
        {
            await SignUp();
            // The page is opened with the id from the sign-up, and its resend must use that id: a
            // second link and a success popup show the API accepted it.
            var app = RenderAt("/signUpVerificationIdExpired/" + LastResendId);
            WaitForText(app, "Resend Email");
            Click(app, "button:contains('Resend Email')");
            app.WaitForAssertion(() => Assert.Equal(2, Accounts.SentLinks.Count));
            app.WaitForAssertion(() => Assert.Equal("success", LastPopup[0]));
        }

        [Fact]
        public void A_resend_the_API_fails_with_no_body_goes_to_the_error_page()
        {
            // Registered before rendering, this client answers the resend with 502 and no body,
            // and the page must then go to /erroroccurred instead of showing a popup.
            Services.AddScoped(sp => new UserAuth_CoreAPI_Client(new HttpClient(new Answering(HttpStatusCode.BadGateway)) { BaseAddress = new Uri("http://127.0.0.1/") },
                sp.GetRequiredService<TokenAuthStateProvider>()));
            var app = RenderAt("/signUpVerificationIdExpired/an-id");
            WaitForText(app, "Resend Email");
            Click(app, "button:contains('Resend Email')");
            WaitForPath(app, "/erroroccurred");
        }

        [Fact]
        public async Task Sign_in_takes_a_verified_user_to_the_dashboard_and_sign_out_back()
        {
            string email = await NewVerifiedUser();
            var app = RenderAt("/signin");
            SignIn(app, email, "pw-1");

            WaitForPath(app, "/dashboard");
            WaitForText(app, "Welcome, Tester");
            Assert.Contains("btnSignOut2", app.Markup);

            Navigation.NavigateTo("/wiki");
            WaitForText(app, "What is SEO?");
            // Sign-out is checked from a page other than the dashboard; it must empty local
            // storage, ask JS to redirect to signin, and rerender without the button.
            Click(app, "#btnSignOut2");
            WaitForPath(app, "/signin");
            app.WaitForAssertion(() => Assert.Empty(Browser.LocalStorage));
            Assert.Contains(Browser.Calls, c => c.Identifier == "sharedController.redirectTo" && (string)c.Args[0] == "signin");
            app.WaitForAssertion(() => Assert.DoesNotContain("btnSignOut2", app.Markup));
        }

        [Fact]
        public async Task Sign_in_before_verifying_shows_the_pending_page_and_a_wrong_password_the_popup()
        {
            // SignUp leaves the address unverified, so signing in with pw-1 reaches the pending
            // page instead of the dashboard.
            string email = await SignUp();
            var app = RenderAt("/signin");
            SignIn(app, email, "pw-1");
            WaitForPath(app, "/signupverificationpendingsignin");
            WaitForText(app, "Your Email Address is not verified");

            // A wrong password on a verified account must give an error popup and leave local
            // storage empty.
            app = RenderAt("/signin");
            SignIn(app, await NewVerifiedUser(), "wrong");
            app.WaitForAssertion(() => Assert.Equal("error", LastPopup[0]));
            Assert.Empty(Browser.LocalStorage);
        }

        [Fact]
        public async Task A_forgotten_password_is_reset_through_the_emailed_link()
        {
            string email = await NewVerifiedUser();
            var app = RenderAt("/forgetpassword");
            WaitForText(app, "txtEmail");
            Fill(app, ("#txtEmail", email));
            Submit(app, "form:has(#txtEmail)");
            app.WaitForAssertion(() => Assert.Equal("success", LastPopup[0]));

            // The link id from the forgot-password request opens the change-password page. The
            // success check is the JS call, and signing in with pw-2 afterwards proves the new
            // password was stored.
            app = RenderAt("/verifyforgetpassword/" + LastLinkId);
            WaitForPath(app, "/changepassword");
            WaitForText(app, "txtNewPassword");
            Fill(app,
                ("#txtNewPassword", "pw-2"),
                ("#txtConfirmPassword", "pw-2"));
            Submit(app, "form:has(#txtNewPassword)");
            app.WaitForAssertion(() => Assert.Contains(Browser.Calls, c => c.Identifier == "authController.onChangePasswordSuccess"));

            app = RenderAt("/signin");
            SignIn(app, email, "pw-2");
            WaitForPath(app, "/dashboard");
        }

        [Fact]
        public async Task The_administrator_edits_a_wiki_article_and_it_shows()
        {
            await SignInAsAdministrator();
            // The test expects article 1 to exist, and waits until the first input holds a value,
            // which it then reads as the article's URL.
            var app = RenderAt("/EditWiki78945/1");
            app.WaitForAssertion(() => Assert.NotEmpty(app.FindAll("form input")[0].GetAttribute("value")));
            string url = app.FindAll("form input")[0].GetAttribute("value");
            // The title input is found by its place, as the third div of a .col-6 column, so a
            // change to the edit form's layout breaks this selector.
            Fill(app, ("form .col-6 > div:nth-of-type(3) > input", "An edited title"));
            Click(app, "#submitSignIn");
            app.WaitForAssertion(() => Assert.Contains(Sent, s => s.StartsWith("POST /Media/SaveWikiDetails")));

            // The public page at the saved URL shows the new title, so the save reached the API's
            // in-memory articles.
            WaitForText(RenderAt("/wiki/" + url), "An edited title");
        }

        [Fact]
        public async Task A_wiki_save_the_API_refuses_shows_why_or_goes_to_access_denied()
        {
            await SignInAsAdministrator();
            var app = RenderAt("/EditWiki78945/1");
            app.WaitForAssertion(() => Assert.NotEmpty(app.FindAll("form input")[0].GetAttribute("value")));
            // An empty title fails the API's Save check, which answers 400 with a warning, so the
            // page shows the popup and stays on the editor.
            Fill(app, ("form .col-6 > div:nth-of-type(3) > input", ""));
            Click(app, "#submitSignIn");
            app.WaitForAssertion(() => Assert.Equal("warning", LastPopup[0]));
            Assert.EndsWith("/EditWiki78945/1", Navigation.Uri);

            // With local storage cleared, the next save goes without the stored sign-in; the API
            // answers 401, and the page must go to /accessdenied.
            Browser.LocalStorage.Clear();
            Click(app, "#submitSignIn");
            WaitForPath(app, "/accessdenied");
        }

        [Fact]
        public async Task Wiki_editing_is_closed_to_other_users()
        {
            // Without a sign-in the editor sends the visitor to /signin. A signed-in user without
            // the Administrator role sees Access Denied instead.
            WaitForPath(RenderAt("/EditWiki78945/1"), "/signin");

            await SignInAs(await NewVerifiedUser());
            WaitForText(RenderAt("/EditWiki78945/1"), "Access Denied");
        }

        private static void SignIn(IRenderedComponent<App> app, string email, string password)
        {
            // Waits for the form to render before filling it, so callers can use this helper right
            // after RenderAt.
            app.WaitForAssertion(() => app.Find("#txtEmail"));
            Fill(app,
                ("#txtEmail", email),
                ("#txtPassword", password));
            Submit(app, "form:has(#txtEmail)");
        }
    }
}
