/*
 * Opens the whole client app at a path through PageTestContext and checks what the visitor would
 * see. Most tests talk to the in-process API server. A few swap the Media client for an Answering
 * handler that gives every request one fixed reply. Forms are driven with Fill and Submit. The
 * results are read from the markup, the navigation path, the request log in Sent, and the
 * localStorage and JS calls that BrowserJS records, such as the popup's arguments. Settings are
 * changed by replacing Api before the first render. This works because the registered clients call
 * ApiClient() only when they are first resolved.
 */
using System.Net;
using System.Text;
using BlazorWebApp.Core;
using Bunit;
using Bunit.TestDoubles;
using CalreRio.JalriTor.ResourceModel.Media;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using System.Text.Json;
using Xunit;

namespace CalreRio.JalriTor.WebApp.Tests
{
    /// <summary>
    /// The site's other jobs: contact form, referral and report links, wiki, videos, sitemap and
    /// the error pages.
    /// </summary>
    public class ContentPageTests : PageTestContext
    {
        [Fact]
        public void The_contact_form_shows_the_rules_then_sends_the_message()
        {
            var app = RenderAt("/contactus");
            WaitForText(app, "txtSubject");
            Submit(app, "form:has(#txtSubject)");
            // An empty submit shows five validation messages and must send no request to the
            // contact endpoint.
            Assert.Equal(5, app.FindAll(".validation-message").Count);
            Assert.DoesNotContain(Sent, s => s.Contains("contactus"));

            Fill(app,
                ("#txtName", "Ann"),
                ("#txtEmailAddress", "ann@test.example"),
                ("#txtSubject", "A question"),
                ("#txtMessage", "How do I add a website?"),
                ("#checkTermsAndCondition", true));
            Submit(app, "form:has(#txtSubject)");

            // The first argument of the popup call is its type, and "success" is expected before
            // the page returns home.
            app.WaitForAssertion(() => Assert.Equal("success", LastPopup[0]));
            WaitForPath(app, "/");
        }

        [Fact]
        public void A_referral_link_is_logged_kept_and_sent_with_the_next_sign_up()
        {
            var app = RenderAt("/refer?referralid=abc");
            WaitForPath(app, "/signup");
            // The logged query names the parameter "Referralid", with a lower-case i, unlike the
            // sign-up body's "ReferralId".
            Assert.Contains(Sent, s => s.StartsWith("GET /Infra/LogScreen?") && s.Contains("&Referralid=abc"));
            // The referral id is kept in localStorage under this key, and sign-up later reads it
            // from there into its request body.
            Assert.Equal("abc", Browser.LocalStorage["ParinturaiKuriyitu"]);

            SignUpOnPage(app, NewEmail());
            app.WaitForAssertion(() => Assert.Contains(Sent, s => s.StartsWith("POST /UserAuth/SignUpUser") && s.Contains("\"ReferralId\":\"abc\"")));
        }

        [Fact]
        public async Task A_signed_in_user_reports_a_link_once_category_and_description_are_given()
        {
            // Signing in before the first render means the app starts with the token already set.
            await SignInAs(await NewVerifiedUser());
            var app = OpenReportPage();
            Submit(app, "form:has(#issueDescription)");
            // The third popup argument is the message. The category is checked first, so with both
            // fields empty only the category message shows.
            app.WaitForAssertion(() => Assert.Equal("Please provide valid Link Catagory", LastPopup[2]));

            Fill(app,
                ("#sltLinkCategory", "Browser Mining"),
                ("#issueDescription", "too short"));
            Submit(app, "form:has(#issueDescription)");
            app.WaitForAssertion(() => Assert.StartsWith("Please provide valid Description", (string)LastPopup[2]));

            Fill(app, ("#issueDescription", "The page keeps loading mining scripts."));
            Submit(app, "form:has(#issueDescription)");
            app.WaitForAssertion(() => Assert.Equal("success", LastPopup[0]));
            WaitForPath(app, "/");
        }

        [Fact]
        public void A_reported_link_whose_Base64_holds_a_slash_is_shown_whole()
        {
            // The test name says this URL's Base64 holds a '/', which adds a path segment to the
            // route. The check is OpenReportPage's wait for the full decoded URL in the markup.
            OpenReportPage("https://reported.example/page?a=1");
        }

