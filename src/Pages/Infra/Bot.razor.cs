/*
 * Renders a static information page about a web crawler at the /bot route, built by hand with a
 * RenderTreeBuilder rather than Razor markup. OnInitializedAsync runs first: it reads the AppUrl
 * and MediaStorageUrl configuration values, fills BotSeoModel with page metadata, tags and related
 * links, and stores a JSON-LD script fragment in WebPageJSONLD. BuildRenderTree then passes
 * BotSeoModel to the HtmlHead component, emits the JSON-LD fragment when it is set, and lays out a
 * title, two ad slots, a text column, an image column and a user-agent notice. Every internal link
 * appends a relative path directly to AppURL, so links only come out well formed when the
 * configured AppUrl ends with a slash.
 */
using Blazored.FluentValidation;
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Text.Json;
using CalreRio.JalriTor.WebApp.Client.Shared;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Blazor.Analytics;


namespace CalreRio.JalriTor.WebApp.Client.Pages.Infra
{
    /// <summary>
    /// The page is a plain class with no .razor markup, so this attribute is what registers it with
    /// the router at /bot.
    /// </summary>
    [Route("/bot")]
    public class Bot : ComponentBase
    {
        [Inject] private NavigationManager _navManager { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; } = default!;

        /// <summary>
        /// Supplies AppUrl and MediaStorageUrl; the IConfiguration indexer returns null for a
        /// missing key, and concatenating null with a path yields just the path, so a missing key
        /// produces relative links rather than an exception.
        /// </summary>
        [Inject] private IConfiguration _config { get; set; }
        /// <summary>
        /// Empty until OnInitializedAsync assigns it; that method contains no await, so it
        /// completes before the first render and the links never see the empty default.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// Created at construction so the HtmlHead parameter is never null, even though its fields
        /// are only filled in OnInitializedAsync.
        /// </summary>
        public SeoModel BotSeoModel = new SeoModel();

        /// <summary>
        /// Stays null until OnInitializedAsync builds the script fragment, which is why
        /// BuildRenderTree checks it before adding it.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }

        /// <summary>
        /// Blazor diffs renders by sequence number, so each number must be a fixed literal in
        /// source order; here they climb from 0 to 90, and any element inserted later must keep
        /// that ascending order. Every OpenElement or OpenComponent needs a matching Close call or
        /// the tree is malformed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", BotSeoModel);
            builder.CloseComponent();

            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }

