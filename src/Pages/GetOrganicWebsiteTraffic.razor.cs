/*
 * Renders a routed Blazor page by writing its render tree directly in C#. The tree holds a head
 * component fed with SEO data, an optional JSON-LD script, and a long run of Bootstrap-styled
 * sections built from static markup and image URLs. BuildRenderTree calls one builder method per
 * section, and those methods share a few helpers; each helper opens elements, writes attributes
 * and uses a fixed block of sequence numbers that the callers step over. OnInitializedAsync fills
 * the SEO model, the JSON-LD fragment and the base URL, then sends a screen-logging request and
 * ignores its failures. After the first render, a periodic timer calls a JavaScript setup function
 * every four seconds until Dispose stops the timer.
 */
namespace CalreRio.JalriTor.WebApp.Client.Pages;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using BlazorWebApp.Core;

using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text.Json;
using System.Threading;

/// <summary>
/// The page answers at this relative route. IDisposable lets the renderer call Dispose when the
/// component leaves the tree, and that call is what ends the polling loop started in
/// OnAfterRenderAsync.
/// </summary>
[Route("/get-organic-website-traffic")]
public class GetOrganicWebsiteTraffic : ComponentBase, IDisposable
{
    /// <summary>
    /// In this class the client is used only for the screen-logging GET request near the end of
    /// OnInitializedAsync.
    /// </summary>
    [Inject] private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
    [Inject] private NavigationManager _navManager { get; set; }
    /// <summary>
    /// Supplies the "AppUrl" and "PagesAppURL" values. Both are used as plain string prefixes with
    /// no separator added, so each must end with "/" for the built links and image paths to be well
    /// formed.
    /// </summary>
    [Inject] private IConfiguration _config { get; set; }
    /// <summary>
    /// Used for two calls: a one-off query for the responsive breakpoint during initialization, and
    /// the repeated setup call driven by the timer after the first render.
    /// </summary>
    [Inject] private IJSRuntime _jsRuntime { get; set; }
   
    /// <summary>
    /// Empty until OnInitializedAsync reads the config. Anything rendered before that gets relative
    /// hrefs; for example AppURL + "signup" yields just "signup". A missing config key gives null,
    /// and null concatenates as empty, so the result is the same.
    /// </summary>
    public string AppURL = string.Empty;
    /// <summary>
    /// Holds whatever string the JavaScript function sharedController.getResponsiveBreakpoint
    /// returns during initialization.
    /// </summary>
    protected string _FormControlsSize = string.Empty;
    /// <summary>
    /// One instance is created with the component and passed by reference to HtmlHead.
    /// OnInitializedAsync mutates its properties and lists rather than replacing it, so a render
    /// before those assignments sees default values.
    /// </summary>
    public SeoModel SeoModel = new SeoModel();


    /// <summary>
    /// Created together with the component, with a 4000 ms period. The first tick completes about
    /// four seconds after the timer was constructed, not at once, so the first JavaScript setup
    /// call is delayed by that much.
    /// </summary>
    private PeriodicTimer periodicTimer = new PeriodicTimer(TimeSpan.FromMilliseconds(4000));



    /// <summary>
    /// Stays null until OnInitializedAsync assigns the lambda, which is why BuildRenderTree checks
    /// it before adding it.
    /// </summary>
    protected RenderFragment WebPageJSONLD { get; set; }


    #region "Markup"
    /// <summary>
    /// Sequence numbers are literal at every call site, so each element keeps the same number on
    /// every render and the diff can match frames. The hero uses 10–98, the traffic section
    /// 200–339, the steps 400–478, the four text/image sections blocks from 600, 630, 660 and 690,
    /// "how it works" 800–858 and sign-up 1000–1021. The separator numbers 199, 399 and so on sit
    /// in the gaps between blocks.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // HtmlHead gets the shared SeoModel instance as its SeoModelData parameter. Its output
        // therefore reflects the values OnInitializedAsync has written by the time of each render.
        builder.OpenComponent<HtmlHead>(0);
        builder.AddComponentParameter(1, "SeoModelData", SeoModel);
        builder.CloseComponent();
        // Blazor can render once while OnInitializedAsync is still awaiting, before the fragment
        // is assigned, so the JSON-LD script is added only once it exists. The next render after
        // initialization then includes it.
        if (WebPageJSONLD != null)
        {
            builder.AddContent(2, WebPageJSONLD);
        }

        // Each section builder leaves every element it opens closed, so the blank-line markup
        // frames between them land at the top level.
        BuildHeroSection(builder);
        builder.AddMarkupContent(199, "\r\n\r\n");
        BuildTrafficSection(builder);
        builder.AddMarkupContent(399, "\r\n\r\n");
        BuildStepsSection(builder);
        builder.AddMarkupContent(599, "\r\n\r\n");

        // Text-first layout. The raw markup carries its own column div with order classes that
        // move it after the image on large screens. The helper uses sequence numbers 600 to 616
        // here.
        AddTextImageSection(builder, 600,
            "<div class=\"col-md-6 mb-md-0 mb-4 order-1 order-lg-0\"><h3>\r\n                    Free ways to drive traffic to your website\r\n                </h3>\r\n                <p class=\"text-gradient text-primary mb-2 font-weight-bolder fs-4\">\r\n                    Unlimited Traffic From Anywhere At Anytime\r\n                </p>\r\n\r\n                <p class=\"lead mb-md-5 mb-4\">\r\n                    The most effective method of increasing website visitors. Leverage the world's most reliable auto-surf traffic exchange platform to raise your rankings.\r\n                </p>\r\n                <p><span class=\"me-2\">&#9679;</span> Referral, organic or social traffic</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Instant website validation</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Control visit duration</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Auto click through links</p></div>\r\n            ",
            "Free-ways-to-drive-traffic.jpg", "earn free website traffic effortlessly", "Use our website promotion network");
        builder.AddMarkupContent(629, "\r\n\r\n");