        [Fact]
        public void A_signed_out_report_goes_to_access_denied()
        {
            var app = OpenReportPage();
            Fill(app,
                ("#sltLinkCategory", "Browser Mining"),
                ("#issueDescription", "The page keeps loading mining scripts."));
            // The input is valid but no one is signed in, so the page is expected to send the
            // visitor to the access-denied page.
            Submit(app, "form:has(#issueDescription)");
            WaitForPath(app, "/accessdenied");
        }

        [Theory]
        [InlineData("/wiki", "What is SEO?")]
        [InlineData("/wiki/category/seo", "On-Page SEO Checklist")]
        [InlineData("/wiki/what-is-seo", "Search Engine Optimization (SEO)")]
        [InlineData("/jalritor-videos", "Add Your First Website")]
        [InlineData("/jalritor-fans-videos", "My First Month of Free Traffic")]
        [InlineData("/sitemap", "wiki/tag/seo-basics")]
        public void Content_pages_show_what_the_API_holds(string path, string text)
        {
            WaitForText(RenderAt(path), text);
        }

        [Fact]
        public void Tag_and_category_pages_are_paged_and_their_links_load_the_page_they_name()
        {
            // A page size of one puts one article on each tag or category page, so the paging
            // links appear. Api is replaced before any client is resolved, so the clients use the
            // new host.
            Api = Api.WithWebHostBuilder(builder => builder.UseSetting("ApiServer:WikiPageSize", "1"));
            var app = RenderAt("/wiki/tag/seo-basics");
            WaitForText(app, "wiki/tag/seo-basics/2");
            // The bare address is page one: the page does not navigate to it again.
            Assert.Single(((BunitNavigationManager)Navigation).History);
            // With one article per page, page three holds only the checklist article.
            app = RenderAt("/wiki/tag/seo-basics/3");
            WaitForText(app, "On-Page SEO Checklist");
            Assert.DoesNotContain("What is SEO?", app.Markup);

            // A link within the app keeps the page and changes only its parameters.
            Navigation.NavigateTo("/wiki/tag/seo-basics/2");
            WaitForText(app, "What is SEO?");
            Assert.DoesNotContain("On-Page SEO Checklist", app.Markup);
            Navigation.NavigateTo("/wiki/category/seo/2");
            WaitForText(app, "On-Page SEO Checklist");
            // Only the category changes here, so the page must reload the list and not keep the
            // seo category's page two.
            Navigation.NavigateTo("/wiki/category/website-traffic/2");
            WaitForText(app, "How to Increase Organic Traffic");
            Assert.DoesNotContain("On-Page SEO Checklist", app.Markup);
        }

        [Fact]
        public void A_link_to_another_wiki_article_shows_that_article()
        {
            var app = RenderAt("/wiki/what-is-seo");
            WaitForText(app, "Search Engine Optimization (SEO)");
            Navigation.NavigateTo("/wiki/on-page-seo-checklist");
            WaitForText(app, "Title and description");
        }

        [Fact]
        public void A_tag_page_shows_an_article_that_has_no_tags()
        {
            // The article's Tags is empty, and the page must still list the article.
            string body = JsonSerializer.Serialize(new WikiDetailsByTagRM
            {
                Wikis = { new WikiSlimResourseModel { WikiId = 9, Title = "Untagged article", URL = "untagged", Tags = "" } }
            });
            // Registered after the base class's Media client, so this one wins when resolved. A
            // BaseAddress is needed because the client sends relative URIs.
            Services.AddScoped(sp => new Media_API_Client(new HttpClient(new Answering(HttpStatusCode.OK, body)) { BaseAddress = new Uri("http://127.0.0.1/") },
                sp.GetRequiredService<TokenAuthStateProvider>()));
            WaitForText(RenderAt("/wiki/tag/seo-basics"), "Untagged article");
        }

        [Theory]
        [InlineData("/wiki/no-such-article")]
        [InlineData("/wiki/category/internet")]
        public void Wiki_pages_with_nothing_to_show_go_to_not_found(string path)
        {
            // An unknown article and a category with no articles both lead to the not-found page.
            WaitForPath(RenderAt(path), "/pagenotfound");
        }

