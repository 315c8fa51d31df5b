/*
 * Renders the about-us page at a fixed route by writing its whole element tree by hand in
 * BuildRenderTree, rather than through Razor markup. OnInitializedAsync prepares the data that
 * rendering reads: the SEO model for the head component, a JSON-LD script fragment, the
 * screen-size breakpoint and the base site URL. OnAfterRenderAsync then asks a JavaScript helper
 * to attach microdata once the page is in the DOM. Most text sections share one layout and are
 * emitted as raw markup strings by StaticSection. Hand-built sections and banner markup use the
 * same class constants, so both kinds of section look alike.
 */
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Infra
{
    /// <summary>
    /// The route attribute registers this component as the page for the about-us path, since there
    /// is no Razor directive to do it.
    /// </summary>
    [Route("/about-us")]
    public class AboutUs : ComponentBase
    {
        [Inject]
        private NavigationManager _navManager { get; set; }

        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
         
        /// <summary>
        /// Supplies the base site URL, the media storage URL and the pages URL used for links,
        /// images and the microdata file.
        /// </summary>
        [Inject]
        private IConfiguration _config { get; set; }

        /// <summary>
        /// Starts empty and is replaced in OnInitializedAsync by the configured site URL, which may
        /// be null if the key is absent. Paths are appended directly (for example AppURL +
        /// "contactus"), so links are only well formed when the configured value ends with a slash.
        /// </summary>
        public string? AppURL = string.Empty;
        /// <summary>
        /// One instance is created per component and filled in place during initialization, so
        /// every render passes the same object to the head component.
        /// </summary>
        public SeoModel AboutUsSeoModel = new SeoModel();

     
        /// <summary>
        /// Stays null until OnInitializedAsync assigns it, and BuildRenderTree skips it while null.
        /// </summary>
        protected RenderFragment? WebPageJSONLD { get; set; }

        /// <summary>
        /// Holds the breakpoint name returned by JavaScript. An empty value counts as a narrow
        /// screen when the video component is chosen.
        /// </summary>
        protected string _FormControlsSize = string.Empty;

        /// <summary>
        /// The side column and main column widths add up to 1 + 10 + 1 = 12 on the Bootstrap grid,
        /// which centres each section's content.
        /// </summary>
        private const string SectionRowClass = "row text-left pe-0  pt-5";
        private const string SectionSideColumn = "<div class=\"col-lg-1 pe-0 ps-0  text-center\"></div>";
        private const string SectionMainClass = "col-lg-10 pe-0 ps-0  text-center";
        private const string ParagraphClass = "lead fs-5 text-lighter pb-2";
        private const string AdColumnClass = "col-12 text-center pb-2 pt-2 KatciVilamparam";

        /// <summary>
        /// Sequence numbers are hard-coded per source position so that Blazor's diffing can match
        /// the same element across renders. They must stay stable and unique, and a new element
        /// needs a new number instead of a renumbered neighbour.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The head component receives the SEO model before any body content is added, so title
            // and meta data come from whatever the model holds at this render.
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", AboutUsSeoModel);
            builder.CloseComponent();

            // On the first render this fragment is normally set already, because
            // OnInitializedAsync assigns it before its first await.
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }

            // Page banner
            builder.OpenElement(3, "header");
            builder.AddAttribute(4, "class", "bg-gradient-info mt-3 card");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "page-header min-vh-65 card justify-content-center align-items-center");
            // If the media storage key is missing, concatenating null yields an empty string, so
            // the URL becomes a site-relative path beginning with /img.
            builder.AddAttribute(7, "style", "background-image: url('" + _config["MediaStorageUrl"] + "/img/Application/About-Jalritor.com-Traffic-Company.webp')");
            builder.AddMarkupContent(8, "<span class=\"mask bg-gradient-dark opacity-8\"></span>\r\n        ");
            builder.AddMarkupContent(9,
                "<div class=\"container\"><div class=\"row d-flex \"><div class=\"col-lg-8 text-center mx-auto my-auto\">" +
                "<h1 class=\"text-white\">\r\n                        About Jalritor.com Traffic Company\r\n                    </h1>\r\n\r\n                    " +
                "<h2 class=\"lead mb-4 text-white opacity-8 fs-4 pt-3\">\r\n                        Jalritor is the leading traffic exchange service that empowers thousands of webmasters by increasing traffic to their websites.\r\n                    </h2>" +
                "</div></div></div>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(10, "\r\n\r\n");

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "container pt-6 pt-md-7");

            // Top ad slot
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "row");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", AdColumnClass);
            builder.OpenComponent<DisplayResponsiveAds>(17);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(18, "\r\n\r\n    ");

            // The Beginning
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", SectionRowClass);
            // The side column is inserted as literal markup rather than as built elements, because
            // it is always an empty div.
            builder.AddMarkupContent(21, SectionSideColumn + "\r\n        ");
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", SectionMainClass);
            builder.AddMarkupContent(24, "<h3 class=\"text-primary text-gradient display-6 pb-3\">\r\n                The Beginning\r\n            </h3>\r\n            ");
            builder.OpenElement(25, "p");
            builder.AddAttribute(26, "class", ParagraphClass);
            builder.AddMarkupContent(27, "\r\n                Welcome to jalritor.com, your number one\r\n                ");
            builder.OpenElement(28, "a");
            // While AppURL is still empty before initialization completes, this link renders with
            // an empty href until the next render.
            builder.AddAttribute(29, "href", AppURL);
            builder.AddAttribute(30, "class", "anchor-hover");
            builder.AddAttribute(31, "title", "platform for attracting internet users");
            builder.AddContent(32, " source for driving visitors to your website. ");
            builder.CloseElement();
            builder.AddMarkupContent(33, " On January 1, 2022, jalritor was launched.\r\n            ");
            builder.CloseElement();
            builder.AddMarkupContent(34, "\r\n            ");
            // AddMarkupContent inserts the string as raw HTML without encoding, so the class
            // constant and text must already be valid markup.
            builder.AddMarkupContent(35, "<p class=\"" + ParagraphClass + "\">\r\n                We are committed to supplying you with the finest free page views, with free search engine and social networking referrals, bounce rate reduction, and mobile traffic.\r\n            </p>");
            builder.CloseElement();
            // Adds the trailing empty side column that closes the 1/10/1 layout opened above.
            builder.AddMarkupContent(36, "\r\n        " + SectionSideColumn);
            builder.CloseElement();
            builder.AddMarkupContent(37, "\r\n\r\n    ");

            // Floating video ad, chosen by screen size
            builder.OpenElement(38, "div");
            builder.AddAttribute(39, "class", "row");
            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "col-12 text-center pb-2 pt-2");
            // Only xxl, xl, lg and md count as wide; sm, xs, an empty string or any other value
            // selects the mobile component. For example, an "lg" result renders the first branch.
            bool isWideScreen = _FormControlsSize == "xxl" || _FormControlsSize == "xl" || _FormControlsSize == "lg" || _FormControlsSize == "md";
            if (isWideScreen)
            {
                // The two branches use different sequence numbers (42 and 43), so when the
                // breakpoint changes between renders Blazor replaces the component instead of
                // treating it as the same one.
                builder.OpenComponent<VDO_AI_jalritor_v1_In_Floating>(42);
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<VDO_AI_jalritor_v2_InMobile_Floating>(43);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(44, "\r\n\r\n    ");

            // Each StaticSection call yields a full section as one markup block, so a single
            // sequence number covers the whole section.
            builder.AddMarkupContent(45, StaticSection("Our Mission",
                "Jalritor.com is to help as many people as possible unlock the potential of their online presence with Jalritor’s innovative technology solutions.",
                "We strive to ensure customer success by helping them get the most out of their niche market in order to drive profits and increase visibility for businesses and individuals alike.",
                "We are committed to ensuring that you get the maximum return on investment for your efforts when it comes to search engine optimization."));

            builder.AddMarkupContent(46, StaticSection("Our Goal",
                "At Jalritor.com your success is our priority, and we want you to experience organic growth when it comes to gaining more visibility and web credibility",
                "The goal is simple: use our cutting-edge technology so that you can get more website traffic, increase your SEO performance, and improve targeted advertising efficiency so that you can rise up the web rankings quickly and efficiently!"));

            builder.AddMarkupContent(47, StaticSection("Our Traffic Exchange",
                "Our service assists in driving more traffic to the websites of our many customers.",
                "The free traffic exchange platform is completely free and open to everyone.\r\n                When you join, your page will appear on the sites of other users. In exchange, thousands of other active users will see your website."));

            builder.AddMarkupContent(48, StaticSection("Our Pricing",
                "Our company's mission is to deliver free traffic to everyone on the planet. There are no plans or price choices available to us."));

            builder.AddMarkupContent(49, StaticSection("Our Growth",
                "Jalritor, the world's greatest web traffic booster platform, allows people to discover and enjoy the simplest way to receive 100% free traffic on the planet,\r\n                and it has become the world's most popular traffic exchange.",
                "We serve clients from all over the world and are delighted that we can share our passion for free website traffic with everyone. Along with many unique features will surely satisfy you."));

            builder.AddMarkupContent(50, StaticSection("Our Success",
                "Whether you are a professional business or an independent entrepreneur, Jalritor has what it takes for you to succeed online – no matter what industry you’re in!",
                "We are here ready at your service so don't wait any longer; let us show you how easy it is to generate real results with JalriTor's revolutionary Free SEO Traffic Bot Software!"));

            // Middle ad slot
            builder.OpenElement(51, "div");
            // A second instance of the same responsive ad layout as the top slot, placed between
            // the text sections.
            builder.AddAttribute(52, "class", "row");
            builder.OpenElement(53, "div");
            builder.AddAttribute(54, "class", AdColumnClass);
            builder.OpenComponent<DisplayResponsiveAds>(55);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(56, "\r\n\r\n    ");

            builder.AddMarkupContent(57, StaticSection("Our Technologies",
                "We employed cutting-edge development frameworks and enterprise architecture hosted on the cloud platforms.",
                "This enables us to deliver a high-quality service with 99.9% availability and provide traffic to your site 24/7."));

            // Our Expert Team
            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", SectionRowClass);
            builder.AddMarkupContent(60, SectionSideColumn + "\r\n        ");
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", SectionMainClass);
            builder.AddMarkupContent(63, "<h3 class=\"text-primary text-gradient display-6 pb-3\">\r\n                Our Expert Team\r\n            </h3>\r\n            ");
            builder.OpenElement(64, "p");
            builder.AddAttribute(65, "class", ParagraphClass);
            builder.AddMarkupContent(66, "\r\n                At Jalritor, we are unrivalled in the breadth of what\r\n                ");
            builder.OpenElement(67, "a");
            // With a typical AppURL ending in a slash, this gives the base URL followed by
            // contactus, for example a base of "/" becomes "/contactus".
            builder.AddAttribute(68, "href", string.Format(AppURL + "contactus"));
            builder.AddAttribute(69, "class", "anchor-hover");
            builder.AddAttribute(70, "title", "Need any help or assistance, reach us from here.");
            builder.AddContent(71, " our developers are proficient in, ");
            builder.CloseElement();
            builder.AddMarkupContent(72, "\r\n                and we believe in establishing an innovative culture that is reflected in all we do.\r\n            ");
            builder.CloseElement();
            builder.AddMarkupContent(73, "\r\n            ");
            builder.AddMarkupContent(74, "<p class=\"" + ParagraphClass + "\">\r\n                Our multilingual software engineers have extensive expertise working with cutting-edge technology on the most difficult and creative projects on the market.\r\n            </p>");
            builder.CloseElement();
            builder.AddMarkupContent(75, "\r\n        " + SectionSideColumn);
            builder.CloseElement();

            // Closes the outer container div opened at the start of the body, after the last
            // section.
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the same row/side/main/side structure as the hand-built sections, as a string.
        /// The heading goes into one h3 and each paragraph into its own p, in argument order; with
        /// no paragraphs only the heading is produced. Values are concatenated without HTML
        /// encoding, so they must be safe markup text.
        /// </summary>
        private static string StaticSection(string heading, params string[] paragraphs)
        {
            var markup = "<div class=\"" + SectionRowClass + "\">" + SectionSideColumn +
                "\r\n        <div class=\"" + SectionMainClass + "\"><h3 class=\"text-primary text-gradient display-6 pb-3\">\r\n                " +
                heading + "\r\n            </h3>";
            // For two paragraphs, the loop appends two p blocks after the h3, each carrying
            // ParagraphClass.
            foreach (var paragraph in paragraphs)
            {
                markup += "\r\n            <p class=\"" + ParagraphClass + "\">\r\n                " + paragraph + "\r\n            </p>";
            }
            // Closes the main column, adds the right side column, closes the row, and appends the
            // same spacing text used between the hand-built sections.
            markup += "</div>\r\n        " + SectionSideColumn + "</div>\r\n\r\n    ";
            return markup;
        }

        /// <summary>
        /// JavaScript interop is called here rather than during initialization because the element
        /// tree must already be in the browser.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Runs only on the first render, so later re-renders do not ask the helper to add
                // the microdata again. The file location is built by appending a relative path to
                // the configured pages URL.
                await _jsRuntime.InvokeVoidAsync("sharedController.addMicroDataToPage", _config["PagesAppURL"] + "Microdata/about-us-microdata.json");
            }
        }
        /// <summary>
        /// The synchronous part, up to the first await, runs before the first render. Values
        /// assigned after the JavaScript call only appear once the awaited work finishes and Blazor
        /// renders again.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            WebPageJsonldRM webPage = new WebPageJsonldRM();
            webPage.Name = "Learn about our lovely team";
            webPage.Description = "Our goal is to provide everyone with free website traffic, including free bounce rate reduction, social and search engine traffic, and mobile traffic.";
            webPage.Publisher.Name = "JalriTor.com - Best traffic exchange platform.Get powerful exposure from this fantastic Service!";

            // The object is serialized once here, and the fragment captures the resulting string
            // rather than the object.
            var webPageJsonldRMString = System.Text.Json.JsonSerializer.Serialize(webPage);
            // The script body is added with AddContent as a text node rather than as markup, and
            // its type marks it as JSON-LD structured data.
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
            };
            // Until this call completes, rendering sees an empty breakpoint and an empty AppURL,
            // so the mobile video component and empty links can appear first.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");
            // Every URL built below depends on this value, which is why it is read before the SEO
            // model is filled.
            AppURL = _config["AppUrl"];

            AboutUsSeoModel.Title = "Who we are and what we do at jalritor.com";
            AboutUsSeoModel.Description = "Jalritor is the most popular traffic exchange platform, helping countless entrepreneurs generate site traffic.";
            // The canonical link is the base URL with the page path appended, for example a base
            // ending in "/" gives ".../about-us".
            AboutUsSeoModel.CanonicalURL = AppURL + "about-us";
            AboutUsSeoModel.SiteName = "JalriTor.com, an easy way to increase your website traffic";
            AboutUsSeoModel.OgType = "website";
            AboutUsSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/About-jalritor-traffic-booster.jpg";
            AboutUsSeoModel.OgImageType = "image/jpeg";
            AboutUsSeoModel.OgImageHeight = "1200";
            AboutUsSeoModel.OgImageWidth = "1200";
            AboutUsSeoModel.OgImageURLAlt = "Extremely effective and innovative traffic exchange with lots of unique tools";
            // Tags are added, not replaced, so each run of this method appends another five
            // entries to the same model's list.
            AboutUsSeoModel.Tags.Add("about us");
            AboutUsSeoModel.Tags.Add("regarding us");
            AboutUsSeoModel.Tags.Add("as regards");
            AboutUsSeoModel.Tags.Add("concerning us");
            AboutUsSeoModel.Tags.Add("in respect to us");

            // Links the home page and four other site pages as related pages, all built from the
            // same base URL.
            AboutUsSeoModel.SeeAlso.Add(AppURL);
            AboutUsSeoModel.SeeAlso.Add(AppURL + "sitemap");
            AboutUsSeoModel.SeeAlso.Add(AppURL + "signup");
            AboutUsSeoModel.SeeAlso.Add(AppURL + "signin");
            AboutUsSeoModel.SeeAlso.Add(AppURL + "how-it-works");
        }
    }
}