        // Image-first layout with the text markup appended after the image column. It uses
        // sequence numbers 630 to 647, leaving room before the separator at 659.
        AddImageTextSection(builder, 630,
            "your-SEO-scan-report.jpg", "Google Lighthouse Results", "Get your own OnPage SEO in a time-saving and effective way",
            "<div class=\"col-md-6 mb-md-0 mb-4\"><h3>\r\n                    Get your SEO scan report\r\n                </h3>\r\n                <p class=\"text-gradient text-primary mb-2 font-weight-bolder fs-4\">\r\n                    Measure Your Page Speed With Google Lighthouse\r\n                </p>\r\n\r\n                <p class=\"lead mb-md-5 mb-4\">\r\n                    We perform SEO analyzes on the web pages that you submitted, by collecting modern performance metrics and insights on developer best practices.\r\n                    The metrics we used correspond to those of Google PageSpeed Insights or the Lighthouse Performance-Tool.\r\n                </p>\r\n                <p><span class=\"me-2\">&#9679;</span> Page Performance Score</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Total Page Size And Requests</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Time To First Byte (TTFB)</p>\r\n                <p><span class=\"me-2\">&#9679;</span> First Contentful Paint (FCP)</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Largest Contentful Paint (LCP)</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Total Blocking Time (TBT) / First Input Delay</p></div>");
        builder.AddMarkupContent(659, "\r\n\r\n");

        // Same text-first helper as the block at 600, here using sequence numbers 660 to 676.
        AddTextImageSection(builder, 660,
            "<div class=\"col-md-6 mb-md-0 mb-4 order-1 order-lg-0\"><h3>\r\n                    Free online in-browser web tools\r\n                </h3>\r\n                <p class=\"text-gradient text-primary mb-2 font-weight-bolder fs-4\">\r\n                    Complete Set Of Web Tools At Your Fingertips\r\n                </p>\r\n\r\n                <p class=\"lead mb-md-5 mb-4\">\r\n                    A collection of free in-browser online tools including text and SEO, networking, data generation, encoders and decoders, converters, date/time, images, and many more.\r\n                </p>\r\n                <p><span class=\"me-2\">&#9679;</span> Text Unique Value Checker</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Free Online Word Counter</p>\r\n                <p><span class=\"me-2\">&#9679;</span> All Hash Generator Online</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Bulk GUID or UUID Generator Online</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Free Disposable Gmail Address Finder</p></div>\r\n            ",
            "Free-online-web-tools-1.svg", "Jalritor browser tools", "Free online web tools for your browser");
        builder.AddMarkupContent(689, "\r\n\r\n");

        // Same image-first helper as the block at 630, here using sequence numbers 690 to 707.
        AddImageTextSection(builder, 690,
            "service-247-animate.svg", "24/7 Experts Support", "We are happy to help you with your needs.",
            "<div class=\"col-md-6 mb-md-0 mb-4\"><h3>\r\n                    24/7 Experts Support\r\n                </h3>\r\n                <p class=\"text-gradient text-primary mb-2 font-weight-bolder fs-4\">\r\n                    Our support Team Available Around The Clock\r\n                </p>\r\n\r\n                <p class=\"lead mb-md-5 mb-4\">\r\n                    If you have any queries or concerns, our support staff is accessible, around-the-clock and willing to assist you.\r\n                    Send us a message, and we'll get back to you pretty quickly.\r\n                </p>\r\n\r\n                <p><span class=\"me-2\">&#9679;</span> High-quality and reliable customer support </p>\r\n                <p><span class=\"me-2\">&#9679;</span> We always exceed customer expectations</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Multiple channels to support you</p>\r\n                <p><span class=\"me-2\">&#9679;</span> Best knowledge base and tutorials</p></div>");
        builder.AddMarkupContent(799, "\r\n\r\n");