            // Opens five nested containers (outer div, section, page-header div, container div,
            // row div) that stay open across all regions and are closed by the five CloseElement
            // calls at the very end of the method.
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "sign-up-illustration");
            builder.OpenElement(5, "section");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "page-header min-vh-100");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "container");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "row");

            #region Page title
            // AddMarkupContent inserts the string as raw HTML without encoding it, so each literal
            // passed this way must be complete, well-formed markup on its own.
            builder.AddMarkupContent(12,
                "<div class=\"row text-center pt-0 pt-lg-4\">" +
                "<h1 class=\"font-weight-bolder display-6 pb-3 pe-0 ps-0 text-primary text-gradient\">Jalritor Web Crawler Bot</h1>" +
                "<h2 class=\"p mb-3 mb-md-1 pe-0 ps-0 text-dark text-gradient fs-5 lead\">" +
                "Next-generation web crawler/spider to scan domains, websites, blogs, and links submitted through our traffic exchange application." +
                "</h2></div>");
            #endregion

            #region Top ads
            // The top ad row wraps DisplayResponsiveAds, passing no parameters, inside its own row
            // and column, both closed before the text column begins.
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "row");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            builder.OpenComponent<DisplayResponsiveAds>(17);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            builder.AddMarkupContent(18, "\r\n");

            #region Text column
            // The order classes put this text column second on small and medium screens and first
            // on large screens, swapping places with the banner column.
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "col-lg-6 my-auto order-2 order-md-2 order-lg-1 pt-4 pt-lg-4");
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "card card-plain");
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "card-body p-0 pt-3 pb-0");

            builder.AddMarkupContent(25, "<h3 class=\"fs-5\">Introducing Jalritor Web Crawler Bot</h3>\r\n");
            builder.AddMarkupContent(26, "<p>The Jalritor Web Crawler Bot is a state-of-the-art web crawler designed to navigate and scan submitted domains, websites, blogs, and links through its traffic exchange application.</p>\r\n");
            builder.AddMarkupContent(27, "<p>It’s built with advanced algorithms that allow it to crawl websites more efficiently while maintaining a respectful load on servers.</p>\r\n");
            builder.AddMarkupContent(28, "<h4 class=\"fs-6\">Key Features</h4>\r\n");

            builder.OpenElement(29, "ul");
            builder.AddAttribute(30, "class", "list-unstyled");
            builder.AddMarkupContent(31,
                "<li><strong>1. Next-Generation Technology: </strong>" +
                "The Jalritor Web Crawler Bot leverages cutting-edge technology to deliver fast and accurate crawling results. It’s designed to handle the ever-growing size and complexity of the internet." +
                "</li>\r\n");

            // This list item is built element by element instead of as one markup string because
            // its anchor href depends on AppURL, which is only known at runtime.
            builder.OpenElement(32, "li");
            builder.AddAttribute(33, "class", "mt-2");
            builder.AddMarkupContent(34, "<strong>2. Traffic Exchange Application:</strong>One of the unique features of Jalritor is its traffic exchange application to\r\n");
            builder.OpenElement(35, "a");
            builder.AddAttribute(36, "class", "anchor-hover");
            // With an AppUrl that ends in a slash, the href becomes that base followed by
            // get-organic-website-traffic; without the slash the path runs into the last segment
            // of the base.
            builder.AddAttribute(37, "href", AppURL + "get-organic-website-traffic");
            builder.AddAttribute(38, "title", "Free Real Traffic Generator by JalriTor: Boost Your Site Visits");
            builder.AddMarkupContent(39, " get free website traffic. ");
            builder.CloseElement();
            builder.AddMarkupContent(40, "\r\nUsers can submit their websites, blogs, or links to be crawled by Jalritor. In return, they receive traffic from other users in the exchange network.\r\n");
            builder.CloseElement();

            builder.AddMarkupContent(41, "\r\n");
            builder.AddMarkupContent(42,
                "<li class=\"mt-2\"><strong>3. Deep Scanning:</strong>" +
                "Jalritor is capable of deep scanning, meaning it can crawl not just the surface-level pages of a website but also dig deeper into nested pages. This ensures a comprehensive indexing of all available content." +
                "</li>\r\n");
            builder.AddMarkupContent(43,
                "<li class=\"mt-2\"><strong>4. Respectful Crawling:</strong>" +
                "While Jalritor is powerful, it’s also respectful of the websites it crawls. It’s designed to maintain a balance between thorough crawling and ensuring it doesn’t overload servers." +
                "</li>");
            // Closes the ul list; the third and fourth items were added as raw markup, so only the
            // second item needed its own Open and Close pair.
            builder.CloseElement();

            builder.AddMarkupContent(44, "\r\n");
            builder.AddMarkupContent(45, "<h3 class=\"fs-5\">What does the Jalritor Bot do?</h3>\r\n");
            builder.AddMarkupContent(46,
                "<p>The Jalritor Bot is a distributed “Site Crawler” that downloads web pages for domains, websites, and " +
                "links submitted through our exchange application and collects words, content, material, " +
                "and files in order to scan for unlawful, spam, and scam content.</p>\r\n");
            builder.AddMarkupContent(47, "<p>As it navigates from page to page, Jalritor indexes information about each webpage it visits. This includes details like the webpage’s title, meta tags, and content.</p>\r\n");
            builder.AddMarkupContent(48, "<p>This indexed information is then used for various purposes like improving search engine optimization (SEO), data analysis, and more.</p>\r\n");
            builder.AddMarkupContent(49, "<p>There is no IP range for the Jalritor Bot.</p>\r\n");
            builder.AddMarkupContent(50, "<h3 class=\"fs-5 pt-3\">What is a bot in general?</h3>\r\n");
            builder.AddMarkupContent(51, "<p>A bot (also known as a web crawler or spider) is a type of computer software that crawls the Internet in a systematic and automated fashion to collect data, which can be used to support some services (for example, search engines like Google).</p>\r\n");
            builder.AddMarkupContent(52, "<h3 class=\"fs-5 pt-3\">What exactly is a site crawler?</h3>\r\n");
            builder.AddMarkupContent(53, "<p>A site crawler is typically referred to as \"Spidering\" because it crawls the whole site at once, starting with the home page and continuing till the end page.</p>\r\n");
            builder.AddMarkupContent(54, "<p>As the our web crawler visits these URLs, it identifies all the hyperlinks in the page and adds them to the list of URLs to visit next.</p>\r\n");

            builder.OpenElement(55, "div");
            builder.AddAttribute(56, "class", "row");
            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "col-12 text-center KatciVilamparam");
            // An in-feed ad placed partway through the text column, wrapped in its own row so it
            // spans the full column width.
            builder.OpenComponent<NewInFeedAds>(59);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(60, "\r\n");
            builder.AddMarkupContent(61, "<h3 class=\"fs-5 pt-3\">How can I prevent this bot from visiting my website?</h3>\r\n");
            builder.AddMarkupContent(62, "<p>We engineered our crawler to be as \"polite\" as possible by sending\u00A0a minimum number of requests as reasonable to your site.</p>\r\n");

            builder.OpenElement(63, "p");
            builder.AddMarkupContent(64, "If it causes you any difficulties or issues, please let us know via\r\n");
            builder.OpenElement(65, "a");
            builder.AddAttribute(66, "class", "anchor-hover");
            builder.AddAttribute(67, "href", AppURL + "contactus");
            builder.AddAttribute(68, "title", "Contact us page");
            builder.AddMarkupContent(69, " the contact us form ");
            builder.CloseElement();
            builder.AddMarkupContent(70, " and kindly provide us with any additional information that may be helpful.\r\n");
            builder.CloseElement();

            builder.AddMarkupContent(71, "\r\n");
            builder.AddMarkupContent(72, "<h3 class=\"fs-5 pt-3\">How safe is my website's crawled data?</h3>\r\n");

            builder.OpenElement(73, "p");
            builder.AddMarkupContent(74, "It's completely safe. We do not share your information with anyone else. Please take a look at\r\n");
            builder.OpenElement(75, "a");
            builder.AddAttribute(76, "class", "anchor-hover");
            builder.AddAttribute(77, "title", "Privacy Policy for JalriTor.com");
            builder.AddAttribute(78, "href", AppURL + "privacypolicy");
            builder.AddMarkupContent(79, " our Privacy Policy. ");
            builder.CloseElement();
            builder.CloseElement();

            // These three closes end the card body, the card and the text column div, in that
            // order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            builder.AddMarkupContent(80, "\r\n");

            #region Banner column
            // Order-1 on small and medium screens shows the banner above the text; order-lg-2
            // moves it to the right on large screens.
            builder.OpenElement(81, "div");
            builder.AddAttribute(82, "class", "col-lg-6 order-1 order-md-1 order-lg-2 d-flex align-items-start pt-4 pt-lg-4");
            builder.OpenElement(83, "img");
            builder.AddAttribute(84, "class", "w-100 ");
            // The path starts with a slash, so MediaStorageUrl is expected without a trailing
            // slash, unlike AppUrl.
            builder.AddAttribute(85, "src", _config["MediaStorageUrl"] + "/img/Application/jalritor_bot.svg");
            builder.AddAttribute(86, "title", "Web spider of JalriTor.com - banner");
            // Eager loading asks the browser to fetch the banner immediately rather than waiting
            // until it nears the viewport.
            builder.AddAttribute(87, "loading", "eager");
            builder.AddAttribute(88, "alt", "Page crawler of JalriTor.com - banner");
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            builder.AddMarkupContent(89, "\r\n");

            #region User agent
            // Order-3 keeps this notice below both columns at every breakpoint, since the columns
            // only use orders 1 and 2.
            builder.AddMarkupContent(90,
                "<div class=\"col-12 order-3 pt-5 text-center\">" +
                "<p class=\"lead text-dark\">To crawl through your website, we will be using the following bot user agent from our spider. Also, we do not stick to your robots.txt file.</p>\r\n" +
                "<p><mark>" +
                "www.trafficexchange.example | Free Traffic Exchange Bot | If you are seeing this, then your website has been listed in our traffic exchange service. | Visit Us : https://www.trafficexchange.example/bot | Macintosh; Intel Mac OS X 10_7_5 (compatible; trafficexchange.example/3.1;)" +
                "</mark></p></div>");
            #endregion

            // Closes the five containers opened before the page title: row, container, page-header
            // div, section and outer div.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs once before the first render; it does no awaited work, so its state is fully set
        /// when BuildRenderTree first runs.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            AppURL = _config["AppUrl"];

            #region JSON-LD
            // The model is serialized once with default JsonSerializer options, and the resulting
            // string is what the script fragment emits.
            WebPageJsonldRM WebPageJsonldItem = new WebPageJsonldRM();
            WebPageJsonldItem.Name = "A web crawler, or spider, is a type of bot";
            WebPageJsonldItem.Description = "Web crawler bots (also known as online spider bots) index web information for search engine results. Learn about Jalritor crawlers and how they are utilised by major search engines.";
            WebPageJsonldItem.Publisher.Name = "JalriTor.com — Free web traffic exchanger";
            string WebPageJSONLD_item = JsonSerializer.Serialize(WebPageJsonldItem);
            // The lambda captures the already-serialized string, so later renders reuse it without
            // serializing again; setting the property here lets the null check in BuildRenderTree
            // include it.
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, WebPageJSONLD_item);
                builder.CloseElement();
            };
            #endregion

            // These values feed the HtmlHead component; the canonical URL follows the same
            // AppUrl-plus-path rule as the in-page links.
            BotSeoModel.Title = "JalriTor's Crawler Bot to exchange traffic to your website";
            BotSeoModel.Description = "Next generation web spider to scan domains, websites, URLs and links submitted in our traffic exchange application.";
            BotSeoModel.CanonicalURL = AppURL + "bot";
            BotSeoModel.SiteName = "JalriTor.com, simple way to increase website traffic";
            BotSeoModel.OgType = "website";
            // Built the same way as the banner source, with a leading slash on the path, so it
            // relies on MediaStorageUrl having no trailing slash.
            BotSeoModel.OgImageURL = _config["MediaStorageUrl"]+ "/img/TitleImages/jalritor_com_bot.jpg";
            BotSeoModel.OgImageType = "image/jpeg";
            // Height and width are both set as strings, matching a square image of 1200 by 1200.
            BotSeoModel.OgImageHeight = "1200";
            BotSeoModel.OgImageWidth = "1200";
            BotSeoModel.OgImageURLAlt = "Web spider page banner for JalriTor.com";
            // Tags are appended to the model's own collection, and the adds run only once because
            // OnInitializedAsync runs once per component instance.
            BotSeoModel.Tags.Add("bot");
            BotSeoModel.Tags.Add("robot");
            BotSeoModel.Tags.Add("spider");
            BotSeoModel.Tags.Add("Webspider");
            BotSeoModel.Tags.Add("Webcrawler"); 
            BotSeoModel.Tags.Add("Web spider");
            BotSeoModel.Tags.Add("Web crawler");
            // The first related link is the bare AppURL, the site root; the rest add relative
            // paths to it in the same way as the page's anchors.
            BotSeoModel.SeeAlso.Add(AppURL);
            BotSeoModel.SeeAlso.Add(AppURL + "sitemap");
            BotSeoModel.SeeAlso.Add(AppURL + "signup");
            BotSeoModel.SeeAlso.Add(AppURL + "signin");
            BotSeoModel.SeeAlso.Add(AppURL + "contactus");
        }
    }
}