        [Theory]
        [InlineData("/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic")]
        [InlineData("/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business")]
        public void A_blog_post_opened_at_a_fragment_loads_its_own_structured_data_and_is_modified_after_publishing(string path)
        {
            // The HeadOutlet is rendered on its own, so the meta tags the blog page sets can be
            // read from it.
            var head = Render<HeadOutlet>();
            var app = RenderAt(path + "#comments");
            // The script gets "MicroData" plus the path after "/blog" plus ".json". For example,
            // "/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic" gives
            // "MicroData/8-easy-and-secret-ways-to-increase-website-or-blog-traffic.json".
            app.WaitForAssertion(() => Assert.Contains(Browser.Calls, c => c.Identifier == "blogController.addMicroDataToBlogPost"
                && (string)c.Args[0] == "MicroData" + path.Substring("/blog".Length) + ".json"));
            // The fragment is still in the URI, so opening the post did not navigate elsewhere.
            Assert.EndsWith(path + "#comments", Navigation.Uri);
            string published = head.Find("meta[property='article:published_time']").GetAttribute("content").TrimEnd('Z');
            string modified = head.Find("meta[property='article:modified_time']").GetAttribute("content");
            // The published time's trailing 'Z' is dropped so both values have the same form.
            // Ordinal comparison of same-format ISO timestamps orders them by time, so modified
            // must come later.
            Assert.True(string.CompareOrdinal(modified, published) > 0, modified + " is before " + published);
        }

        [Fact]
        public void Landing_pages_keep_their_rows_in_the_container_and_close_their_wave_colours()
        {
            var app = RenderAt("/get-organic-website-traffic");
            WaitForText(app, "Real Free Traffic For Your Website");
            var section = app.FindAll("section").Single(s => s.QuerySelector("h3")?.TextContent == "Real Free Traffic For Your Website");
            // The section's only child is the container, and the container holds three rows.
            Assert.Equal(new[] { "container" }, section.Children.Select(c => c.ClassName));
            Assert.Equal(3, section.Children[0].Children.Count(c => c.ClassList.Contains("row")));

            app = RenderAt("/boost-website-traffic");
            WaitForText(app, "moving-waves");
            // Every fill value must end with a closing parenthesis.
            Assert.All(app.FindAll("use[fill]"), use => Assert.EndsWith(")", use.GetAttribute("fill")));
        }

        [Fact]
        public void A_page_whose_API_fails_goes_to_the_error_page()
        {
            // Every Media request gets a 500, so the videos page is expected to move to the error
            // page.
            Services.AddScoped(sp => new Media_API_Client(new HttpClient(new Answering(HttpStatusCode.InternalServerError)) { BaseAddress = new Uri("http://127.0.0.1/") },
                sp.GetRequiredService<TokenAuthStateProvider>()));
            WaitForPath(RenderAt("/jalritor-videos"), "/erroroccurred");
        }

        [Theory]
        [InlineData("/upgradeRequired", "App Updated!")]
        [InlineData("/accessdenied", "Access Denied!")]
        [InlineData("/erroroccurred", "Application Error Occurred.")]
        [InlineData("/pagenotfound", "Erm. Page not found")]
        [InlineData("/no/such/page", "Erm. Page not found")]
        [InlineData("/online-word-counter", "Erm. Page not found")]
        [InlineData("/adblocked.html", "Ads or Trackers are blocked!")]
        [InlineData("/pageunderconstruction", "Page Under Construction!")]
        [InlineData("/websiteundermaintenance", "Under Maintenance!")]
        [InlineData("/sitemap.xml", "HTML Sitemap for Jalritor.com")]
        [InlineData("/robots.txt", "HTML Sitemap for Jalritor.com")]
        [InlineData("/ads.txt", "HTML Sitemap for Jalritor.com")]
        public void Fixed_pages_open_with_their_content(string path, string text)
        {
            WaitForText(RenderAt(path), text);
        }

        private IRenderedComponent<CalreRio.JalriTor.WebApp.Client.App> OpenReportPage(string url = "https://reported.example/page")
        {
            string link = Convert.ToBase64String(Encoding.UTF8.GetBytes(url));
            // The path is the route's numeric id, a GUID and the Base64-encoded URL. The page
            // shows the URL decoded, and that text is what the method waits for.
            var app = RenderAt("/reportTraficExLink/1/0f8fad5b-d9cb-469f-a165-70867728950e/" + link);
            WaitForText(app, url);
            return app;
        }
    }
}
