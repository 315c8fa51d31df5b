/*
 * Renders a static marketing landing page as a hand-built render tree. On initialization it also
 * fills in the page's SEO data, builds a JSON-LD script fragment and logs the visit.
 * OnInitializedAsync reads the AppUrl setting, builds the JSON-LD fragment and populates SeoModel.
 * BuildRenderTree reads PagesAppURL itself on every render and passes SeoModel to HtmlHead. Fixed
 * text blocks go out as raw markup strings, while elements that hold or contain a configured URL
 * are built call by call so the URL can be joined in. The first await in OnInitializedAsync hands
 * control to the framework, so the page renders once with an empty AppURL, an empty SeoModel and
 * no JSON-LD, and renders again with the filled values only after the whole method, logging
 * request included, has finished.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.JSInterop;
using Microsoft.Extensions.Configuration;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages
{
    /// <summary>
    /// The router maps /boost-website-traffic to this component; CanonicalURL in OnInitializedAsync
    /// repeats the same path without its leading slash, so the two must change together.
    /// </summary>
    [Route("/boost-website-traffic")]
    public class BoostWebsiteTraffic : ComponentBase
    {
        /// <summary>
        /// Source of both base URLs: AppUrl, read once during initialization, and PagesAppURL, read
        /// on every render and again for the image in SeoModel. A missing key makes the indexer
        /// return null, which string concatenation treats as empty, so links fall back to relative
        /// paths such as "signup".
        /// </summary>
        [Inject]
        private Microsoft.Extensions.Configuration.IConfiguration _config { get; set; }

        /// <summary>
        /// Used for one call to the page's global sharedController.getResponsiveBreakpoint
        /// function; that call sits outside the try block in OnInitializedAsync, so if it throws,
        /// initialization stops before AppURL or any SEO value is set.
        /// </summary>
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        /// <summary>
        /// Client for the core API; OnInitializedAsync uses its GetRequestAsync once, as its last
        /// step, to record the page visit.
        /// </summary>
        [Inject]
        private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }

        [Inject]
        private NavigationManager _navManager { get; set; }

        /// <summary>
        /// Base for every in-site link and for CanonicalURL and SeeAlso. It is empty until
        /// OnInitializedAsync reads AppUrl, so the first render emits relative hrefs such as
        /// "signup". Paths are appended with no separator, so the configured value must end in "/":
        /// a base of B/ gives B/signup, while a base of B gives Bsignup.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// Holds the string returned by sharedController.getResponsiveBreakpoint; it starts empty
        /// and is the first thing OnInitializedAsync assigns.
        /// </summary>
        protected string _FormControlsSize = string.Empty;

        /// <summary>
        /// One instance for the component's whole lifetime, filled in place by OnInitializedAsync
        /// and passed by reference to HtmlHead. The reference never changes, yet HtmlHead still
        /// sees the new values because Blazor treats parameters of non-primitive types as possibly
        /// changed on every parent render.
        /// </summary>
        public SeoModel SeoModel = new SeoModel();

        /// <summary>
        /// Null until OnInitializedAsync assigns it, which makes BuildRenderTree leave out the
        /// JSON-LD script on the first render.
        /// </summary>
        protected RenderFragment? WebPageJSONLD { get; set; }

        /// <summary>
        /// Every frame uses a literal sequence number, rising through the method from 0 to 296. The
        /// diff pairs frames across renders by these numbers, so a new call needs an unused number
        /// that keeps the order (gaps are allowed), and the numbers must never be computed at run
        /// time. Each OpenElement or OpenComponent needs its CloseElement or CloseComponent at the
        /// matching depth, or every frame after it nests under the wrong parent.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Read on every render rather than cached, so image and background URLs follow the
            // current configuration. Like AppUrl it must end in "/", because asset paths are
            // appended to it directly.
            string pagesAppURL = _config["PagesAppURL"];

            // The parameter name SeoModelData must match a parameter declared on HtmlHead; Blazor
            // throws when it assigns a parameter name the component does not declare.
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", SeoModel);
            builder.CloseComponent();

            // AddContent with a RenderFragment inserts the fragment's frames as a separate region,
            // so the fragment's own sequence numbers do not collide with this method's. The null
            // check covers the first render, which happens before OnInitializedAsync has assigned
            // the fragment.
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }

            #region "Header"
            // The header stays open past the six closes below, so the wave markup after them lands
            // inside it as a sibling of the page-header div.
            builder.OpenElement(3, "header");
            builder.AddAttribute(4, "class", "position-relative mt-3");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "page-header min-vh-75 rounded-3");
            // The hero image is set through inline CSS rather than an img element, so it gets none
            // of the lazy loading used by the images further down. If PagesAppURL is missing,
            // url() falls back to a path relative to the current document.
            builder.AddAttribute(7, "style", "background-image: url(" + pagesAppURL + "assets/img/boost-website-traffic-for-free/website-traffic-booster-jalritorcom.jpg);");
            // AddMarkupContent inserts its string as HTML without escaping, so every markup string
            // in this method must already be well-formed HTML, with its quotes escaped as \"
            // inside the C# literal.
            builder.AddMarkupContent(8, "<span class=\"mask bg-gradient-dark\"></span>\r\n        ");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "container");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "row");
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "col-lg-8 ms-0 ms-lg-5 mt-4 mt-md-0 text-start");
            builder.AddMarkupContent(15, "<h1 class=\"mb-0 text-white\">\r\n                        Boost Website Traffic For Free - Jalritor.com\r\n                    </h1>\r\n                    ");
            builder.AddMarkupContent(16, "<h2 class=\"lead text-white text-start pe-5 mt-4\">\r\n                        Unlock the secrets to boosting website traffic without spending a dime. Jalritor.com offers free and effective methods to enhance your online presence.\r\n                    </h2>\r\n                    <br>\r\n                    ");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "buttons mb-5");
            // A link styled as a button; its href is AppURL plus "signup", so with an AppUrl of B/
            // it points to B/signup, and on the first render it is just "signup".
            builder.OpenElement(19, "a");
            builder.AddAttribute(20, "type", "button");
            builder.AddAttribute(21, "href", AppURL + "signup");
            builder.AddAttribute(22, "title", "Register to Revolutionize Your Web Traffic Generation Today.");
            builder.AddAttribute(23, "class", "btn bg-gradient-info mb-0 ms-lg-auto me-lg-0 me-auto mt-lg-0 mt-2");
            builder.AddContent(24, "Join Us Today");
            // These six closes end, innermost first, the link, the buttons div, the column, the
            // row, the container and the page-header div.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(25, "\r\n    ");
            // The wave path is defined once under the id gentle-wave-3 and reused by six use
            // elements with rising y offsets and their own fills. The id must stay unique in the
            // whole document, because each use element finds the path through that reference.
            builder.AddMarkupContent(26, "<div class=\"position-absolute w-100 z-index-1 bottom-0\"><svg class=\"waves\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\"><defs><path id=\"gentle-wave-3\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>\r\n            <g class=\"moving-waves\"><use xlink:href=\"#gentle-wave-3\" x=\"48\" y=\"-1\" fill=\"rgba(251,251,251,0.40)\"></use>\r\n                <use xlink:href=\"#gentle-wave-3\" x=\"48\" y=\"3\" fill=\"rgba(251,251,251,0.35)\"></use>\r\n                <use xlink:href=\"#gentle-wave-3\" x=\"48\" y=\"5\" fill=\"rgba(251,251,251,0.25)\"></use>\r\n                <use xlink:href=\"#gentle-wave-3\" x=\"48\" y=\"8\" fill=\"rgba(251,251,251,0.20)\"></use>\r\n                <use xlink:href=\"#gentle-wave-3\" x=\"48\" y=\"13\" fill=\"rgba(251,251,251,0.15)\"></use>\r\n                <use xlink:href=\"#gentle-wave-3\" x=\"48\" y=\"16\" fill=\"rgba(251,251,251,0.95)\"></use></g></svg></div>");
            // Closes the header opened at the start of this region, after the wave markup has been
            // placed inside it.
            builder.CloseElement();
            #endregion

            #region "Features"
            // Whitespace between sections is kept as its own markup frame with its own sequence
            // number, like any other content, and so it counts in the numbering order.
            builder.AddMarkupContent(27, "\r\n\r\n");
            // Built frame by frame because the first feature column holds a link that depends on
            // AppURL; the other five columns never change, so each one goes out as a single markup
            // string.
            builder.OpenElement(28, "section");
            builder.AddAttribute(29, "class", "py-5 mt-5");
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "container");
            builder.AddMarkupContent(32, "<div class=\"row\"><div class=\"col-lg-6 ps-0 pe-0\"><h3>Supercharge your website's traffic with Jalritor.com</h3>\r\n                <p class=\"lead\">Our website traffic booster tools are designed to attract more visitors and conversions.</p></div></div>\r\n        ");
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "row mt-1 mt-lg-5");
            builder.OpenElement(35, "div");
            // col-sm-6 col-lg-4 lays the six feature columns out two per row on small screens and
            // three per row from the large breakpoint; the mt-lg-0 or mt-lg-5 on each column sets
            // the gap only between the two large-screen rows.
            builder.AddAttribute(36, "class", "col-sm-6 col-lg-4 mt-lg-0 mt-4 ps-0 pe-0");
            builder.AddMarkupContent(37, "<i class=\"fa-regular fa-rocket-launch mb-3 text-gradient text-success fs-3\"></i>\r\n                ");
            builder.AddMarkupContent(38, "<h4 class=\"h5\">Automatic Traffic Generation</h4>\r\n                ");
            builder.OpenElement(39, "p");
            builder.AddAttribute(40, "class", "text-sm");
            // The leading and trailing whitespace in this string, and in the two around the link,
            // produces the single spaces between the sentence and the link text after HTML
            // collapses whitespace; trimming them would run the words together.
            builder.AddMarkupContent(41, "\r\n                    The software can automatically\r\n                    ");
            builder.OpenElement(42, "a");
            builder.AddAttribute(43, "class", "anchor-hover");
            // Points at a related page that is also listed in SeoModel.SeeAlso, so renaming that
            // route means changing both places.
            builder.AddAttribute(44, "href", AppURL + "get-organic-website-traffic");
            builder.AddAttribute(45, "title", "popular choice for a free website traffic generator");
            builder.AddMarkupContent(46, "\r\n                        generate website traffic,\r\n                    ");
            builder.CloseElement();
            builder.AddMarkupContent(47, "\r\n                    boosting your SEO performance.\r\n                ");
            builder.CloseElement();
            // Closes the paragraph and then the first column; the row stays open for the five
            // markup columns that follow.
            builder.CloseElement();
            builder.AddMarkupContent(48, "\r\n\r\n            ");
            builder.AddMarkupContent(49, "<div class=\"col-sm-6 col-lg-4 mt-lg-0 mt-4 ps-0 pe-0\"><i class=\"fa-solid fa-users-viewfinder mb-3 text-gradient text-primary fs-3\"></i>\r\n                <h4 class=\"h5\">Target Multiple Keywords</h4>\r\n                <p class=\"text-sm\">It allows you to target multiple keywords, enhancing your site’s visibility on search engines.</p></div>\r\n\r\n            ");
            builder.AddMarkupContent(50, "<div class=\"col-sm-6 col-lg-4 mt-lg-0 mt-4 ps-0 pe-0\"><i class=\"fa-solid fa-laptop-mobile mb-3 text-gradient text-info fs-3\"></i>\r\n                <h4 class=\"h5\">User-Friendly Interface</h4>\r\n                <p class=\"text-sm\">The software is designed to be user-friendly, making it easy for anyone to use.</p></div>\r\n\r\n            ");
            builder.AddMarkupContent(51, "<div class=\"col-sm-6 col-lg-4 mt-lg-5 mt-4 ps-0 pe-0\"><i class=\"fa-solid fa-list-check mb-3 text-gradient text-dark fs-3\"></i>\r\n                <h4 class=\"h5\">Detailed Performance Reports</h4>\r\n                <p class=\"text-sm\">It provides detailed reports on your website’s performance, helping you understand how well your SEO strategies are working.</p></div>\r\n\r\n            ");
            builder.AddMarkupContent(52, "<div class=\"col-sm-6 col-lg-4 mt-lg-5 mt-4 ps-0 pe-0\"><i class=\"fa-solid fa-display-chart-up mb-3 text-gradient text-warning fs-3\"></i>\r\n                <h4 class=\"h5\">Advanced Analytics Tracking</h4>\r\n                <p class=\"text-sm\">The software includes advanced analytics tracking features, giving you insights into your website’s traffic.</p></div>\r\n\r\n            ");
            builder.AddMarkupContent(53, "<div class=\"col-sm-6 col-lg-4 mt-lg-5 mt-4 ps-0 pe-0\"><i class=\"fa-solid fa-file-certificate mb-3 text-gradient text-danger fs-3\"></i>\r\n                <h4 class=\"h5\">Lifetime Membership</h4>\r\n                <p class=\"text-sm\">Jalritor.com offers a lifetime membership with no hidden costs.</p></div>");
            // Closes the feature row, the container and the section, in that order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region "MorePageViews"
            builder.AddMarkupContent(54, "\r\n\r\n");
            // This section holds two rows inside one container, each pairing an image column with
            // a text column; only the images and links in them need frames of their own.
            builder.OpenElement(55, "section");
            builder.AddAttribute(56, "class", "py-5");
            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "container");
            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "row");
            builder.OpenElement(61, "div");
            // order-2 on small and medium screens puts this image column after the text column,
            // which carries order-1. At large widths both carry order-lg-1, so source order
            // applies again and the image comes first.
            builder.AddAttribute(62, "class", "col-lg-6 col-md-8 order-2 order-md-2 order-lg-1");
            builder.OpenElement(63, "div");
            // d-none, together with d-lg-block, d-xl-block and d-xxl-block, hides this whole image
            // block below the large breakpoint, so on smaller screens only the text column of the
            // row is shown.
            builder.AddAttribute(64, "class", "position-relative ms-md-5 mb-0 mb-md-7 mb-lg-0 d-none d-lg-block d-xl-block d-xxl-block h-75");
            // The gradient panel fills the wrapper, and the absolutely positioned image is shifted
            // by mt-6 and ms-5 so it overlaps the panel instead of covering it.
            builder.AddMarkupContent(65, "<div class=\"bg-gradient-success w-100 h-100 border-radius-xl position-absolute\" alt></div>\r\n                    ");
            builder.OpenElement(66, "img");
            builder.AddAttribute(67, "src", pagesAppURL + "assets/img/boost-website-traffic-for-free/boost-your-views-and-traffic.jpg");
            builder.AddAttribute(68, "class", "w-100 border-radius-xl mt-6 ms-5 position-absolute");
            // loading="lazy" lets the browser put off fetching images outside the viewport; every
            // img element on this page sets it except the pattern image in the call-to-action
            // section.
            builder.AddAttribute(69, "loading", "lazy");
            builder.AddAttribute(70, "alt", "Free Website Traffic Boost Tool");
            builder.AddAttribute(71, "title", "Maximize Traffic: Free Boost with Jalritor Bot");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(72, "\r\n            ");
            builder.OpenElement(73, "div");
            builder.AddAttribute(74, "class", "col-lg-5 col-md-12 ms-auto order-1 order-md-1 order-lg-1 ps-0 pe-0");
            builder.OpenElement(75, "div");
            builder.AddAttribute(76, "class", "p-0");
            builder.AddMarkupContent(77, "<div class=\"icon icon-shape bg-gradient-success rounded-circle shadow text-center mb-4\"><i class=\"fa-regular fa-chart-mixed-up-circle-currency\"></i></div>\r\n                    ");
            builder.AddMarkupContent(78, "<p class=\"h3 text-gradient text-success mb-3\">More Page Views</p>\r\n                    ");
            builder.AddMarkupContent(79, "<h3 class=\"h4 mb-4\">Boost Your Website Traffic For Free</h3>\r\n                    ");
            builder.AddMarkupContent(80, "<p>\r\n                        Are you looking for ways to increase traffic to your website or ecommerce store without breaking the bank?\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(81, "<p>\r\n                        Look no further!\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(82, "<p>\r\n                        Jalritor.com is an SEO tool designed to help businesses increase their website traffic without spending any money. With Jalritor.com, you can easily track your progress and improve your rankings in search engine results pages (SERPs).\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(83, "<p>\r\n                        Understanding the basics of using Jalritor.com is essential for maximizing its potential and really seeing an improvement in website traffic.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(84, "<p>\r\n                        To get started with Jalritor.com, begin by entering in your targeted keywords and enter a URL to target.\r\n                    </p>\r\n                    ");
            // Built as elements only because of the link inside; the markup strings before and
            // after it carry the spaces around the link text.
            builder.OpenElement(85, "p");
            builder.AddMarkupContent(86, "\r\n                        Once you've done that, you'll notice an\r\n                        ");
            builder.OpenElement(87, "a");
            builder.AddAttribute(88, "class", "anchor-hover");
            // Points at a page that is also in SeoModel.SeeAlso; with an AppUrl of B/ the href is
            // B/increase-website-traffic-for-free.
            builder.AddAttribute(89, "href", AppURL + "increase-website-traffic-for-free");
            builder.AddAttribute(90, "title", "experience the benefits of increased traffic with Jalritor.com today!");
            builder.AddMarkupContent(91, "\r\n                            increase in website traffic,\r\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(92, "\r\n                        the benefits of\u00A0utilizing\u00A0Jalritor.com, and the ability to follow your progress with full statistics and analytics.\r\n                    ");
            // Closes the paragraph, the p-0 wrapper, the text column and the first row; the
            // container stays open for the second row.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(93, "\r\n        ");
            builder.OpenElement(94, "div");
            builder.AddAttribute(95, "class", "row mt-5 mt-lg-8");
            builder.AddMarkupContent(96, "<div class=\"col-lg-5 col-md-12 me-auto ps-0 pe-0\"><div class=\"p-0\"><div class=\"icon icon-shape bg-gradient-dark rounded-circle shadow text-center mb-4\"><i class=\"fa-solid fa-laptop-code\"></i></div>\r\n                    <p class=\"h3 text-gradient text-dark mb-3\">A Great Tool </p>\r\n                    <h3 class=\"h4 mb-4\">How Jalritor.com Can Help Increase Website Traffic</h3>\r\n                    <p>\r\n                        If you supply accurate information on the keywords and phrases that you want people to search for, we can focus your website to those terms and attract more visits.\r\n                    </p>\r\n                    <p>\r\n                        Jalritor.com provides extensive analytics reports that provide insights into how effective you are doing, allowing you to keep ahead of the competition while growing your traffic for free!\r\n                    </p>\r\n                    <p>\r\n                        With Jalritor, all you need to do is create an account, add your website URL and start getting more visitors right away.\r\n                    </p>\r\n                    <p>\r\n                        It’s simple: just choose the number of visits you want Jalritor to send and watch the results roll in.\r\n                    </p>\r\n\r\n                    <p>Try out Jalritor today and experience the power of increased website traffic for free!</p></div></div>\r\n            ");
            builder.OpenElement(97, "div");
            builder.AddAttribute(98, "class", "col-lg-6 col-md-8");
            builder.OpenElement(99, "div");
            // Same visibility classes as the first image block, so this one is also hidden below
            // the large breakpoint.
            builder.AddAttribute(100, "class", "position-relative ms-md-5 d-none d-lg-block d-xl-block d-xxl-block h-75");
            builder.AddMarkupContent(101, "<div class=\"w-100 h-100 bg-gradient-dark border-radius-xl position-absolute\" alt></div>\r\n                    ");
            builder.OpenElement(102, "img");
            builder.AddAttribute(103, "src", pagesAppURL + "assets/img/boost-website-traffic-for-free/experience-free-traffic-boost.jpg");
            builder.AddAttribute(104, "loading", "lazy");
            builder.AddAttribute(105, "alt", "Elevate Your Website Traffic");
            builder.AddAttribute(106, "title", "Boost Website Traffic: Jalritor.com's Impact");
            // ms-n5 is a negative start margin that mirrors the ms-5 of the first image, so this
            // image overlaps its dark panel from the other side.
            builder.AddAttribute(107, "class", "w-100 border-radius-xl mt-6 ms-n5 position-absolute");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Closes the image column, the second row, the container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region "CallToAction"
            builder.AddMarkupContent(108, "\r\n\r\n");
            builder.OpenElement(109, "section");
            // position-relative with overflow-hidden clips the absolutely positioned pattern image
            // to the section's rounded box.
            builder.AddAttribute(110, "class", "mt-2 mb-5 py-5 bg-gradient-info position-relative overflow-hidden rounded-3");
            // The pattern image is absolutely positioned behind the content, and z-index-2 on the
            // container keeps the text and buttons above it. It is also the one img element
            // without loading="lazy", and its path points into a different asset folder from the
            // rest of the page.
            builder.OpenElement(111, "img");
            builder.AddAttribute(112, "src", pagesAppURL + "assets/img/get-social-media-traffic/powerful-tool-patterns.svg");
            builder.AddAttribute(113, "alt", "Jalritor is a highly successful solution.");
            builder.AddAttribute(114, "title", "Increasing your company's visibility through actual social traffic");
            builder.AddAttribute(115, "class", "position-absolute start-0 top-0 w-100 opacity-6");
            builder.CloseElement();
            builder.AddMarkupContent(116, "\r\n    ");
            builder.OpenElement(117, "div");
            builder.AddAttribute(118, "class", "container position-relative z-index-2");
            builder.OpenElement(119, "div");
            builder.AddAttribute(120, "class", "row");
            builder.AddMarkupContent(121, "<div class=\"col-lg-5 m-auto text-start\"><p class=\"h5 text-white mb-4\">\r\n                    Jalritor drives real web traffic, increasing business exposure globally.\r\n                </p>\r\n                <p class=\"h5 text-white mb-4\">\r\n                    Maximize business exposure with Jalritor!\r\n                </p>\r\n                <p class=\"h5 text-white mb-4\">\r\n                    Elevate exposure and reach new heights!\r\n                </p>\r\n                <p class=\"h5 text-white mb-2\">\r\n                    Connect with impact!\r\n                </p></div>\r\n            ");
            builder.OpenElement(122, "div");
            builder.AddAttribute(123, "class", "col-lg-6 m-auto");
            builder.OpenElement(124, "div");
            builder.AddAttribute(125, "class", "row");
            builder.OpenElement(126, "div");
            builder.AddAttribute(127, "class", "col-12 col-md-6 ps-sm-0 ms-auto mt-3 mt-md-5 mt-lg-0");
            builder.OpenElement(128, "a");
            // Same signup target as the header button, so both links change together when AppUrl
            // changes.
            builder.AddAttribute(129, "href", AppURL + "signup");
            builder.AddAttribute(130, "title", "Unlock the power of Jalritor for genuine traffic.");
            builder.AddAttribute(131, "class", "btn bg-gradient-primary mb-0 ms-lg-3 ms-sm-2 mb-sm-0 mb-2 me-auto w-100 d-block");
            builder.AddContent(132, "Begin Right Now");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(133, "\r\n                    ");
            builder.OpenElement(134, "div");
            builder.AddAttribute(135, "class", "col-12 col-md-6 ps-sm-0 me-lg-0 me-auto mt-3 mt-md-5 mt-lg-0");
            builder.OpenElement(136, "a");
            // Goes to about-us, which, unlike the other in-body links, does not appear in
            // SeoModel.SeeAlso.
            builder.AddAttribute(137, "href", AppURL + "about-us");
            builder.AddAttribute(138, "title", "Our dedicated service drives traffic to client web pages effectively.");
            builder.AddAttribute(139, "class", "btn btn-white mb-0 ms-lg-3 ms-sm-2 mb-sm-0 mb-2 me-auto w-100 d-block");
            builder.AddContent(140, "How We Work");
            builder.CloseElement();
            builder.CloseElement();
            // Closes the inner button row, the col-lg-6 column, the outer row, the container and
            // the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region "Ecommerce"
            builder.AddMarkupContent(141, "\r\n\r\n");
            builder.OpenElement(142, "section");
            builder.AddAttribute(143, "class", "mt-5");
            builder.OpenElement(144, "div");
            builder.AddAttribute(145, "class", "container py-5 ps-2 pe-2");
            builder.OpenElement(146, "div");
            builder.AddAttribute(147, "class", "row align-items-center");
            // Together with order-0 order-lg-1 on the image column, order-1 order-lg-0 here shows
            // the image first on small screens and this text first from the large breakpoint up.
            builder.AddMarkupContent(148, "<div class=\"col-lg-6 mb-md-0 mb-4 order-1 order-lg-0 pe-lg-4\"><h3>\r\n                    Boost Ecommerce Page Traffic With Jalritor\r\n                </h3>\r\n                <h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    Ecommerce Traffic Solutions : Jalritor.com\r\n                </h4>\r\n\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    Using Jalritor.com for website owners and ecommerce stores can be a great way to boost traffic and reach potential customers.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    It is an easy-to-use platform that helps businesses reach people online by providing highly targeted traffic based on their potential.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    With Jalritor’s advanced tools, website owners and ecommerce stores have the opportunity to drive more qualified leads, direct sales, and increase brand exposure at a lower overall cost than traditional advertising methods.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    By investing in this innovative solution, website owners and ecommerce stores position themselves on the cutting edge of digital marketing, poised to leave an indelible mark on their respective industries.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    The precision and finesse with which Jalritor operates set it apart as an invaluable asset for any online enterprise.\r\n                </p></div>\r\n            ");
            builder.OpenElement(149, "div");
            builder.AddAttribute(150, "class", "col-lg-6 order-0 order-lg-1 p-0");
            builder.OpenElement(151, "div");
            builder.AddAttribute(152, "class", "text-center");
            builder.OpenElement(153, "img");
            // A .webp file, like the images in the next three sections, while the earlier sections
            // use .jpg; the browser has to support the format for the image to show.
            builder.AddAttribute(154, "src", pagesAppURL + "assets/img/boost-website-traffic-for-free/Boost-Ecommerce-Page-Traffic-With-Jalritor.webp");
            builder.AddAttribute(155, "class", "img-fluid max-height-600 mb-3 border-radius-lg shadow");
            builder.AddAttribute(156, "loading", "lazy");
            builder.AddAttribute(157, "alt", "Drive Traffic and Reach Customers");
            builder.AddAttribute(158, "title", "Maximize Traffic with Jalritor for Ecommerce Websites");
            // Six closes end the image, the text-center wrapper, the image column, the row, the
            // container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region "Shopify"
            builder.AddMarkupContent(159, "\r\n\r\n");
            builder.OpenElement(160, "section");
            // The one-argument AddAttribute overload adds a boolean attribute with the value true,
            // which renders as a bare class attribute with no value.
            builder.AddAttribute(161, "class");
            builder.OpenElement(162, "div");
            builder.AddAttribute(163, "class", "container py-5 ps-2 pe-2");
            builder.OpenElement(164, "div");
            builder.AddAttribute(165, "class", "row align-items-center");
            // Image column first and text column second, with no order classes. This section
            // therefore shows its image first at every width, which at large widths alternates
            // with the sections before and after it; on small screens each of these four sections
            // shows its image first.
            builder.OpenElement(166, "div");
            builder.AddAttribute(167, "class", "col-lg-6 p-0");
            builder.OpenElement(168, "div");
            builder.AddAttribute(169, "class", "blur-shadow-image text-center");
            builder.OpenElement(170, "img");
            builder.AddAttribute(171, "src", pagesAppURL + "assets/img/boost-website-traffic-for-free/jalritor-increase-Shopify-page-traffic.webp");
            builder.AddAttribute(172, "class", "img-fluid max-height-600 mb-3 border-radius-lg shadow");
            builder.AddAttribute(173, "loading", "lazy");
            builder.AddAttribute(174, "alt", "Boost Your Shopify Traffic");
            builder.AddAttribute(175, "title", "Use Jalritor to Attract More Customers to Your Shopify Store");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(176, "\r\n            ");
            builder.AddMarkupContent(177, "<div class=\"col-lg-6 mb-md-0 mb-4 ps-lg-4\"><h3>\r\n                    Boost Shopify Page Traffic With Jalritor\r\n                </h3>\r\n                <h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    A game-changer for boosting your Shopify page traffic\r\n                </h4>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    Using Jalritor.com to increase Shopify page traffic is an effective way for website owners and ecommerce stores to boost their online presence.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    Jalritor helps increase the visibility of your Shopify page by driving more traffic to it. This can lead to higher rankings on search engines, making it easier for potential customers to find your store.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    Jalritor allows you to target specific keywords related to your products or services. This means the traffic you receive will be more likely to convert into sales, as these visitors are already interested in what you’re offering.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    With Jalritor, you don’t have to spend time and effort on SEO tactics or paid advertising. The platform does the work for you, leaving you more time to focus on other aspects of your business.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    Overall, Jalritor is a great tool for website owners and ecommerce stores who want to gain more customers while optimizing their online marketing efforts.\r\n                </p></div>");
            // Closes the row, the container and the section; the text column was a single markup
            // string, so it needs no close of its own.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region "SiteTraffic"
            builder.AddMarkupContent(178, "\r\n\r\n");
            builder.OpenElement(179, "section");
            builder.AddAttribute(180, "class", "mt-5");
            builder.OpenElement(181, "div");
            builder.AddAttribute(182, "class", "container py-5 ps-2 pe-2");
            builder.OpenElement(183, "div");
            builder.AddAttribute(184, "class", "row align-items-center");
            // Same order-1 order-lg-0 pairing as the ecommerce section: the text follows the image
            // on small screens and comes first at large widths.
            builder.OpenElement(185, "div");
            builder.AddAttribute(186, "class", "col-lg-6 mb-md-0 mb-4 order-1 order-lg-0 pe-lg-4");
            builder.AddMarkupContent(187, "<h3>\r\n                    Boost Site Traffic With Jalritor\r\n                </h3>\r\n                ");
            builder.AddMarkupContent(188, "<h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    Use Jalritor to Attract More Customers to Your Site\r\n                </h4>\r\n                ");
            builder.AddMarkupContent(189, "<p class=\"mb-md-4 mb-3\">\r\n                    Boost your site traffic with Jalritor instantly. Attract more customers and improve your online visibility. Experience increased web traffic and improved SEO performance.\r\n                </p>\r\n                ");
            // Built as elements because of the link inside, which depends on AppURL.
            builder.OpenElement(190, "p");
            builder.AddAttribute(191, "class", "mb-md-4 mb-3");
            builder.AddMarkupContent(192, "\r\n                    Jalritor helps\r\n                    ");
            builder.OpenElement(193, "a");
            builder.AddAttribute(194, "class", "anchor-hover");
            // Also listed in SeoModel.SeeAlso; with an AppUrl of B/ it becomes
            // B/drive-traffic-to-your-website.
            builder.AddAttribute(195, "href", AppURL + "drive-traffic-to-your-website");
            builder.AddAttribute(196, "title", "Start driving traffic to your website now");
            builder.AddMarkupContent(197, "\r\n                        drive more visitors\r\n                    ");
            builder.CloseElement();
            builder.AddMarkupContent(198, "\r\n                    to your site, both in the short-term and long-term. This increased web traffic can lead to higher visibility and improved SEO performance.\r\n                ");
            // Closes the paragraph; the whitespace and the three markup paragraphs that follow
            // stay inside the text column.
            builder.CloseElement();
            builder.AddMarkupContent(199, "\r\n                ");
            builder.AddMarkupContent(200, "<p class=\"mb-md-4 mb-3\">\r\n                    Jalritor provides marketing automation tools that enable you to create personalized page views with users. This can lead to higher conversion rates and improved ROI.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(201, "<p class=\"mb-md-4 mb-3\">\r\n                    By driving more traffic to your site, Jalritor helps boost your online presence, making it easier for potential customers to find you.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(202, "<p class=\"mb-md-4 mb-3\">\r\n                    In summary, using Jalritor is an effective way to increase their visitors and build their online presence.\r\n                </p>");
            builder.CloseElement();
            builder.AddMarkupContent(203, "\r\n            ");
            builder.OpenElement(204, "div");
            builder.AddAttribute(205, "class", "col-lg-6 order-0 order-lg-1 p-0");
            builder.OpenElement(206, "div");
            builder.AddAttribute(207, "class", "text-center");
            builder.OpenElement(208, "img");
            builder.AddAttribute(209, "src", pagesAppURL + "assets/img/boost-website-traffic-for-free/attract-more-customers-and-improve-your-online-visibility.webp");
            builder.AddAttribute(210, "class", "img-fluid max-height-600 mb-3 border-radius-lg shadow");
            builder.AddAttribute(211, "loading", "lazy");
            builder.AddAttribute(212, "alt", "Increase Your Online Presence");
            builder.AddAttribute(213, "title", "Skyrocket Your Page Views with Jalritor");
            // Six closes end the image, the wrapper, the image column, the row, the container and
            // the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region "YouTube"
            builder.AddMarkupContent(214, "\r\n\r\n");
            builder.OpenElement(215, "section");
            // Another bare class attribute from the one-argument AddAttribute overload.
            builder.AddAttribute(216, "class");
            builder.OpenElement(217, "div");
            builder.AddAttribute(218, "class", "container py-5 ps-2 pe-2");
            builder.OpenElement(219, "div");
            builder.AddAttribute(220, "class", "row align-items-center");
            builder.OpenElement(221, "div");
            // col-md-6 splits this row into halves from the medium breakpoint, one step earlier
            // than the col-lg-6 columns of the neighbouring sections.
            builder.AddAttribute(222, "class", "col-md-6 p-0");
            builder.OpenElement(223, "div");
            builder.AddAttribute(224, "class", "blur-shadow-image text-center");
            builder.OpenElement(225, "img");
            builder.AddAttribute(226, "src", pagesAppURL + "assets/img/boost-website-traffic-for-free/Boost-the-visibility-of-your-YouTube-channel.webp");
            builder.AddAttribute(227, "class", "img-fluid max-height-600 mb-3 border-radius-lg shadow");
            builder.AddAttribute(228, "loading", "lazy");
            builder.AddAttribute(229, "alt", "Increase Your Video’s Visibility");
            builder.AddAttribute(230, "title", "Jalritor: Your Solution for More YouTube Views");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(231, "\r\n            ");
            builder.AddMarkupContent(232, "<div class=\"col-md-6 mb-md-0 mb-4 ps-lg-4\"><h3>\r\n                    Boost Your YouTube Video Views With Jalritor\r\n                </h3>\r\n                <h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    Elevate the visibility of your YouTube channel\r\n                </h4>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    Jalritor assists in increasing the number of views on your YouTube videos, which can enhance their exposure and performance.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    This cutting-edge platform offers a smooth method for increasing the number of views on your videos, guaranteeing that your content not only floats but also surges forward, capturing the attention of a larger audience.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    The platform streamlines the process of attracting more viewers to your videos, providing you with a direct channel to potential customers.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    This unique approach not only increases the size of your audience, but it also helps your brand's message reach untapped and new markets.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    You may put your content on a path towards higher visibility and influence with only a few clicks.\r\n                </p>\r\n                <p class=\"mb-md-4 mb-3\">\r\n                    Elevate your YouTube presence today and watch as your content resonates with audiences far and wide.\r\n                </p></div>");
            // Closes the row, the container and the section; as in the image-first section before
            // it, the text column was one markup string.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region "Benefits"
            builder.AddMarkupContent(233, "\r\n\r\n");
            // In this section the outer row div carries the bottom padding and wraps the
            // container, which holds the row of four columns.
            builder.OpenElement(234, "section");
            builder.AddAttribute(235, "class", "py-5");
            builder.OpenElement(236, "div");
            builder.AddAttribute(237, "class", "row pb-0 pb-lg-5");
            builder.OpenElement(238, "div");
            builder.AddAttribute(239, "class", "container");
            builder.OpenElement(240, "div");
            builder.AddAttribute(241, "class", "row text-center");
            // col-lg-3 col-md-6 gives four columns side by side at large widths and two by two at
            // medium widths.
            builder.AddMarkupContent(242, "<div class=\"col-lg-3 col-md-6 mt-3\"><div class=\"info\"><i class=\"fa-solid fa-globe text-dark fs-3\"></i>\r\n                        <p class=\"h5 mt-2\">Boost Your Online Presence</p>\r\n                        <p>\r\n                            With Jalritor, enhancing your customer base and improving funnel conversion is just a few clicks away.\r\n                        </p></div></div>\r\n                ");
            builder.AddMarkupContent(243, "<div class=\"col-lg-3 col-md-6 mt-3\"><div class=\"info\"><i class=\"fa-solid fa-circle-check text-dark fs-3\"></i>\r\n                        <p class=\"h5 mt-2\">Our Commitment</p>\r\n                        <p>\r\n                            We are dedicated to equipping our clients with the necessary tools and resources to unleash the potential of their websites.\r\n                        </p></div></div>\r\n                ");
            // The third benefit is built as elements because its paragraph links to a page through
            // AppURL; the other three are single markup strings.
            builder.OpenElement(244, "div");
            builder.AddAttribute(245, "class", "col-lg-3 col-md-6 mt-3");
            builder.OpenElement(246, "div");
            builder.AddAttribute(247, "class", "info");
            builder.AddMarkupContent(248, "<i class=\"fa-solid fa-people-group text-dark fs-3\"></i>\r\n                        ");
            builder.AddMarkupContent(249, "<p class=\"h5 mt-2\">Your One-Stop Solution</p>\r\n                        ");
            builder.OpenElement(250, "p");
            builder.AddMarkupContent(251, "\r\n                            We offer\r\n                            ");
            builder.OpenElement(252, "a");
            builder.AddAttribute(253, "class", "anchor-hover");
            // Links to free-website-traffic-bot, which SeoModel.SeeAlso lists as well.
            builder.AddAttribute(254, "href", AppURL + "free-website-traffic-bot");
            builder.AddAttribute(255, "title", "Jalritor’s Free SEO Bot is a powerful tool");
            builder.AddMarkupContent(256, "\r\n                                top-notch services for\r\n                            ");
            builder.CloseElement();
            builder.AddMarkupContent(257, "\r\n                            marketing agencies, ecommerce stores, corporate brands, and small business owners.\r\n                        ");
            // Closes the paragraph, the info wrapper and the third column.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(258, "\r\n                ");
            builder.AddMarkupContent(259, "<div class=\"col-lg-3 col-md-6 mt-3\"><div class=\"info\"><i class=\"fa-solid fa-chart-line text-dark fs-3\"></i>\r\n                        <p class=\"h5 mt-2\">Empowering Businesses</p>\r\n                        <p>Say goodbye to restricted visibility! With our tailored web marketing strategies, you can now drive traffic to your website and grow your business.</p></div></div>");
            // Closes the four-column row, the container, the outer row div and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region "ProgressAndTips"
            builder.AddMarkupContent(260, "\r\n\r\n");
            // One section holds two blocks, each a row div wrapping a container and an inner row;
            // the section stays open after the first block and closes only after the second.
            builder.OpenElement(261, "section");
            builder.AddAttribute(262, "class", "py-5");
            builder.OpenElement(263, "div");
            builder.AddAttribute(264, "class", "row mt-5 pb-0 pb-lg-5");
            builder.OpenElement(265, "div");
            builder.AddAttribute(266, "class", "container");
            builder.OpenElement(267, "div");
            builder.AddAttribute(268, "class", "row text-center");
            builder.AddMarkupContent(269, "<h3 class=\"mb-0 mt-lg-0 mt-4 text-gradient text-primary\">Tracking Your Progress With Reports And Analytics</h3>\r\n                ");
            // order-2 order-lg-1 here and order-1 order-lg-2 on the image column show the image
            // first on small screens and this text first at large widths.
            builder.AddMarkupContent(270, "<div class=\"col-lg-6 col-12 mt-3 mt-lg-4 p-3 ps-2 pe-2 d-flex justify-content-center flex-column mx-auto text-lg-start text-center  order-2 order-lg-1\"><h4 class=\"p lead \">\r\n                        Tracking your progress is essential when it comes to boosting website traffic for free.\r\n                    </h4>\r\n                    <p class=\"mt-2\">\r\n                        With Jalritor.com, you have access to powerful reports and analytics that can provide valuable insights into how your efforts are performing.\r\n                    </p>\r\n                    <p class=\"mt-2\">\r\n                        These reports and analytics will show you which pages are driving the most visitors, what type of content your audience is engaging with most, and what campaigns are driving the best results.\r\n                    </p>\r\n                    <p class=\"mt-2\">\r\n                        Utilizing this data can help you identify areas for improvement and will ultimately put you on the path towards achieving greater success with your online traffic goals.\r\n                    </p></div>\r\n                ");
            builder.OpenElement(271, "div");
            builder.AddAttribute(272, "class", "col-lg-6 col-12 mx-lg-0 mx-auto px-lg-0 px-md-0 my-auto p-3 mt-3 mt-lg-4 order-1 order-lg-2");
            builder.OpenElement(273, "img");
            builder.AddAttribute(274, "class", "w-100 border-radius-lg shadow");
            builder.AddAttribute(275, "loading", "lazy");
            builder.AddAttribute(276, "alt", "Insights into Your Traffic Reports");
            builder.AddAttribute(277, "title", "Track Your Progress with Jalritor’s Reports & Analytics");
            builder.AddAttribute(278, "src", pagesAppURL + "assets/img/boost-website-traffic-for-free/tracking-your-progress.jpg");
            // Closes the image, the image column, the inner row, the container and the first
            // block's row div, leaving the section open for the second block.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(279, "\r\n\r\n    ");
            builder.OpenElement(280, "div");
            builder.AddAttribute(281, "class", "row mt-5 pb-0 pb-lg-5");
            builder.OpenElement(282, "div");
            builder.AddAttribute(283, "class", "container");
            builder.OpenElement(284, "div");
            builder.AddAttribute(285, "class", "row text-center");
            builder.AddMarkupContent(286, "<h3 class=\"mb-0 mt-lg-0 mt-4 text-gradient text-info\">Tips For Getting Maximum Results From Jalritor</h3>\r\n\r\n                ");
            builder.OpenElement(287, "div");
            // In this block the image carries order-1 order-lg-1 and the text order-2 order-lg-2,
            // so the image comes first at every width; the two blocks alternate sides only at
            // large widths.
            builder.AddAttribute(288, "class", "col-lg-6 col-12 mx-lg-0 mx-auto px-lg-0 px-md-0 my-auto p-3 mt-3 mt-lg-4 order-1 order-lg-1");
            builder.OpenElement(289, "img");
            builder.AddAttribute(290, "class", "w-100 border-radius-lg shadow");
            builder.AddAttribute(291, "loading", "lazy");
            builder.AddAttribute(292, "alt", "Maximize Your Results");
            builder.AddAttribute(293, "title", "Get the Best Out of Jalritor: Essential Tips");
            builder.AddAttribute(294, "src", pagesAppURL + "assets/img/boost-website-traffic-for-free/tips-for-maximum-results.jpg");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(295, "\r\n\r\n                ");
            builder.AddMarkupContent(296, "<div class=\"col-lg-6 col-12 p-3 ps-2 pe-2 ps-lg-3 d-flex justify-content-center flex-column mx-auto text-lg-start text-center mt-3 mt-lg-4 order-2 order-lg-2\"><p class=\"mt-2\">\r\n                        Using Jalritor is a great way to boost your website traffic for free. Set realistic goals for yourself and create a plan for how you'll reach them.\r\n                    </p>\r\n                    <p class=\"mt-2\">\r\n                        In order to maximize the results from your Jalritor campaign, it's important to keep track of the progress you're making and adjust your strategy accordingly.\r\n                    </p>\r\n\r\n                    <p class=\"mt-2\">\r\n                        Research the best keywords related to your website, create content with those keywords, and use them in your Jalritor campaigns.\r\n                    </p>\r\n                    <p class=\"mt-2\">\r\n                        Finally, measure the results each campaign brings and make adjustments as needed to ensure maximum success.\r\n                    </p>\r\n                    <p class=\"blockquote my-3 ps-2\"><span class=\"text-bold\">\r\n                            “With these tips in mind, you can use Jalritor to significantly increase your website traffic!”\r\n                        </span></p></div>");
            // Closes the second block's inner row, container and row div, and then the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion
        }

        /// <summary>
        /// Runs once per component instance. AppURL must be assigned before the SeoModel lines,
        /// which join it into CanonicalURL and SeeAlso; if that assignment moved below them, those
        /// values would hold paths with no base.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The framework performs the first render while this call is pending, so
            // BuildRenderTree sees every field still at its default.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            // A missing AppUrl key yields null here, and the later concatenations treat it as
            // empty.
            AppURL = _config["AppUrl"];

            #region "SetupLDJSON"
            // The JSON-LD text is serialized once here and captured by the fragment below, so
            // re-renders reuse the same string. Publisher = { Name = ... } is a nested object
            // initializer: it sets Name on the Publisher object the new WebPageJsonldRM already
            // holds instead of creating one, so that property must be non-null after construction
            // or this line throws.
            string webPageJsonldRMString = JsonSerializer.Serialize(new WebPageJsonldRM
            {
                Name = "Boost Traffic with Jalritor.com’s Free Tools",
                Description = "Discover how to boost your website's traffic for free with Jalritor.com. Our proven strategies will drive organic growth to your online presence.",
                Publisher = { Name = "Jalritor.com: Elevate Your Online Presence" }
            });

            // A RenderFragment that writes one script element of type application/ld+json. The
            // JSON goes in through AddContent as text content rather than as raw markup.
            WebPageJSONLD = (builder) =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
                return;
            };
            #endregion

            // SeoModel is filled in place; HtmlHead gets these values on the render that follows
            // the end of this method.
            SeoModel.Title = "Boost Your Blog, Website Traffic Instantly For Free!";
            SeoModel.Description = "Jalritor.com is a well-known website traffic booster that helps businesses increase their online presence, grow potential customers and organic visibility.";
            // Repeats the path of the Route attribute; with an AppUrl of B/ it becomes
            // B/boost-website-traffic.
            SeoModel.CanonicalURL = AppURL + "boost-website-traffic";
            SeoModel.SiteName = "Boost Website Traffic for Free - Jalritor.com";
            SeoModel.OgType = "website";
            // Uses the same PagesAppURL base that BuildRenderTree uses for its images, read
            // straight from configuration.
            SeoModel.OgImageURL = _config["PagesAppURL"] + "assets/img/boost-website-traffic-for-free/boost-your-website-traffic-for-free.jpg";
            SeoModel.OgImageType = "image/jpeg";
            // Height and width are stored as strings, not numbers, so SeoModel passes them on as
            // text.
            SeoModel.OgImageHeight = "610";
            SeoModel.OgImageWidth = "1084";
            SeoModel.OgImageURLAlt = "Boost Traffic to Website Free - Jalritor.com";
            // Add appends to the lists, so each tag and link is entered once per initialization,
            // in this order.
            SeoModel.Tags.Add("ways to boost blog traffic");
            SeoModel.Tags.Add("boosting blog traffic");
            SeoModel.Tags.Add("how to boost blog traffic");
            SeoModel.Tags.Add("boosting site traffic");
            SeoModel.Tags.Add("website traffic booster");
            SeoModel.Tags.Add("boost traffic to website free");
            SeoModel.Tags.Add("boost traffic on my youtube video");
            // The first five SeeAlso entries are related pages, four of which the page body also
            // links to. The group after the blank line lists site-wide pages, starting with the
            // site root itself.
            SeoModel.SeeAlso.Add(AppURL + "get-organic-website-traffic");
            SeoModel.SeeAlso.Add(AppURL + "drive-traffic-to-your-website");
            SeoModel.SeeAlso.Add(AppURL + "get-social-media-traffic");
            SeoModel.SeeAlso.Add(AppURL + "increase-website-traffic-for-free");
            SeoModel.SeeAlso.Add(AppURL + "free-website-traffic-bot");

            SeoModel.SeeAlso.Add(AppURL);
            SeoModel.SeeAlso.Add(AppURL + "how-it-works");
            SeoModel.SeeAlso.Add(AppURL + "sitemap");
            SeoModel.SeeAlso.Add(AppURL + "signup");
            SeoModel.SeeAlso.Add(AppURL + "signin");
            SeoModel.SeeAlso.Add(AppURL + "contactus");

            // The visit log comes last and is awaited, so the render that shows the SEO values
            // waits for this request. The empty catch absorbs request and parsing failures, so a
            // logging error never stops that render from happening.
            try
            {
                // The arguments are passed as-is: two names and a string beginning with "&url="
                // that identifies this page. The identifier is a fixed literal, so it does not
                // follow a change to the route.
                var httpResponseMessage = await _userAuth_CoreAPI_Client.GetRequestAsync(
                "Infra",
                "LogScreen",
                "&url=Boost-Website-Traffic"
                );

                // The body is read and parsed only for a success status; a body that is not valid
                // JSON makes Deserialize throw JsonException, which the catch below absorbs.
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    var returnStatusResourseModel = JsonSerializer.Deserialize<ReturnStatusResourseModel>(await httpResponseMessage.Content.ReadAsStringAsync());
                }
            }
            catch (Exception) { }
        }
    }
}
