/*
 * Renders a public marketing page for the route below, building its HTML by hand through a
 * RenderTreeBuilder instead of Razor markup. OnInitializedAsync does the setup in order: it asks
 * JavaScript for the responsive breakpoint, reads the base URLs from configuration, turns a
 * WebPageJsonldRM into a JSON-LD script fragment, fills the SeoModel that HtmlHead receives, and
 * logs the page view through the core API client, ignoring any failure. BuildRenderTree reads what
 * that method sets: AppURL prefixes each in-site link, the PagesAppURL setting prefixes each image
 * path, and WebPageJSONLD is added only once it exists. The component can render before
 * initialization finishes, so an early pass can show relative links and no structured data, and a
 * later render fills them in.
 */
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalreRio.JalriTor.WebApp.Client.Pages
{
    /// <summary>
    /// The router maps this path to the component. The same path string also appears in the
    /// canonical URL and in one self-link in the intro paragraph, so changing the route means
    /// updating those two places as well.
    /// </summary>
    [Route("/increase-website-traffic-for-free")]
    public class IncreaseWebsiteTraffic : ComponentBase
    {
        /// <summary>
        /// Used only at the end of OnInitializedAsync to send the screen-view log request.
        /// </summary>
        [Inject] private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
        [Inject] private NavigationManager _navManager { get; set; }
        /// <summary>
        /// Supplies both base URLs this page reads: AppUrl for in-site links, the canonical URL and
        /// the see-also list, and PagesAppURL for static images. A missing key makes the indexer
        /// return null. String concatenation treats null as empty, so paths fall back to relative
        /// ones such as assets/img/...
        /// </summary>
        [Inject] private IConfiguration _config { get; set; }
        /// <summary>
        /// Used once during initialization, to call the sharedController.getResponsiveBreakpoint
        /// JavaScript function.
        /// </summary>
        [Inject] private IJSRuntime _jsRuntime { get; set; }


        /// <summary>
        /// Base address for in-site links, set from the AppUrl setting in OnInitializedAsync.
        /// Starting empty keeps every concatenation valid if the page renders before then; for
        /// example, "" + "signup" gives the relative link signup. Values are joined with no
        /// separator, so a base of app/ yields app/signup, while a base of app yields appsignup.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// Holds the string returned by the JavaScript breakpoint call. It stays empty until that
        /// call completes.
        /// </summary>
        protected string _FormControlsSize = string.Empty;

        /// <summary>
        /// Created with the component, so HtmlHead always gets an instance, even on a render before
        /// OnInitializedAsync fills in the title, tags and see-also links. The object is changed in
        /// place and never replaced. Blazor treats a parameter of a reference type like this as
        /// possibly changed on each parent render, so HtmlHead renders again with the filled
        /// values.
        /// </summary>
        public SeoModel SeoModel = new SeoModel();

        /// <summary>
        /// Null until OnInitializedAsync assigns it. BuildRenderTree checks for null before adding
        /// it, so a render during initialization simply leaves out the JSON-LD script.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }

        /// <summary>
        /// Builds the whole page as one flat sequence of frames. Each Open call must be matched by
        /// a Close in the same nesting order; the trailing comments name the element each
        /// CloseElement ends. Removing or moving one Close would shift every later element into the
        /// wrong parent. Sequence numbers are constants tied to each call site and keep rising
        /// through the method, which lets the diff match frames between renders; the gaps, such as
        /// 14 to 17 or 54 to 57, do no harm.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The head component comes first and gets the shared SeoModel. It is rendered on every
            // pass, so it shows whatever OnInitializedAsync has filled in by then.
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", SeoModel);
            builder.CloseComponent();

            // Skipped on any render that happens before OnInitializedAsync assigns the fragment.
            if (WebPageJSONLD != null)
            {
                // The fragment is inserted at sequence 2 as its own region, so the sequence
                // numbers inside it do not clash with those of this method.
                builder.AddContent(2, WebPageJSONLD);
            }

            #region Page Header --->
            // Hero header: a full-width banner whose background image comes from an inline style
            // rather than an img element, with a dark overlay, the title, the subtitle and the
            // sign-up button.
            builder.OpenElement(3, "header");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "page-header min-vh-75 rounded-3 mt-2");
            // The background URL joins the PagesAppURL setting to a fixed relative path. A setting
            // ending in a slash joins cleanly; with no setting, the URL becomes the relative path
            // alone.
            builder.AddAttribute(6, "style", "background-image: url(" + _config["PagesAppURL"] + "assets/img/increase-website-traffic-for-free/increase-website-traffic-for-free-with-jalritor-com.jpg);");
            // AddMarkupContent inserts its string as raw HTML without encoding, so the overlay
            // span and the later headings must be valid markup. AddContent, used for the button
            // label, encodes its text instead.
            builder.AddMarkupContent(7, "<span class=\"mask bg-gradient-dark opacity-8\"></span>\r\n");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "container");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "row justify-content-center");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-lg-6 col-sm-9 text-center mx-auto");
            // The headline, subtitle and prompt are one static markup frame. The diff compares it
            // as a single unit, and it never changes between renders.
            builder.AddMarkupContent(14,
                "<h1 class=\"text-white mb-4\">Increase Website Traffic For Free With Jalritor.com</h1>\r\n" +
                "<h2 class=\"p lead text-white mb-sm-6 mb-4\">\r\n" +
                "Get 1000 free page views with jalritor.com to increase web traffic and build a consistent flow of organic traffic to your site.\r\n" +
                "</h2>\r\n" +
                "<p class=\"text-white h6 mb-2\">Create Free Account Today</p>\r\n");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "d-flex justify-content-center");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "buttons");
            builder.OpenElement(21, "a");
            // The first of the links that depend on AppURL. While AppURL is still empty, it
            // renders as the relative path signup.
            builder.AddAttribute(22, "href", AppURL + "signup");
            builder.AddAttribute(23, "title", "Register to boost your website traffic.");
            builder.AddAttribute(24, "class", "btn bg-gradient-primary mt-2");
            builder.AddContent(25, "Get Started");
            builder.CloseElement(); // a
            builder.CloseElement(); // buttons
            builder.CloseElement(); // d-flex
            builder.CloseElement(); // col
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // page-header
            builder.CloseElement(); // header
            #endregion Page Header <---

            // Whitespace-only markup frames like this one only put line breaks into the HTML
            // output between the blocks.
            builder.AddMarkupContent(26, "\r\n\r\n");

            #region Get Traffic To Your Website --->
            // Main content section: an intro paragraph, an about-us block with a feature list, a
            // benefits block and a maximizing-traffic block. Each block is a row with its own
            // container, and all of them close before the section closes.
            builder.OpenElement(27, "section");
            builder.AddAttribute(28, "class", "py-5 mt-5");
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "container");
            builder.OpenElement(31, "div");
            builder.AddAttribute(32, "class", "row justify-content-center mb-5 mb-lg-6");
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "col-12 col-md-10 col-lg-10 text-center text-dark");
            builder.AddMarkupContent(35, "<h3 class=\"display-4 mb-4\">Get Traffic To Your Website For Free</h3>\r\n");
            builder.OpenElement(36, "p");
            builder.AddAttribute(37, "class", "lead");
            // The line breaks at the edges of these text frames become whitespace around the link
            // in the rendered paragraph. That keeps the linked phrase apart from the words before
            // and after it.
            builder.AddMarkupContent(38, "\r\nIf you are looking for a\r\n");
            builder.OpenElement(39, "a");
            builder.AddAttribute(40, "class", "anchor-hover");
            // Points back to this page's own route, the same address set as the canonical URL in
            // OnInitializedAsync.
            builder.AddAttribute(41, "href", AppURL + "increase-website-traffic-for-free");
            builder.AddAttribute(42, "title", "Use Jalritor.com to Increase Website Traffic");
            builder.AddMarkupContent(43, "\r\nway to increase website traffic\r\n");
            builder.CloseElement(); // a
            builder.AddMarkupContent(44, " or blog views and get more visibility for your business online, then JalriTor.com could be the answer.\r\n");
            builder.CloseElement(); // p
            builder.CloseElement(); // col
            builder.CloseElement(); // row
            builder.CloseElement(); // container

            builder.AddMarkupContent(45, "\r\n\r\n");

            builder.OpenElement(46, "div");
            builder.AddAttribute(47, "class", "row mt-5 pb-0 pb-lg-5");
            builder.OpenElement(48, "div");
            builder.AddAttribute(49, "class", "container");
            builder.OpenElement(50, "div");
            builder.AddAttribute(51, "class", "row");
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "col-lg-6 p-4");
            // Static parts are written as raw markup frames, while elements with a computed
            // attribute, such as the about-us link below, are built with OpenElement and
            // AddAttribute calls.
            builder.AddMarkupContent(54,
                "<h3 class=\"text-gradient text-primary mb-0 mt-2\">Read More About Us</h3>\r\n" +
                "<h3>The Most Important</h3>\r\n" +
                "<h4 class=\"p\">\r\n" +
                "We are the 1st completely traffic exchange service dedicated to giving you the best free page views, increasing traffic to websites for thousands of webmasters.\r\n" +
                "</h4>\r\n");
            builder.OpenElement(57, "a");
            // The about-us link takes its href from AppURL. Its markup child includes the arrow
            // icon, written as raw HTML after the link text.
            builder.AddAttribute(58, "href", AppURL + "about-us");
            builder.AddAttribute(59, "title", "About the Traffic Company Jalritor.com");
            builder.AddAttribute(60, "class", "text-primary icon-move-right");
            builder.AddMarkupContent(61, "\r\nMore about us\r\n<i class=\"fas fa-arrow-right text-sm ms-1\"></i>");
            builder.CloseElement(); // a
            builder.CloseElement(); // col
            builder.AddMarkupContent(62, "\r\n");
            // The right-hand column of four icon rows is fully static, so it is one markup frame
            // that opens and closes its own outer div. The next CloseElement therefore closes the
            // row opened at sequence 50, not this column.
            builder.AddMarkupContent(63,
                "<div class=\"col-lg-6 mt-lg-0 mt-5\">" +
                "<div class=\"p-3 info-horizontal mt-2\"><div class=\"icon icon-shape rounded-circle bg-gradient-primary shadow text-center\"><i class=\"fas fa-users-viewfinder opacity-10\"></i></div>\r\n" +
                "<div class=\"description ps-3 pt-2\"><p class=\"mb-0\">\r\nIncrease the Visibility of Your Site and Attract New Visitors\r\n</p></div></div>\r\n\r\n" +
                "<div class=\"p-3 info-horizontal mt-2\"><div class=\"icon icon-shape rounded-circle bg-gradient-primary shadow text-center\"><i class=\"fas fa-arrow-up-right-dots opacity-10\"></i></div>\r\n" +
                "<div class=\"description ps-3 pt-2\"><p class=\"mb-0\">\r\nImprove SEO Ranking and Drive Organic Traffic to Your Website\r\n</p></div></div>\r\n" +
                "<div class=\"p-3 info-horizontal mt-2\"><div class=\"icon icon-shape rounded-circle bg-gradient-primary shadow text-center\"><i class=\"fas fa-chart-line opacity-10\"></i></div>\r\n" +
                "<div class=\"description ps-3 pt-2\"><p class=\"mb-0\">\r\nUtilize Targeting Strategies for Highly Effective Campaigns\r\n</p></div></div>\r\n" +
                "<div class=\"p-3 info-horizontal mt-2\"><div class=\"icon icon-shape rounded-circle bg-gradient-primary shadow text-center\"><i class=\"fas fa-chart-simple opacity-10\"></i></div>\r\n" +
                "<div class=\"description ps-3 pt-2\"><p class=\"mb-0\">\r\nMonitor Your Progress With Advanced Statistics & Analytics\r\n</p></div></div>" +
                "</div>");
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // row mt-5

            builder.AddMarkupContent(64, "\r\n\r\n\r\n");

            // Benefits block. On large screens the text column comes first and the image second,
            // because of order-lg-1 and order-lg-2. On small screens order-2 and order-1 put the
            // image above the text.
            builder.OpenElement(65, "div");
            builder.AddAttribute(66, "class", "row mt-5 pb-0 pb-lg-5");
            builder.OpenElement(67, "div");
            builder.AddAttribute(68, "class", "container");
            builder.OpenElement(69, "div");
            builder.AddAttribute(70, "class", "row text-center");
            builder.AddMarkupContent(71, "<h3 class=\"mb-0 mt-lg-0 mt-4 text-gradient text-info\">Benefits Of Using Jalritor For Increased Website Traffic</h3>\r\n\r\n");
            // A complete column with its own closing div inside the string, so no CloseElement
            // follows for it.
            builder.AddMarkupContent(72,
                "<div class=\"col-lg-6 col-10 mt-3 mt-lg-4 p-3 d-flex justify-content-center flex-column mx-auto text-lg-start text-center  order-2 order-lg-1\">" +
                "<h4 class=\"p lead \">\r\nJalriTor can help you increase website or blog traffic naturally, quickly and provides 1000 free page views when you sign up with them.\r\n</h4>\r\n" +
                "<p class=\"mt-2\">\r\nThis means that your website or blog will be exposed to more people and have a bigger reach, potentially resulting in more website clicks and conversions.\r\n</p>\r\n" +
                "<p class=\"mt-2\">\r\nWith JalriTor, you are able to target a specific audience who is interested in your topic of discussion, making the chances of finding qualified leads higher than ever before.\r\n</p>\r\n" +
                "<p class=\"mt-2\">\r\nAdditionally, it has an analytics dashboard that provides insight into which pages of your website are performing well and which ones need some improvement.\r\n</p>\r\n" +
                "<p class=\"mt-2\">\r\nThis feature helps you make necessary improvements on the fly so that your customers can get the most out of their experience with your website or blog.\r\n</p>" +
                "</div>\r\n");
            builder.OpenElement(73, "div");
            builder.AddAttribute(74, "class", "col-lg-6 col-12 mx-lg-0 mx-auto px-lg-0 px-md-0 my-auto p-3 mt-3 mt-lg-4 order-1 order-lg-2");
            // loading=lazy lets the browser delay fetching images that are not yet in view. The
            // alt and title attributes carry the descriptive text.
            builder.OpenElement(75, "img");
            builder.AddAttribute(76, "class", "w-100 border-radius-lg shadow");
            builder.AddAttribute(77, "loading", "lazy");
            builder.AddAttribute(78, "alt", "Gaining More Website Traffic with Jalritor.com Has Many Benefits");
            builder.AddAttribute(79, "title", "The Advantages of Using Us to Boost Website Traffic");
            // Prefixed with PagesAppURL like the header background. All images on this page come
            // from the same increase-website-traffic-for-free asset folder.
            builder.AddAttribute(80, "src", _config["PagesAppURL"] + "assets/img/increase-website-traffic-for-free/increase-website-or-blog-traffic.webp");
            builder.CloseElement(); // img
            builder.CloseElement(); // col
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // row mt-5

            builder.AddMarkupContent(81, "\r\n\r\n");

            // Maximizing block. Image column first and text column second at every width, since
            // both sets of order classes match the source order.
            builder.OpenElement(82, "div");
            builder.AddAttribute(83, "class", "row mt-5 pb-0 pb-lg-5");
            builder.OpenElement(84, "div");
            builder.AddAttribute(85, "class", "container");
            builder.OpenElement(86, "div");
            builder.AddAttribute(87, "class", "row text-center");
            builder.AddMarkupContent(88, "<h3 class=\"mb-0 mt-lg-0 mt-4 text-gradient text-primary\">Maximizing Your Website Traffic With Jalritor</h3>\r\n\r\n");
            builder.OpenElement(89, "div");
            builder.AddAttribute(90, "class", "col-lg-6 col-12 mx-lg-0 mx-auto px-lg-0 px-md-0 my-auto p-3 mt-3 mt-lg-4 order-1 order-lg-1");
            builder.OpenElement(91, "img");
            builder.AddAttribute(92, "class", "w-100 border-radius-lg shadow");
            builder.AddAttribute(93, "loading", "lazy");
            builder.AddAttribute(94, "alt", "Jalritor.com Can Increase the Traffic to Your Website");
            builder.AddAttribute(95, "title", "With JalriTor, The Free Premium Web Traffic Exchange, Unleash the Potential of Your Website.");
            builder.AddAttribute(96, "src", _config["PagesAppURL"] + "assets/img/increase-website-traffic-for-free/Jalritor-Maximizing-Your-Website-Traffic.webp");
            builder.CloseElement(); // img
            builder.CloseElement(); // col
            builder.AddMarkupContent(97, "\r\n\r\n");
            builder.OpenElement(98, "div");
            builder.AddAttribute(99, "class", "col-lg-6 col-10 p-3 d-flex justify-content-center flex-column mx-auto text-lg-start text-center mt-3 mt-lg-4 order-2 order-lg-2");
            builder.AddMarkupContent(100, "<h4 class=\"p lead \">\r\nMaximizing website traffic can be difficult, but with JalriTor it’s a lot easier to achieve.\r\n</h4>\r\n");
            builder.OpenElement(101, "p");
            builder.AddAttribute(102, "class", "mt-2");
            // This paragraph wraps text around an inline link, so it is built as an element with
            // three children: the leading text, the anchor and the trailing text.
            builder.AddMarkupContent(103, "\r\nJalriTor provides 1000 free page views to help ");
            builder.OpenElement(104, "a");
            builder.AddAttribute(105, "class", "anchor-hover");
            builder.AddAttribute(106, "href", AppURL + "signup");
            builder.AddAttribute(107, "title", "Get Started With Jalritor.com");
            builder.AddMarkupContent(108, "\r\nyou get started,\r\n");
            builder.CloseElement(); // a
            builder.AddMarkupContent(109, " and after that you can use the powerful\r\ntools like to increase your website traffic.\r\n");
            builder.CloseElement(); // p
            builder.AddMarkupContent(110, "\r\n");
            // Static feature list written as raw markup. Any angle bracket or entity added to an
            // item would be parsed as HTML rather than shown as text.
            builder.AddMarkupContent(111,
                "<ul class=\"mt-2 m-auto\"><li class=\"mb-2\">Keyword targeting</li>\r\n" +
                "<li class=\"mb-2\">SEO scan report for content optimization</li>\r\n" +
                "<li class=\"mb-2\">24/7 Professional Support</li>\r\n" +
                "<li class=\"mb-2\">Web tools available online for no cost</li></ul>\r\n\r\n");
            builder.OpenElement(112, "p");
            builder.AddAttribute(113, "class", "mt-2");
            builder.AddMarkupContent(114, "\r\nWith ");
            builder.OpenElement(115, "a");
            builder.AddAttribute(116, "class", "anchor-hover");
            // The bare AppURL points at the site root. The same value is also added to SeeAlso on
            // its own.
            builder.AddAttribute(117, "href", AppURL);
            builder.AddAttribute(118, "title", "Premium web traffic exchange that is completely free");
            builder.AddMarkupContent(119, "\r\nJalriTor you can easily\r\n");
            builder.CloseElement(); // a
            builder.AddMarkupContent(120, " identify popular topics on social media platforms for which you can create content and projects that will leverage high organic search engine rankings.\r\n");
            builder.CloseElement(); // p
            builder.AddMarkupContent(121, "\r\n");
            builder.AddMarkupContent(122,
                "<p class=\"mt-2\">\r\nThis way, your website or blog will have an increased chance of being seen by thousands of prospective customers.\r\n</p>\r\n" +
                "<p class=\"blockquote my-3 ps-2\"><span class=\"text-bold\">\r\n“Try JalriTor today and see how much website traffic you can generate!”\r\n</span></p>");
            builder.CloseElement(); // col
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // row mt-5
            builder.CloseElement(); // section
            #endregion Get Traffic To Your Website <---

            builder.AddMarkupContent(124, "\r\n\r\n");

            #region Sign Up Steps --->
            // Sign-up steps laid out as a vertical timeline of five rows. Steps 1, 3 and 5 put the
            // card in the first column and leave the last column empty; steps 2 and 4 do the
            // opposite, which gives the alternating sides. The middle column holding the step
            // number carries d-none d-lg-flex, so the numbers show only on large screens.
            builder.OpenElement(125, "section");
            builder.AddAttribute(126, "class", "section section-lg pt-3 line-bottom-light mb-5 pb-5");
            builder.OpenElement(127, "div");
            builder.AddAttribute(128, "class", "container");
            builder.AddMarkupContent(129,
                "<div class=\"row justify-content-center mb-5 mb-lg-6\"><div class=\"col-12 text-center\">" +
                "<h3 class=\"mb-0 mt-lg-0 mt-4 text-gradient text-success\">Step-By-Step Sign Up Process To Get Started On Jalritor</h3>\r\n\r\n" +
                "<h4 class=\"lead p mt-3\">\r\nGetting started with JalriTor is simple and easy! All you need to do is create an account by following these simple steps:\r\n</h4>" +
                "</div></div>\r\n");
            builder.OpenElement(130, "div");
            builder.AddAttribute(131, "class", "row");
            builder.OpenElement(132, "div");
            builder.AddAttribute(133, "class", "timeline timeline-six px-3 px-lg-0 text-dark");
            // Steps 1 to 4 are each one self-contained markup frame that opens and closes its own
            // row, so they need no element calls or CloseElement.
            builder.AddMarkupContent(134,
                "<div class=\"row no-gutters\"><div class=\"col-lg py-2\"><div class=\"card left-timeline-card bg-soft shadow-soft border-light p-3\"><div class=\"card-body p-4\">" +
                "<p class=\"my-2\">\r\nGo to jalritor.com website.\r\n</p>\r\n" +
                "<p class=\"my-2\">\r\nClick the 'Sign Up' button on the top right of the page header.\r\n</p></div></div></div>\r\n" +
                "<div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div>\r\n" +
                "<span class=\"m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">1</span>\r\n" +
                "<div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div></div>\r\n" +
                "<div class=\"col-lg\"></div></div>\r\n\r\n");
            // In the rows with the card on the right, the number span also has d-none d-lg-block,
            // on top of the hidden column that holds it.
            builder.AddMarkupContent(135,
                "<div class=\"row no-gutters\"><div class=\"col-lg\"></div>\r\n" +
                "<div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div>\r\n" +
                "<span class=\"d-none d-lg-block m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">2</span>\r\n" +
                "<div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div></div>\r\n" +
                "<div class=\"col-lg py-2\"><div class=\"card timeline-card bg-soft shadow-soft border-light p-3\"><div class=\"card-body p-4\">" +
                "<p class=\"my-2\">\r\nProvide your name, email address, and a password for your new account.\r\n</p>\r\n" +
                "<p class=\"my-2\">\r\nClick 'Create Account'.\r\n</p></div></div></div></div>\r\n\r\n");
            builder.AddMarkupContent(136,
                "<div class=\"row no-gutters\"><div class=\"col-lg py-2\"><div class=\"card left-timeline-card bg-soft shadow-soft border-light p-3\"><div class=\"card-body p-4\">" +
                "<p class=\"my-2\">\r\nYou'll then receive an email confirmation from us.\r\n</p>\r\n" +
                "<p class=\"my-2\">\r\nMake sure to click on the link in that email to activate your account before continuing!\r\n</p></div></div></div>\r\n" +
                "<div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div>\r\n" +
                "<span class=\"m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">3</span>" +
                "<div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div></div>\r\n" +
                "<div class=\"col-lg\"></div></div>\r\n\r\n");
            builder.AddMarkupContent(137,
                "<div class=\"row no-gutters\"><div class=\"col-lg\"></div>\r\n" +
                "<div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div>\r\n" +
                "<span class=\"d-none d-lg-block m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">4</span>\r\n" +
                "<div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div></div>\r\n" +
                "<div class=\"col-lg py-2\"><div class=\"card timeline-card bg-soft shadow-soft border-light p-3\"><div class=\"card-body p-4\">" +
                "<p class=\"my-2\">\r\nUpon activation, you can begin using JalriTor's services immediately.\r\n</p>\r\n" +
                "<p class=\"my-2\">\r\nNo payment required!\r\n</p></div></div></div></div>\r\n\r\n");
            // Unlike steps 1 to 4, step 5 is built with element calls, and its link takes its href
            // from AppURL. The number column and the empty column after the card are raw markup.
            builder.OpenElement(138, "div");
            builder.AddAttribute(139, "class", "row no-gutters");
            builder.OpenElement(140, "div");
            builder.AddAttribute(141, "class", "col-lg py-2");
            builder.OpenElement(142, "div");
            builder.AddAttribute(143, "class", "card left-timeline-card bg-soft shadow-soft border-light p-3");
            builder.OpenElement(144, "div");
            builder.AddAttribute(145, "class", "card-body p-4");
            builder.AddMarkupContent(146, "<p class=\"my-2\">\r\nJust select which type of page view you would like.\r\n</p>\r\n");
            builder.OpenElement(147, "p");
            builder.AddAttribute(148, "class", "my-2");
            builder.AddMarkupContent(149, "\r\nStart getting more website or ");
            builder.OpenElement(150, "a");
            builder.AddAttribute(151, "class", "anchor-hover");
            builder.AddAttribute(152, "href", AppURL + "get-organic-website-traffic");
            builder.AddAttribute(153, "title", "Best Free Website Traffic Generator");
            builder.AddMarkupContent(154, "\r\npage traffic organically\r\n");
            builder.CloseElement(); // a
            builder.AddMarkupContent(155, " today!\r\n");
            builder.CloseElement(); // p
            builder.CloseElement(); // card-body
            builder.CloseElement(); // card
            builder.CloseElement(); // col-lg
            builder.AddMarkupContent(156, "\r\n");
            // This frame holds two sibling columns, the number column and the empty right column,
            // both closed inside the string. The following CloseElement ends the row opened at
            // sequence 138.
            builder.AddMarkupContent(157,
                "<div class=\"col-lg-1 text-center flex-column d-none d-lg-flex\"><div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div>\r\n" +
                "<span class=\"m-4 m-lg-2 m-xl-4 h4 lh-200 dot-separator bg-soft shadow-soft border border-light text-primary timeline-number rounded-3\">5</span>\r\n" +
                "<div class=\"row h-50\"><div class=\"col middle-line\">&nbsp;</div>\r\n<div class=\"col\">&nbsp;</div></div></div>\r\n" +
                "<div class=\"col-lg\"></div>");
            builder.CloseElement(); // row no-gutters
            builder.CloseElement(); // timeline
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // section
            #endregion Sign Up Steps <---

            builder.AddMarkupContent(158, "\r\n\r\n\r\n");

            #region Get Traffic To Any Website --->
            // The whole Get Traffic To Any Website section, including its section tag, is one
            // static markup frame with three cards for blog, e-commerce and general traffic.
            // Nothing in it depends on configuration or AppURL.
            builder.AddMarkupContent(159,
                "<section class=\"mt-5\"><div class=\"container py-5\"><div class=\"row\"><div class=\"col-lg-8 mx-auto text-center pb-4\"><h3>Get Traffic To Any Website</h3>\r\n" +
                "<h4 class=\"lead p\">Any website can increase its traffic, even with the help of our free projects. Are you looking for free traffic-generating strategies for your website? Take a look at our free traffic projects.</h4></div></div>\r\n" +
                "<div class=\"row\">" +
                "<div class=\"col-lg-4 col-md-6\"><div class=\"p-3 text-center\"><div class=\"icon icon-shape bg-gradient-primary shadow mx-auto\"><i class=\"fa-solid fa-blog\"></i></div>\r\n" +
                "<h5 class=\"mt-4\">Blog Traffic</h5>\r\n" +
                "<p>\r\nIncrease the traffic to your blog within days and your online blog will receive millions of new & authentic visitors.\r\n</p></div></div>\r\n" +
                "<div class=\"col-lg-4 col-md-6\"><div class=\"p-3 text-center\"><div class=\"icon icon-shape bg-gradient-info shadow mx-auto\"><i class=\"fa-brands fa-shopify\"></i></div>\r\n" +
                "<h5 class=\"mt-4\">e-Commerce Traffic</h5>\r\n" +
                "<p>\r\nYou can use your online store with us, in order to increase traffic to your e-commerce website.\r\n" +
                "Get thousands of new page views, but we do not work with affiliate links.\r\n</p></div></div>\r\n" +
                "<div class=\"col-lg-4 col-md-6 mx-md-auto\"><div class=\"p-3 text-center\"><div class=\"icon icon-shape bg-gradient-warning shadow mx-auto\"><i class=\"fa-solid fa-chart-area\"></i></div>\r\n" +
                "<h5 class=\"mt-4\">Easy Free Traffic</h5>\r\n" +
                "<p>\r\nCreate an account, submit and attract millions of visitors to your website, domain or URL.\r\n" +
                "In just a few minutes, you'll notice an increase in your traffic reports when you open Google Analytics.\r\n</p></div></div>" +
                "</div></div></section>\r\n\r\n");
            #endregion Get Traffic To Any Website <---

            #region Advanced Tools --->
            // Advanced tools block. On large screens the text column is first and the image
            // second, because of order-lg-0 and order-lg-1. On smaller screens order-0 and order-1
            // put the image above the text.
            builder.OpenElement(160, "section");
            builder.AddAttribute(161, "class", "mt-5");
            builder.OpenElement(162, "div");
            builder.AddAttribute(163, "class", "container py-5");
            builder.OpenElement(164, "div");
            builder.AddAttribute(165, "class", "row align-items-center");
            builder.OpenElement(166, "div");
            builder.AddAttribute(167, "class", "col-md-6 mb-md-0 mb-4 order-1 order-lg-0");
            builder.AddMarkupContent(168, "<h3>\r\nUtilizing Advanced Tools To Optimize Results\r\n</h3>\r\n");
            // Built as an element because its heading text wraps a link whose href comes from
            // AppURL. The p class styles the h4 like a lead paragraph.
            builder.OpenElement(169, "h4");
            builder.AddAttribute(170, "class", "p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4");
            builder.AddMarkupContent(171, "\r\nJalriTor is an\r\n");
            builder.OpenElement(172, "a");
            builder.AddAttribute(173, "class", "anchor-hover");
            builder.AddAttribute(174, "href", AppURL + "free-website-traffic-bot");
            builder.AddAttribute(175, "title", "Utilize Jalritor's Free SEO Bot for Increased Website Traffic");
            builder.AddMarkupContent(176, "\r\ninvaluable tool for\r\n");
            builder.CloseElement(); // a
            builder.AddMarkupContent(177, "\r\noptimizing website or blog traffic.\r\n");
            builder.CloseElement(); // h4
            builder.AddMarkupContent(178, "\r\n\r\n");
            builder.AddMarkupContent(179,
                "<p class=\"mb-md-4 mb-3\">\r\nIt offers advanced tools to help increase visibility, including personalization and optimization techniques that can be tailored to your specific needs.\r\n</p>\r\n" +
                "<p class=\"mb-md-4 mb-3\">\r\nBy utilizing these tools, you can target users who are more likely to engage with your website or blog content and improve the overall performance of your site.\r\n</p>\r\n" +
                "<p class=\"mb-md-4 mb-3\">\r\nWith JalriTor, you can get 1000 free page views just by signing up, which means that you can start seeing results almost immediately!\r\n</p>");
            builder.CloseElement(); // col
            builder.AddMarkupContent(182, "\r\n");
            builder.OpenElement(183, "div");
            builder.AddAttribute(184, "class", "col-md-6 order-0 order-lg-1 p-0");
            builder.OpenElement(185, "div");
            builder.AddAttribute(186, "class", "text-center");
            builder.OpenElement(187, "img");
            builder.AddAttribute(188, "src", _config["PagesAppURL"] + "assets/img/increase-website-traffic-for-free/Use-Our-Advanced-Tools-To-Optimize-Results.webp");
            builder.AddAttribute(189, "class", "img-fluid max-height-600 mb-3");
            builder.AddAttribute(190, "loading", "lazy");
            builder.AddAttribute(191, "alt", "interact with the content on your website or blog");
            builder.AddAttribute(192, "title", "It provides advanced tools for increasing visibility, such as customised and\u00A0optimization\u00A0techniques.");
            builder.CloseElement(); // img
            builder.CloseElement(); // text-center
            builder.CloseElement(); // col
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // section
            #endregion Advanced Tools <---

            builder.AddMarkupContent(193, "\r\n\r\n");

            #region Tracking Growth --->
            // Tracking growth block. The image column comes before the text column and has no
            // order classes, so the source order holds at every width.
            builder.OpenElement(194, "section");
            builder.AddAttribute(195, "class");
            builder.OpenElement(196, "div");
            builder.AddAttribute(197, "class", "container py-5");
            builder.OpenElement(198, "div");
            builder.AddAttribute(199, "class", "row align-items-center");
            builder.OpenElement(200, "div");
            builder.AddAttribute(201, "class", "col-md-6 p-0");
            builder.OpenElement(202, "div");
            builder.AddAttribute(203, "class", "blur-shadow-image text-center");
            builder.OpenElement(204, "img");
            // Another PagesAppURL-prefixed image from the same asset folder.
            builder.AddAttribute(205, "src", _config["PagesAppURL"] + "assets/img/increase-website-traffic-for-free/Tracking-Growth-of-Your-Website-Visitors.webp");
            builder.AddAttribute(206, "class", "img-fluid max-height-600 mb-3");
            builder.AddAttribute(207, "loading", "lazy");
            builder.AddAttribute(208, "alt", "Tools for Advanced Statistics and Analytics");
            builder.AddAttribute(209, "title", "Get detailed information about page views, referrals, and search engine results. ");
            builder.CloseElement(); // img
            builder.CloseElement(); // blur-shadow-image
            builder.CloseElement(); // col
            builder.AddMarkupContent(210, "\r\n");
            builder.OpenElement(211, "div");
            builder.AddAttribute(212, "class", "col-md-6 mb-md-0 mb-4");
            // The heading, subtitle and first paragraph are one static markup frame. The second
            // paragraph follows as elements because it holds a link built from AppURL.
            builder.AddMarkupContent(213,
                "<h3>\r\nTracking the Growth of Your Website Visitors\r\n</h3>\r\n" +
                "<h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\nMonitor Your Progress With Our Advanced Statistics & Analytics Tools\r\n</h4>\r\n" +
                "<p class=\"mb-md-4 mb-3\">\r\nWith detailed insights into page views, referrals, search engine results and more, these tools will help you to understand exactly what content is resonating with your audience and how to reach even more visitors.\r\n</p>\r\n");
            builder.OpenElement(216, "p");
            builder.AddAttribute(217, "class", "mb-md-4 mb-3");
            builder.AddMarkupContent(218, "\r\nTrack changes over time, measure your success, and identify areas of improvement so that you can naturally\r\n");
            builder.OpenElement(219, "a");
            builder.AddAttribute(220, "class", "anchor-hover");
            builder.AddAttribute(221, "href", AppURL + "drive-traffic-to-your-website");
            builder.AddAttribute(222, "title", "Drive Traffic to Your Website Today");
            builder.AddMarkupContent(223, "\r\ndrive website traffic\r\n");
            builder.CloseElement(); // a
            builder.AddMarkupContent(224, " & improve video, YouTube and blog views with jalritor.com—all while getting 1000 free page views!\r\n");
            builder.CloseElement(); // p
            builder.CloseElement(); // col
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // section
            #endregion Tracking Growth <---

            builder.AddMarkupContent(225, "\r\n\r\n");

            #region Expanding Reach --->
            // Expanding reach block, laid out like the advanced tools block: text then image on
            // large screens, and image first on small screens through the order classes.
            builder.OpenElement(226, "section");
            builder.AddAttribute(227, "class", "mt-5");
            builder.OpenElement(228, "div");
            builder.AddAttribute(229, "class", "container py-5");
            builder.OpenElement(230, "div");
            builder.AddAttribute(231, "class", "row align-items-center");
            builder.OpenElement(232, "div");
            builder.AddAttribute(233, "class", "col-md-6 mb-md-0 mb-4 order-1 order-lg-0");
            builder.AddMarkupContent(234,
                "<h3>\r\nExpanding Reach Through Other Free Web Traffic Sources\r\n</h3>\r\n" +
                "<h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\nDevelop Results With JalriTor That Connects With Real Audience\r\n</h4>\r\n" +
                "<p class=\"mb-md-4 mb-3\">\r\nWith jalritor.com, you can increase website or blog traffic naturally with one thousand free page views.\r\n</p>\r\n" +
                "<p class=\"mb-md-4 mb-3\">\r\nBut why stop there? By expanding reach through other free web traffic sources, you can extend the reach of your content even further.\r\n</p>\r\n");
            builder.OpenElement(238, "p");
            builder.AddAttribute(239, "class", "mb-md-4 mb-3");
            builder.AddMarkupContent(240, "\r\nFrom submitting to relevant directories and leveraging\r\n");
            builder.OpenElement(241, "a");
            builder.AddAttribute(242, "class", "anchor-hover");
            // Links to the social media traffic page, which also appears in the SeeAlso list.
            builder.AddAttribute(243, "href", AppURL + "get-social-media-traffic");
            builder.AddAttribute(244, "title", "Increase Social Traffic Towards Your Website");
            builder.AddMarkupContent(245, "\r\nsocial media platforms\r\n");
            builder.CloseElement(); // a
            builder.AddMarkupContent(246, " to using email marketing campaigns and participating in forums, there are numerous ways to explore for increased visibility and engagement online.\r\n");
            builder.CloseElement(); // p
            builder.AddMarkupContent(247, "\r\n");
            builder.AddMarkupContent(248, "<p class=\"mb-md-4 mb-3\">\r\nKeep in mind that constantly monitoring analytics and assessing user feedback will help you identify what works best for your specific goals.\r\n</p>");
            builder.CloseElement(); // col
            builder.AddMarkupContent(249, "\r\n");
            builder.OpenElement(250, "div");
            builder.AddAttribute(251, "class", "col-md-6 order-0 order-lg-1 p-0");
            builder.OpenElement(252, "div");
            builder.AddAttribute(253, "class", "text-center");
            builder.OpenElement(254, "img");
            // The page's last image, again prefixed with PagesAppURL. After the section below
            // closes, every element opened in this method has been closed.
            builder.AddAttribute(255, "src", _config["PagesAppURL"] + "assets/img/increase-website-traffic-for-free/Expanding-Website-Reach-Through-Jalritor.webp");
            builder.AddAttribute(256, "class", "img-fluid max-height-600 mb-3");
            builder.AddAttribute(257, "loading", "lazy");
            builder.AddAttribute(258, "alt", "Increasing the Visibility of Your Website");
            builder.AddAttribute(259, "title", "extending reach via additional free web traffic sources");
            builder.CloseElement(); // img
            builder.CloseElement(); // text-center
            builder.CloseElement(); // col
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // section
            #endregion Expanding Reach <---
        }

        /// <summary>
        /// ComponentBase runs this once per component instance. The steps go in a fixed order:
        /// breakpoint lookup, configuration, JSON-LD, SEO data, then logging. Only the logging call
        /// sits inside try/catch, so an exception from the JavaScript call or the serializer ends
        /// the method early and leaves the later fields at their defaults.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // If this call does not complete at once, ComponentBase renders the page while
            // awaiting it, with AppURL still empty and WebPageJSONLD still null. The null check
            // and empty defaults in BuildRenderTree cover that pass.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            // Read after the JavaScript await, so only renders after that point use this value in
            // links and in the SEO data.
            AppURL = _config["AppUrl"];

            // Describes the page as structured data. Name, Description and Publisher.Name are the
            // only values set here before serialization.
            WebPageJsonldRM objWebPageJsonldRM = new WebPageJsonldRM();
            objWebPageJsonldRM.Name = "Unlock the Potential of JalriTor for Free With Premium Web Traffic Exchange";
            objWebPageJsonldRM.Description = "JalriTor provides a step-by-step guide for signing up so getting started is easy. Once set up, you can expand reach through other free web traffic sources like Facebook ads or content promotion tactics.";
            objWebPageJsonldRM.Publisher.Name = "JalriTor.com - Increasing Organic Traffic Through Search Engine Optimization (SEO) Strategies";


            var webPageJsonldRMString = JsonSerializer.Serialize(objWebPageJsonldRM);

            // The fragment writes a script element with type application/ld+json. The browser
            // treats that content as data and does not run it as JavaScript, and AddContent sets
            // the JSON as the element's text.
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
            };

            #region SEO Meta Data --->
            // These assignments change the instance created with the component, which HtmlHead
            // already holds, so the next render passes the filled model to it.
            SeoModel.Title = "Use JalriTor for Increasing Your Website's Traffic";
            SeoModel.Description = "JalriTor.com's benefits organic search engine rankings, improved conversion rates and ROI, promote your brand to larger audience & get long term success!";

            // Points at this page's own route, built from AppURL with no separator, so it depends
            // on the setting ending in a slash.
            SeoModel.CanonicalURL = AppURL + "increase-website-traffic-for-free";
            SeoModel.SiteName = "JalriTor can be a great tool to help you increase your website or blog traffic naturally.";
            SeoModel.OgType = "website";
            SeoModel.OgImageURL = _config["PagesAppURL"] + "assets/img/increase-website-traffic-for-free/increase-traffic-to-your-website.webp";
            SeoModel.OgImageType = "image/webp";
            // Kept as strings, 1080 high by 1920 wide, describing the og image file passed to the
            // head component.
            SeoModel.OgImageHeight = "1080";
            SeoModel.OgImageWidth = "1920";
            SeoModel.OgImageURLAlt = "Benefits Gained from Using JalriTor for Free Premium Web Traffic Exchange.";

            // Tags are appended to the model's collection, not replaced. Because this method runs
            // once per instance, each tag is added once.
            SeoModel.Tags.Add("increase website traffic");
            SeoModel.Tags.Add("increase blog traffic");
            SeoModel.Tags.Add("increase website traffic free");
            SeoModel.Tags.Add("building web traffic");
            SeoModel.Tags.Add("get more traffic");

            // Related pages, all built from AppURL. The entry added as AppURL alone is the site
            // root.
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
            #endregion SEO Meta Data <---

            #region.....API Call to Log Screen View.........
            // Screen-view logging comes last and is isolated. Any exception, such as a network
            // failure or a JsonException from a malformed body, is caught and dropped, so it does
            // not stop the page. A non-success status is simply skipped.
            try
            {
                // The third argument is passed as a prepared query fragment that starts with an
                // ampersand. How it is combined with the first two arguments is decided by the
                // client.
                HttpResponseMessage httpResponseMessage = await _userAuth_CoreAPI_Client.GetRequestAsync("Infra", "LogScreen", "&url=Increase-Website-Traffic");
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    // The body is read and parsed only when the status code indicates success.
                    var httpResponseBody = await httpResponseMessage.Content.ReadAsStringAsync();
                    var ReturnStatus = JsonSerializer.Deserialize<ReturnStatusResourseModel>(httpResponseBody);
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
    }
}