        BuildHowItWorksSection(builder);
        builder.AddMarkupContent(999, "\r\n\r\n");
        BuildSignUpSection(builder);
    }

    /// <summary>
    /// Opens section, container, row and a left column, then fills the left side with headings and
    /// two links. The three closes after the links end the buttons div, the inner div and the
    /// column. The right column holds the carousel, and the five closes at the end return to the
    /// caller's level.
    /// </summary>
    private void BuildHeroSection(RenderTreeBuilder builder)
    {
        OpenElementWithClass(builder, 10, "section", "py-0 mt-3 mt-md-5 mt-lg-0");
        OpenElementWithClass(builder, 12, "div", "container");
        OpenElementWithClass(builder, 14, "div", "row");
        OpenElementWithClass(builder, 16, "div", "col-lg-6 d-flex align-items-center");
        builder.OpenElement(18, "div");
        builder.AddMarkupContent(19, "<h1>Best Free Website Traffic Generator</h1>\r\n                    ");
        builder.AddMarkupContent(20, "<h2 class=\"lead text-primary mt-4 mb-4\">\r\n                        Get thousands of visitors with Jalritor’s powerful targeted traffic.\r\n                        Customize your campaigns to your boost website traffic with your needs with just a few steps.\r\n                    </h2>\r\n                    ");
        OpenElementWithClass(builder, 21, "div", "buttons");
        builder.OpenElement(23, "a");
        // The sign-up link is built from AppURL, so before initialization it is the relative
        // "signup".
        builder.AddAttribute(24, "href", AppURL + "signup");
        builder.AddAttribute(25, "title", "Register to increase blog views.");
        builder.AddAttribute(26, "class", "btn bg-gradient-primary mt-2");
        builder.AddContent(27, "Sign Up");
        builder.CloseElement();
        builder.AddMarkupContent(28, "\r\n\r\n                        ");
        builder.OpenElement(29, "a");
        builder.AddAttribute(30, "href", AppURL + "about-us");
        builder.AddAttribute(31, "class", "text-primary icon-move-right ms-3");
        builder.AddAttribute(32, "title", "Our Traffic Company Information");
        builder.AddMarkupContent(33, "\r\n                            More about us\r\n                            <i class=\"fas fa-arrow-right text-sm ms-1\"></i>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(34, "\r\n            ");
        OpenElementWithClass(builder, 35, "div", "col-lg-6 text-center");
        builder.OpenElement(37, "div");
        // The id is what both control buttons below point to through
        // data-bs-target="#PageCarousel". data-bs-ride="carousel" is the Bootstrap attribute that
        // starts the carousel cycling on its own.
        builder.AddAttribute(38, "id", "PageCarousel");
        builder.AddAttribute(39, "class", "carousel slide mt-4 mt-lg-0");
        builder.AddAttribute(40, "data-bs-ride", "carousel");
        OpenElementWithClass(builder, 41, "div", "carousel-inner");
        // Only the first item gets the "active" class, which Bootstrap uses to choose the slide
        // shown first. Each AddCarouselItem call uses eight numbers; for example 43 to 50 here, so
        // the separator that follows is 51 and the next item starts at 52.
        AddCarouselItem(builder, 43, "carousel-item active", "best-traffic-site.svg", "Best Free Website Traffic Generator", "best traffic sites for affiliate marketing");
        builder.AddMarkupContent(51, "\r\n                        ");
        AddCarouselItem(builder, 52, "carousel-item", "Start-your-campaign.svg", "Start your campaign", "With a few clicks you can create your campaign");
        builder.AddMarkupContent(60, "\r\n                        ");
        AddCarouselItem(builder, 61, "carousel-item", "We-promte-your-websites.svg", "Best Free Website Traffic Generator", "increasing traffic to their websites");
        builder.AddMarkupContent(69, "\r\n                        ");
        AddCarouselItem(builder, 70, "carousel-item", "We-take-pride.svg", "We promote your websites", "We take pride in promoting your websites");
        builder.AddMarkupContent(78, "\r\n\r\n                        ");
        AddCarouselItem(builder, 79, "carousel-item", "Get-automated-traffic.svg", "Get automated traffic", "The simplest way to get automated traffic");
        builder.AddMarkupContent(87, "\r\n\r\n                        ");
        AddCarouselItem(builder, 88, "carousel-item", "digital-lifestyle-traffic.svg", "works great for most websites", "Our traffic will look like real human traffic");
        // Closes carousel-inner, so the two control buttons become siblings of it inside the
        // carousel div.
        builder.CloseElement();
        builder.AddMarkupContent(96, "\r\n                    ");
        builder.AddMarkupContent(97, "<button class=\"carousel-control-prev\" type=\"button\" data-bs-target=\"#PageCarousel\" data-bs-slide=\"prev\"><span class=\"carousel-control-prev-icon\" aria-hidden=\"true\"></span>\r\n                        <span class=\"visually-hidden\">Previous</span></button>\r\n                    ");
        builder.AddMarkupContent(98, "<button class=\"carousel-control-next\" type=\"button\" data-bs-target=\"#PageCarousel\" data-bs-slide=\"next\" id=\"PageCarouselNext\"><span class=\"carousel-control-next-icon\" aria-hidden=\"true\"></span>\r\n                        <span class=\"visually-hidden\">Next</span></button>");
        // Closes, in order, the carousel div, the right column, the row, the container and the
        // section.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Builds three parts inside one container: a centered intro row, a row with a background card
    /// beside three features, and a second row in the same layout with the columns swapped on
    /// medium screens by order classes. The helpers used here leave some elements open, so the
    /// explicit closes after each feature and column must stay matched to them.
    /// </summary>
    private void BuildTrafficSection(RenderTreeBuilder builder)
    {
        OpenElementWithClass(builder, 200, "section", "py-5 mt-5");
        OpenElementWithClass(builder, 202, "div", "container");
        OpenElementWithClass(builder, 204, "div", "row justify-content-center mb-5 mb-lg-6");
        OpenElementWithClass(builder, 206, "div", "col-12 col-md-10 col-lg-10 text-center text-dark");
        builder.AddMarkupContent(208, "<h3 class=\"display-4 mb-4\">Real Free Traffic For Your Website</h3>\r\n                ");
        OpenElementWithClass(builder, 209, "p", "lead");
        builder.AddMarkupContent(211, "\r\n                    We help you in ");
        // AddAnchor uses five numbers (212–216), so the markup that continues the sentence starts
        // at 217.
        AddAnchor(builder, 212, AppURL + "increase-website-traffic-for-free", "Use Jalritor.com to Increase Website Traffic", "\r\n                        increasing website visitors\r\n                    ");
        builder.AddMarkupContent(217, " and helps in your website promotion.\r\n                    Jalritor is genuine and fast way to increase blog traffic with  lots of unique tools and boost your exposure.\r\n                ");
        // Closes the paragraph, the centered column and the intro row, in that order.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(218, "\r\n    ");

        OpenElementWithClass(builder, 219, "div", "row mt-5 pb-0 pb-lg-5");
        OpenElementWithClass(builder, 221, "div", "col-md-6 col-lg-5 ms-auto");
        // The card fills numbers 223 to 226 and closes its own div. The next close ends the column
        // opened at 221.
        AddBackgroundCard(builder, 223, "its-100-free.jpg", "<div class=\"card-body z-index-2 py-9\"><h3 class=\"text-white\">Its 100% Free</h3>\r\n                    <p class=\"text-white fs-5 mt-4\">\r\n                        We don't ask any money to generate website traffic, and it is completely free.\r\n                    </p></div>\r\n                <div class=\"mask bg-gradient-info border-radius-lg\"></div>");
        builder.CloseElement();
        builder.AddMarkupContent(227, "\r\n\r\n        ");
        OpenElementWithClass(builder, 228, "div", "col-md-6 col-lg-5 me-auto my-auto mt-md-auto mt-5");
        // OpenFeature leaves its outer "info-horizontal" div open after closing the two icon
        // wrappers, so the text block below becomes its sibling content and the close that follows
        // ends it. It uses numbers 230 to 241.
        OpenFeature(builder, 230, "icon icon-shape text-center pe-2", "2000-Hits-Every-Day.png", "Earn and receive traffic", "You will receive one visitor for each site you visit");
        builder.AddMarkupContent(242, "\r\n                ");
        builder.AddMarkupContent(243, "<div class=\"ms-4\"><h4>2000 Hits Every Day</h4>\r\n                    <p>\r\n                        Every individual visitor generates up to 3 to 8 page views every session, with 1 hit equaling 1—page view.\r\n                    </p></div>");
        builder.CloseElement();
        builder.AddMarkupContent(244, "\r\n\r\n            ");
        OpenFeature(builder, 245, "icon icon-shape text-center pe-2", "Performance-Analyze.png", "performance driven", "Perfectly measurable and performance driven");
        builder.AddMarkupContent(257, "\r\n                ");
        builder.AddMarkupContent(258, "<div class=\"ms-4\"><h4>Performance Analyze</h4>\r\n                    <p>\r\n                        Utilize our fully integrated real-time dashboard to monitor the free website traffic to your site.\r\n                    </p></div>");
        builder.CloseElement();
        builder.AddMarkupContent(259, "\r\n\r\n            ");
        OpenFeature(builder, 260, "icon icon-shape text-center pe-2", "Social-Conversions.png", "Generate leads and conversions through jalritor free traffic generator", "Get higher paying leads and conversions in no time");
        builder.AddMarkupContent(272, "\r\n                ");
        // This feature's text needs a link, so it is built with elements instead of one markup
        // string. The p and the ms-4 div are closed explicitly further down.
        OpenElementWithClass(builder, 273, "div", "ms-4");
        builder.AddMarkupContent(275, "<h4>Social Conversions</h4>\r\n                    ");
        builder.OpenElement(276, "p");
        builder.AddMarkupContent(277, "\r\n                        Track views on your website that originated from social in your Google Analytics,\r\n                        you will\r\n                        ");
        AddAnchor(builder, 278, AppURL + "get-social-media-traffic", "Increase Social Traffic Towards Your Website", "\r\n                            view social traffic from\r\n                        ");
        builder.AddMarkupContent(283, " Facebook, Instagram, Twitter, TikTok, and many more sources.\r\n                    ");
        // Closes the paragraph, then the ms-4 div, the feature div, the feature column and the
        // first feature row.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(284, "\r\n\r\n    ");

        OpenElementWithClass(builder, 285, "div", "row mt-5");
        // order-0 order-md-1 puts this card column second on medium and larger screens and first
        // on small ones, mirroring the row above.
        OpenElementWithClass(builder, 287, "div", "col-md-6 col-lg-5 me-auto order-0 order-md-1");
        AddBackgroundCard(builder, 289, "power-of-web-traffic.jpg", "<div class=\"card-body z-index-2 py-9\"><h3 class=\"text-white\">Power Of Web Traffic</h3>\r\n                    <p class=\"text-white fs-5 mt-4\">\r\n                        The Power Of Traffic at your fingertips through our targeted traffic.\r\n                        Jalritor Traffic is the simplest way to get automated\r\n                        increase blog traffic at no cost.\r\n                    </p></div>\r\n                <div class=\"mask bg-gradient-primary border-radius-lg\"></div>");
        builder.CloseElement();
        builder.AddMarkupContent(293, "\r\n\r\n        ");
        // The paired order classes swap this column ahead of the card on medium and larger
        // screens.
        OpenElementWithClass(builder, 294, "div", "col-md-6 col-lg-5 ms-auto my-auto mt-md-auto mt-5 order-1 order-md-0");
        OpenFeature(builder, 296, "icon icon-shape text-center pe-0", "Always-In-Sync.png", "Always In Sync", "traffic flows are in sync and realtime");
        builder.AddMarkupContent(308, "\r\n\r\n                ");
        builder.AddMarkupContent(309, "<div class=\"ms-4\"><h4>Always In Sync</h4>\r\n                    <p>\r\n                        No matter where you are, you can track your Google Website Traffic source in sync across all of your devices with our innovative cloud platform.\r\n                    </p></div>");
        builder.CloseElement();
        builder.AddMarkupContent(310, "\r\n\r\n            ");
        OpenFeature(builder, 311, "icon icon-shape text-center pe-0", "Fast-And-Reliable.png", "Lightning Fast Results", "With a few clicks create your campaign and see results");
        builder.AddMarkupContent(323, "\r\n                ");
        builder.AddMarkupContent(324, "<div class=\"ms-4\"><h4>Fast & Reliable</h4>\r\n                    <p>\r\n                        Once activated, jalritor.com's free traffic generator begin to deliver right away and\r\n                        continue to do so for as long as you need them to.\r\n                    </p></div>");
        builder.CloseElement();
        builder.AddMarkupContent(325, "\r\n\r\n            ");
        OpenFeature(builder, 326, "icon icon-shape text-center pe-0", "Fully-Automatic.png", "Self-Learning AI to increase website traffic for free", "We developed a smart self-learning AI");
        builder.AddMarkupContent(338, "\r\n                ");
        builder.AddMarkupContent(339, "<div class=\"ms-4\"><h4>Fully Automatic</h4>\r\n                    <p>\r\n                        Your website will be promoted to thousands of people quickly\r\n                        our unique website traffic generator technology,\r\n                        which will push it to new heights of your promotions.\r\n                    </p></div>");
        builder.CloseElement();
        // Closes the feature column, the second row and the container; the existing comment below
        // covers the section.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        // Closes the section.
        builder.CloseElement();
    }

    /// <summary>
    /// Step 1 is a single static markup string because it has no dynamic parts. Steps 2 to 4 are
    /// built with elements because each contains a link built from AppURL. Steps 2 and 4 put the
    /// card first and the number column after it, while steps 1 and 3 start with an empty column,
    /// which gives the alternating timeline.
    /// </summary>
    private void BuildStepsSection(RenderTreeBuilder builder)
    {
        OpenElementWithClass(builder, 400, "section", "section section-lg pt-3 line-bottom-light mt-5 mb-5 pb-5");
        OpenElementWithClass(builder, 402, "div", "container");
        builder.AddMarkupContent(404, "<div class=\"row justify-content-center mb-5 mb-lg-6\"><div class=\"col-12 col-md-8 text-center\"><h3 class=\"display-4 mb-4\">\r\n                    Get Started In 30 Seconds\r\n                </h3>\r\n                <p class=\"lead\">\r\n                    No need for a credit card or any payments, and the traffic will start to increase in less than 20 minutes after it appears in your Google Analytics.\r\n                </p></div></div>\r\n        ");
        OpenElementWithClass(builder, 405, "div", "row");
        OpenElementWithClass(builder, 407, "div", "timeline timeline-six px-3 px-lg-0");
        builder.AddMarkupContent(409, "<div class=\"row no-gutters\"><div class=\"col-lg\"></div>\r\n                    <div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col\">&nbsp;</div>\r\n                            <div class=\"col\">&nbsp;</div></div>\r\n                        <span class=\"d-none d-lg-block m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">1</span>\r\n                        <div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n                            <div class=\"col\">&nbsp;</div></div></div>\r\n                    <div class=\"col-lg py-2\"><div class=\"card timeline-card bg-soft shadow-soft border-light p-3\"><div class=\"card-body p-4\"><h4 class=\"mb-3\"><span class=\"d-lg-none\">1.</span> Create An Account</h4>\r\n                                <p class=\"my-2\">\r\n                                    Click the SignUp button to become a member\r\n                                </p>\r\n                                <p class=\"my-2\">\r\n                                    Fill in the member profile information form and click Submit\r\n                                </p>\r\n                                <p class=\"my-2\">\r\n                                    Activate your Membership verify your email address from mailbox\r\n                                </p></div></div></div></div>\r\n                ");

        // OpenStepCard opens three nested divs and closes none, using numbers 412 to 417. The
        // three closes after this step's text end the card body, the card and its column, and the
        // next close ends this row.
        OpenElementWithClass(builder, 410, "div", "row no-gutters");
        OpenStepCard(builder, 412, "card left-timeline-card bg-soft shadow-soft border-light p-3");
        builder.AddMarkupContent(418, "<h4 class=\"mb-3\"><span class=\"d-lg-none\">2.</span> Set Up Your Website</h4>\r\n                                ");
        builder.AddMarkupContent(419, "<p class=\"my-2\">\r\n                                    SignIn to our website with your credentials\r\n                                </p>\r\n                                ");
        OpenElementWithClass(builder, 420, "p", "my-2");
        builder.AddMarkupContent(422, "\r\n                                    Enter all the traffic-related information you need to\r\n                                    ");
        // The anchor uses 423 to 427; the close after it ends the paragraph opened at 420.
        AddAnchor(builder, 423, AppURL + "boost-website-traffic", "With Jalritor.com, you will boost website traffic for free.", "\r\n                                        boost your website visits\r\n                                    ");
        builder.CloseElement();
        builder.AddMarkupContent(428, "\r\n                                ");
        builder.AddMarkupContent(429, "<p class=\"my-2\">\r\n                                    Your website gets integrated to the system and made viewable straight away\r\n                                </p>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(430, "\r\n                    ");
        // This markup holds the timeline number column and a trailing empty column, so it must
        // come after the card for the left-hand card layout.
        builder.AddMarkupContent(431, "<div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n                            <div class=\"col\">&nbsp;</div></div>\r\n                        <span class=\"m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">2</span>\r\n                        <div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n                            <div class=\"col\">&nbsp;</div></div></div>\r\n                    <div class=\"col-lg\"></div>");
        builder.CloseElement();
        builder.AddMarkupContent(432, "\r\n                ");

        // Step 3 reverses the order: empty column, then number column, then the card. That is why
        // the card is opened after the markup.
        OpenElementWithClass(builder, 433, "div", "row no-gutters");
        builder.AddMarkupContent(435, "<div class=\"col-lg\"></div>\r\n                    ");
        builder.AddMarkupContent(436, "<div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n                            <div class=\"col\">&nbsp;</div></div>\r\n                        <span class=\"m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">3</span>\r\n                        <div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n                            <div class=\"col\">&nbsp;</div></div></div>\r\n                    ");
        OpenStepCard(builder, 437, "card timeline-card bg-soft shadow-soft border-light p-3");
        builder.AddMarkupContent(443, "<h4 class=\"mb-3\"><span class=\"d-lg-none\">3.</span> Start Earning Credits</h4>\r\n                                ");
        builder.AddMarkupContent(444, "<p class=\"my-2\">\r\n                                    Click on the \"Download & Earn Hits\" Tab\r\n                                </p>\r\n                                ");
        OpenElementWithClass(builder, 445, "p", "my-2");
        builder.AddMarkupContent(447, "\r\n                                    Install our traffic exchange\r\n                                    ");
        AddAnchor(builder, 448, AppURL + "free-website-traffic-bot", "Free SEO Bot Traffic offered by Jalritor.", "\r\n                                        software to earn\r\n                                    ");
        builder.AddMarkupContent(453, "\r\n                                    hits/points/page views\r\n                                ");
        builder.CloseElement();
        builder.AddMarkupContent(454, "\r\n                                ");
        // The text ends with a non-breaking space written as an escape.
        builder.AddMarkupContent(455, "<p class=\"my-2\">\r\n                                    You earn hits for each site you visit, which are then added to your credits for others to view your pages in exchange\u00A0\r\n                                </p>");
        // Closes the card body, the card, its column and then this step's row.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(456, "\r\n                ");

        // Step 4 uses the same left-card layout as step 2.
        OpenElementWithClass(builder, 457, "div", "row no-gutters");
        OpenStepCard(builder, 459, "card left-timeline-card bg-soft shadow-soft border-light p-3");
        builder.AddMarkupContent(465, "<h4 class=\"mb-3\"><span class=\"d-lg-none\">4.</span> Start Receiving Visitors  </h4>\r\n                                ");
        builder.AddMarkupContent(466, "<p class=\"my-2\">\r\n                                    Earned credits from every site that you visit\r\n                                </p>\r\n                                ");
        OpenElementWithClass(builder, 467, "p", "my-2");
        builder.AddMarkupContent(469, "\r\n                                    That's it. We start delivering your traffic immediately and no need to ");
        // This link points at AppURL itself, with no path, so it targets the site root.
        AddAnchor(builder, 470, AppURL, "Premium web traffic exchange that is completely free", "\r\n                                        buy website traffic\r\n                                    ");
        builder.CloseElement();
        builder.AddMarkupContent(475, "\r\n                                ");
        builder.AddMarkupContent(476, "<p class=\"my-2\">\r\n                                    Watch as visitors to your website come from all around the world or the region of your choosing while you sit back and enjoy\r\n                                </p>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(477, "\r\n                    ");
        builder.AddMarkupContent(478, "<div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n                            <div class=\"col\">&nbsp;</div></div>\r\n                        <span class=\"m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">4</span>\r\n                        <div class=\"row h-50\"><div class=\"col\">&nbsp;</div>\r\n                            <div class=\"col\">&nbsp;</div></div></div>\r\n                    <div class=\"col-lg\"></div>");
        // Closes this step's row, then the timeline div, the outer row, the container and the
        // section.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// The intro markup contains its own complete container div. As a result, the row opened next
    /// is a direct child of the section and not of that container, and only two closes are needed
    /// at the end.
    /// </summary>
    private void BuildHowItWorksSection(RenderTreeBuilder builder)
    {
        OpenElementWithClass(builder, 800, "section", "py-5 mt-5");
        builder.AddMarkupContent(802, "<div class=\"container\"><div class=\"row justify-content-center mb-5 mb-lg-6\"><div class=\"col-12 col-md-8 text-center text-dark\"><h3 class=\"display-4 mb-4\">How Does Jalritor Traffic Work?</h3>\r\n                <p class=\"lead\">\r\n                    Jalritor Traffic Exchange makes it very simple to achieve free traffic to your website online.\r\n                    In just minutes, SEO experts, marketers and business owners use our powerful web traffic generator to get google website traffic.\r\n                </p>\r\n                <p class=\"lead mt-3\">\r\n                    Our traffic exchange network was created by experts to save time, and all operations are fully\r\n                    automated with a user-friendly interface that makes it simple to use and gives you the best experience.\r\n                </p></div></div></div>\r\n    ");
        OpenElementWithClass(builder, 803, "div", "row text-center");

        // OpenInfoColumn closes only its icon wrapper and leaves the column and the info div open.
        // It uses numbers 805 to 816, and the two closes after the text end them.
        OpenInfoColumn(builder, 805, "col-lg-4 col-md-6 mb-4 order-0", "Set-up-your-account.png", "Join your account", "Create an account by registering");
        builder.AddMarkupContent(817, "\r\n                ");
        builder.AddMarkupContent(818, "<p class=\"mt-4 mb-2 lead text-dark font-size-23px font-weight-600\">Set up your account</p>\r\n                ");
        builder.OpenElement(819, "p");
        builder.AddMarkupContent(820, "\r\n                    Create an account to ");
        AddAnchor(builder, 821, AppURL + "drive-traffic-to-your-website", "Drive Traffic to Your Website Today", "\r\n                        drive traffic to your website.\r\n                    ");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(826, "\r\n        ");

        OpenInfoColumn(builder, 827, "col-lg-4 col-md-6 mb-4 order-1", "Create-a-campaign.png", "Add your website", "Provide youresource website details");
        builder.AddMarkupContent(839, "\r\n                ");
        builder.AddMarkupContent(840, "<p class=\"mt-4 mb-2 lead text-dark font-size-23px font-weight-600\">Create a campaign</p>\r\n                ");
        builder.AddMarkupContent(841, "<p>\r\n                    Customize your traffic's on-side behaviors down to the last click and session duration.\r\n                </p>");
        builder.CloseElement();
        builder.CloseElement();
        // Empty spacer columns whose order classes, together with those on the info columns, set
        // where each item falls at each breakpoint.
        builder.AddMarkupContent(842, "\r\n        <div class=\"col-lg-4 col-md-3 order-4 order-md-2 order-lg-3\"></div>\r\n\r\n        ");

        // Uses numbers 843 to 854; the markup that follows starts at 855.
        OpenInfoColumn(builder, 843, "col-lg-4 col-md-6 mb-4 order-3 order-md-3 order-lg-2", "Get-instant-delivery.png", "instant traffic delivery", "instantly drive to any website");
        builder.AddMarkupContent(855, "\r\n\r\n                ");
        builder.AddMarkupContent(856, "<p class=\"mt-4 mb-2 lead text-dark font-size-23px font-weight-600\">\r\n                    Get instant delivery\r\n                </p>\r\n                ");
        builder.AddMarkupContent(857, "<p>\r\n                    That's it.\r\n                    We immediately begin delivering your free website traffic. Now, you can check all the website visits in your web analytics.\r\n                </p>");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(858, "\r\n        <div class=\"col-lg-4 col-md-3 order-5 order-md-4 order-lg-4\"></div>");
        // Closes the text-center row and then the section.
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Two columns with order classes: on large screens the text comes first and the image second,
    /// and on small screens the image comes first.
    /// </summary>
    private void BuildSignUpSection(RenderTreeBuilder builder)
    {
        OpenElementWithClass(builder, 1000, "section", "pt-5 pt-md-5");
        OpenElementWithClass(builder, 1002, "div", "container");
        OpenElementWithClass(builder, 1004, "div", "row");
        OpenElementWithClass(builder, 1006, "div", "col-lg-6 ps-0 pe-0 order-1 order-lg-0");
        builder.AddMarkupContent(1008, "<h3 class=\"display-6 text-gradient text-success pb-3\">More traffic could be beneficial for your website!</h3>\r\n                ");
        builder.AddMarkupContent(1009, "<p>\r\n                    You get a fully managed and self-serve website traffic experience to your needs with\r\n                    100% Google Analytics detection, 100% Real and Unique visitors.\r\n                </p>\r\n                ");
        builder.AddMarkupContent(1010, "<p>\r\n                    Acquisition traffic only from carefully vetted, hand-picked advertising agencies and traffic sources of the highest magnitude.\r\n                </p>\r\n                ");
        builder.AddMarkupContent(1011, "<p>\r\n                    We have assisted thousands of clients over the past year, so we probably know how to help our clients to increase blog traffic.\r\n                </p>\r\n                ");
        builder.AddMarkupContent(1012, "<p>\r\n                    We are available to you whenever you need us because we are obsessed with website traffic.\r\n                    Why are we the only web traffic provider you will ever need? Give us a try and find out.\r\n                </p>\r\n                ");
        builder.OpenElement(1013, "a");
        // Another link built from AppURL, so it is relative until initialization sets the base.
        builder.AddAttribute(1014, "href", AppURL + "signup");
        builder.AddAttribute(1015, "title", "Sign up to boost blog views");
        builder.AddAttribute(1016, "class", "btn bg-gradient-success mb-0 ms-lg-auto me-lg-0 me-auto mt-lg-3 mt-3");
        builder.AddContent(1017, "Sign-Up For Free");
        builder.CloseElement();
        // Closes the text column so that the image column becomes its sibling in the same row.
        builder.CloseElement();
        builder.AddMarkupContent(1018, "\r\n            ");
        OpenElementWithClass(builder, 1019, "div", "col-lg-6 text-end d-flex flex-column justify-content-center pe-0 ps-0 ps-lg-2 pt-3 order-0 order-lg-1");
        // AddImage uses six numbers (1021–1026) and closes its own img element. The four closes
        // after it end the image column, the row, the container and the section.
        AddImage(builder, 1021, "Participate-Us-For-Free.svg", "img-fluid", "lazy", "Participate Us For Free", "Take part Us all for Unlimited Traffic");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Uses the numbers from sequence to sequence + 16. The image at sequence + 11 takes six of
    /// them, so a base of 600 ends at 616. The text markup goes in before the image column, and the
    /// five closes at the end unwind everything the helper opened.
    /// </summary>
    private void AddTextImageSection(RenderTreeBuilder builder, int sequence, string textMarkup, string fileName, string alt, string title)
    {
        OpenElementWithClass(builder, sequence, "section", "mt-5");
        OpenElementWithClass(builder, sequence + 2, "div", "container py-5");
        OpenElementWithClass(builder, sequence + 4, "div", "row align-items-center");
        // The text is added as one raw markup frame. It must be a complete, balanced fragment, and
        // Blazor does not diff inside it; a change to it replaces the whole frame.
        builder.AddMarkupContent(sequence + 6, textMarkup);
        OpenElementWithClass(builder, sequence + 7, "div", "col-md-6 order-0 order-lg-1 p-0");
        OpenElementWithClass(builder, sequence + 9, "div", "text-center");
        AddImage(builder, sequence + 11, fileName, "img-fluid max-height-600 mb-3", "lazy", alt, title);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Uses the numbers from sequence to sequence + 17. The image at sequence + 10 takes up to
    /// sequence + 15, so with 630 the range ends at 647. The image column is closed before the text
    /// markup is added, and the text sits beside it in the row.
    /// </summary>
    private void AddImageTextSection(RenderTreeBuilder builder, int sequence, string fileName, string alt, string title, string textMarkup)
    {
        builder.OpenElement(sequence, "section");
        builder.AddAttribute(sequence + 1, "class");
        OpenElementWithClass(builder, sequence + 2, "div", "container py-5");
        OpenElementWithClass(builder, sequence + 4, "div", "row align-items-center");
        OpenElementWithClass(builder, sequence + 6, "div", "col-md-6 p-0");
        OpenElementWithClass(builder, sequence + 8, "div", "blur-shadow-image text-center");
        AddImage(builder, sequence + 10, fileName, "img-fluid max-height-600 mb-3", "lazy", alt, title);
        // Closes the blur-shadow wrapper and the image column, so the text markup after them lands
        // in the row.
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(sequence + 16, "\r\n            ");
        builder.AddMarkupContent(sequence + 17, textMarkup);
        // Closes the row, the container and the section.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Opens three nested divs, adds an image and closes only the inner two. The outer
    /// "info-horizontal" div stays open for the caller to add text to and close. The helper uses
    /// twelve numbers, from sequence to sequence + 11.
    /// </summary>
    private void OpenFeature(RenderTreeBuilder builder, int sequence, string iconShapeClass, string fileName, string alt, string title)
    {
        OpenElementWithClass(builder, sequence, "div", "p-3 info-horizontal d-flex");
        OpenElementWithClass(builder, sequence + 2, "div", "icon icon-xl d-flex align-items-center");
        OpenElementWithClass(builder, sequence + 4, "div", iconShapeClass);
        AddImage(builder, sequence + 6, fileName, "img-fluid", "lazy", alt, title);
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Opens the column, the info div and the icon div, then closes only the icon div after the
    /// image. The caller must add its text and then close two elements. Like OpenFeature it uses
    /// twelve numbers.
    /// </summary>
    private void OpenInfoColumn(RenderTreeBuilder builder, int sequence, string columnClass, string fileName, string alt, string title)
    {
        OpenElementWithClass(builder, sequence, "div", columnClass);
        OpenElementWithClass(builder, sequence + 2, "div", "info");
        OpenElementWithClass(builder, sequence + 4, "div", "icon icon-shape mx-auto w-20 mb-2");
        AddImage(builder, sequence + 6, fileName, "img-fluid mb-6", "lazy", alt, title);
        builder.CloseElement();
    }

    /// <summary>
    /// Opens the step column, the card and the card body and closes none of them, so each caller
    /// needs three closes. It uses six numbers. It can be static because it touches no instance
    /// state.
    /// </summary>
    private static void OpenStepCard(RenderTreeBuilder builder, int sequence, string cardClass)
    {
        OpenElementWithClass(builder, sequence, "div", "col-lg py-2");
        OpenElementWithClass(builder, sequence + 2, "div", cardClass);
        OpenElementWithClass(builder, sequence + 4, "div", "card-body p-4");
    }

    /// <summary>
    /// The only image helper that passes "eager" as the loading value; every other image on this
    /// page uses "lazy". It uses eight numbers: two for the item div and six for the image.
    /// </summary>
    private void AddCarouselItem(RenderTreeBuilder builder, int sequence, string itemClass, string fileName, string alt, string title)
    {
        OpenElementWithClass(builder, sequence, "div", itemClass);
        AddImage(builder, sequence + 2, fileName, "img-fluid", "eager", alt, title);
        builder.CloseElement();
    }

    /// <summary>
    /// The image is set as an inline CSS background URL instead of an img element. The content
    /// markup follows inside the card. It uses four numbers and closes the card div itself.
    /// </summary>
    private void AddBackgroundCard(RenderTreeBuilder builder, int sequence, string fileName, string contentMarkup)
    {
        OpenElementWithClass(builder, sequence, "div", "card bg-cover text-center");
        builder.AddAttribute(sequence + 2, "style", "background-image: url('" + PageImageURL(fileName) + "')");
        builder.AddMarkupContent(sequence + 3, contentMarkup);
        builder.CloseElement();
    }

    /// <summary>
    /// Writes a self-contained img element and uses six consecutive numbers for the element and its
    /// five attributes. Callers therefore reserve sequence to sequence + 5 for each image. The src
    /// always goes through PageImageURL, so callers pass only a file name.
    /// </summary>
    private void AddImage(RenderTreeBuilder builder, int sequence, string fileName, string imageClass, string loading, string alt, string title)
    {
        builder.OpenElement(sequence, "img");
        builder.AddAttribute(sequence + 1, "src", PageImageURL(fileName));
        builder.AddAttribute(sequence + 2, "class", imageClass);
        builder.AddAttribute(sequence + 3, "loading", loading);
        builder.AddAttribute(sequence + 4, "alt", alt);
        builder.AddAttribute(sequence + 5, "title", title);
        builder.CloseElement();
    }

    /// <summary>
    /// Writes a complete anchor and uses five numbers. The content is added as raw markup, so it
    /// may contain whitespace and tags. Every link made here carries the "anchor-hover" class.
    /// </summary>
    private static void AddAnchor(RenderTreeBuilder builder, int sequence, string href, string title, string contentMarkup)
    {
        builder.OpenElement(sequence, "a");
        builder.AddAttribute(sequence + 1, "class", "anchor-hover");
        builder.AddAttribute(sequence + 2, "href", href);
        builder.AddAttribute(sequence + 3, "title", title);
        builder.AddMarkupContent(sequence + 4, contentMarkup);
        builder.CloseElement();
    }

    /// <summary>
    /// Only opens the element and sets its class; the caller must make the matching CloseElement
    /// call. It uses two numbers, which is why callers advance by two after each call.
    /// </summary>
    private static void OpenElementWithClass(RenderTreeBuilder builder, int sequence, string elementName, string cssClass)
    {
        builder.OpenElement(sequence, elementName);
        builder.AddAttribute(sequence + 1, "class", cssClass);
    }

    /// <summary>
    /// Reads "PagesAppURL" on every call and joins it with a fixed folder and the file name. For
    /// example, a base "B/" and the file "Always-In-Sync.png" give
    /// "B/assets/img/get-organic-website-traffic/Always-In-Sync.png".
    /// </summary>
    private string PageImageURL(string fileName)
    {
        return _config["PagesAppURL"] + "assets/img/get-organic-website-traffic/" + fileName;
    }
    #endregion "Markup"


    /// <summary>
    /// The loop starts only on the first render, so the single timer never has two waits in flight;
    /// PeriodicTimer allows only one at a time. The returned task stays pending for as long as the
    /// component lives. Dispose ends the loop, because after the timer is disposed
    /// WaitForNextTickAsync returns false.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender == true)
        {
            while (await periodicTimer.WaitForNextTickAsync())
            {
                // Runs on every four-second tick for as long as the page is shown, not just once.
                await _jsRuntime.InvokeVoidAsync("appController.setupGetOrganicWebsiteTraffic");
            }

        }
    }




    /// <summary>
    /// Reads AppURL before filling the SEO model, because the canonical and see-also URLs are built
    /// by concatenating it. Once this method completes, the framework renders again so that the
    /// head, JSON-LD and links pick up the new values.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        /*^^^ SharedController +controller_ ^^^*/
        _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");
        /*^^^ SharedController -controller_ ^^^*/

        AppURL = _config["AppUrl"];


        // Assigning Publisher.Name directly relies on the Publisher property already being a
        // non-null object after construction.
        WebPageJsonldRM webPageJsonldRM = new WebPageJsonldRM();
        webPageJsonldRM.Name = "Get Free Traffic To Your Website or Blog";
        webPageJsonldRM.Description = "First choice of thousands of webmasters for promotion of their websites which increase the traffic in such a legitimate way";
        webPageJsonldRM.Publisher.Name = "JalriTor.com - The worlds biggest and best traffic exchange service ";
        // Serialized once here. The lambda below captures the resulting string, so every render
        // writes the same JSON without serializing again.
        string webPageJsonldRMString = JsonSerializer.Serialize(webPageJsonldRM);

        // Each invocation writes a script element of type application/ld+json whose body is the
        // JSON added as text content.
        WebPageJSONLD = (builder) =>
        {
            builder.OpenElement(1, "script");
            builder.AddAttribute(1, "type", "application/ld+json");
            builder.AddContent(1, webPageJsonldRMString);
            builder.CloseElement();
        };


        SeoModel.Title = "JalriTor — Real Website Traffic Generator For Free";
        SeoModel.Description = "Your one-stop solution to increase & get the huge amount of free traffic website you always need and boost your visibility with the organic website traffic";
        // Built from AppURL, which is why the assignment from config has to come first.
        SeoModel.CanonicalURL = AppURL + "get-organic-website-traffic";
        SeoModel.SiteName = "You'll gain access to additional features and see an increase in the number of visitors to your links.";
        SeoModel.OgType = "website";
        SeoModel.OgImageURL = _config["PagesAppURL"] + "assets/img/get-organic-website-traffic/Real-Website-Traffic-Generator.jpg";
        SeoModel.OgImageType = "image/jpeg";
        // Height and width are stored as strings, here 660 by 934.
        SeoModel.OgImageHeight = "660";
        SeoModel.OgImageWidth = "934";
        SeoModel.OgImageURLAlt = "The Power Of Traffic At Your Fingertips.";
        // Both lists are appended to, not replaced, so they must exist on a fresh SeoModel.
        // Because this method runs once per component instance, the entries are not duplicated.
        SeoModel.Tags.Add("free traffic website");
        SeoModel.Tags.Add("increase blog traffic");
        SeoModel.Tags.Add("increase website traffic free");
        SeoModel.Tags.Add("google web traffic");
        SeoModel.Tags.Add("blog views");
        // The first see-also entry is this page's own canonical URL; the later ones point to the
        // other pages and the bare site root.
        SeoModel.SeeAlso.Add(AppURL + "get-organic-website-traffic");
        SeoModel.SeeAlso.Add(AppURL + "drive-traffic-to-your-website");
        SeoModel.SeeAlso.Add(AppURL + "get-social-media-traffic");
        SeoModel.SeeAlso.Add(AppURL + "free-website-traffic-bot");
        SeoModel.SeeAlso.Add(AppURL + "boost-website-traffic");
        SeoModel.SeeAlso.Add(AppURL);
        SeoModel.SeeAlso.Add(AppURL + "how-it-works");
        SeoModel.SeeAlso.Add(AppURL + "sitemap");
        SeoModel.SeeAlso.Add(AppURL + "signup");
        SeoModel.SeeAlso.Add(AppURL + "signin");
        SeoModel.SeeAlso.Add(AppURL + "contactus");

        #region "Logging"
        /*^^^ AuthControlStateContainer +apicontroller_ ^^^*/
        try
        {
            // The query fragment starts with "&", so the client is expected to append it to a
            // query string it already builds. A non-success status skips the body entirely, and
            // any exception, including a failed request, is caught by the empty catch.
            // Initialization therefore completes whatever the logging call does.
            HttpResponseMessage apiResponseMessage = await _userAuth_CoreAPI_Client.GetRequestAsync("Infra", "LogScreen", "&url=GetOrganicWebsiteTraffic");
            if (apiResponseMessage.IsSuccessStatusCode)
            {
                string apiResponse = await apiResponseMessage.Content.ReadAsStringAsync();
                // The parsed result is not kept. A body that is not valid JSON for this type
                // throws, and that exception is also absorbed by the catch below.
                JsonSerializer.Deserialize<ReturnStatusResourseModel>(apiResponse);
            }
        }
        catch { }
        /*^^^ AuthControlStateContainer -apicontroller_ ^^^*/
        #endregion "Logging"


    }


    #region "Dispose"
    /// <summary>
    /// Disposing the timer makes the pending WaitForNextTickAsync return false, which ends the loop
    /// in OnAfterRenderAsync and stops the JavaScript calls.
    /// </summary>
    public void Dispose()
    {
        periodicTimer?.Dispose();
    }
    #endregion "Dispose"

}
