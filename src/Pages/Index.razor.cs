/*
 * Renders the landing page entirely in C# through BuildRenderTree: static markup sections, ad
 * components, and repeated blocks built by private helpers that each wrap their output in a
 * render-tree region. OnInitializedAsync gathers the state the render reads. That state is the
 * responsive breakpoint from a JavaScript call, the application base URL from configuration, the
 * SEO model handed to HtmlHead, and a text taken from an API response. That method awaits
 * JavaScript before setting anything else, so the page first renders with empty values and renders
 * again once initialization finishes. After the first render, a JavaScript function is invoked
 * exactly once.
 */
using BlazorWebApp.Core;
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalreRio.JalriTor.WebApp.Client.Pages;

/// <summary>
/// Served at the root path, with no .razor markup; the whole tree comes from the BuildRenderTree
/// override below.
/// </summary>
[Route("/")]
public class Index : ComponentBase
{
    /// <summary>
    /// Used only in OnInitializedAsync, for the request whose response message may replace
    /// TrustPilotCount.
    /// </summary>
    [Inject] private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
    /// <summary>
    /// Used by the "Read More" buttons that AddBlogCard builds, to navigate inside the app without
    /// a full page load.
    /// </summary>
    [Inject] private NavigationManager _navManager { get; set; }
    /// <summary>
    /// Supplies AppUrl, PagesAppURL and MediaStorageUrl. A missing key reads as null, and null
    /// concatenated with a suffix yields just the suffix, so URLs built from it become relative
    /// paths.
    /// </summary>
    [Inject] private IConfiguration _config { get; set; }
    /// <summary>
    /// Calls the sharedController functions for the breakpoint in OnInitializedAsync and for micro
    /// data in OnAfterRenderAsync.
    /// </summary>
    [Inject] private IJSRuntime _jsRuntime { get; set; }

    /// <summary>
    /// Base URL prepended with no separator to paths such as "signup" or "blog/" + slug, so it
    /// needs a trailing slash to form a proper path. It stays empty until OnInitializedAsync
    /// assigns it, so links in the first render are relative, e.g. href "signup".
    /// </summary>
    public string AppURL = string.Empty;
    /// <summary>
    /// Keeps this default unless the API call succeeds. On success it becomes the first
    /// '|'-separated segment of the returned message.
    /// </summary>
    public string TrustPilotCount = @"Excellent 4.5 ";
    /// <summary>
    /// Breakpoint name returned by JavaScript. It is empty until that call completes, which makes
    /// the floating-ad choice in BuildRenderTree take its mobile branch on the first render.
    /// </summary>
    protected string _FormControlsSize = string.Empty;
    /// <summary>
    /// Created with the component, filled once in OnInitializedAsync, and passed as the same object
    /// to HtmlHead on every render.
    /// </summary>
    public SeoModel IndexSeoModel = new();

    /// <summary>
    /// Sequence numbers are literal constants so the diff can match frames between renders. Each
    /// helper call gets its own number from this method and opens a region, so the numbers inside
    /// helpers restart at 0 without clashing with those here. Every OpenElement, OpenComponent and
    /// OpenRegion must be matched by its Close call in the same order, or the tree is malformed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Read on each render. PagesAppURL is joined to "assets/..." with no slash, while
        // MediaStorageUrl is joined to "/img/..." or "/icons/..." with one. So the first value is
        // expected to end in a slash and the second not to.
        string pagesUrl = _config["PagesAppURL"];
        string mediaUrl = _config["MediaStorageUrl"];

        // On the first render the model still holds its initial values, because OnInitializedAsync
        // fills it only after awaiting the JavaScript call; the later render passes the filled
        // object.
        builder.OpenComponent<HtmlHead>(0);
        builder.AddComponentParameter(1, "SeoModelData", IndexSeoModel);
        builder.CloseComponent();

        // Root wrapper for every section; it stays open until the last CloseElement of this
        // method.
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "desktop-app");

        // Hero banner
        builder.OpenElement(4, "header");
        builder.AddAttribute(5, "class", "mt-12 pt-2 pt-lg-3");
        // Inserted as one markup frame, which the diff treats as a single unit and the renderer
        // does not HTML-encode.
        builder.AddMarkupContent(6, "<div class=\"page-header\"></div>");
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "bg-gradient-primary position-relative z-index-2 border-radius-xl mt-n12 overflow-hidden");
        builder.OpenElement(9, "img");
        // The image source depends on PagesAppURL; with that key missing, the source is the
        // relative "assets/img/waves-white.svg".
        builder.AddAttribute(10, "src", pagesUrl + "assets/img/waves-white.svg");
        builder.AddAttribute(11, "loading", "lazy");
        builder.AddAttribute(12, "alt", "Home Page - pattern-lines");
        builder.AddAttribute(13, "title", "Home Page - pattern-lines");
        builder.AddAttribute(14, "class", "position-absolute opacity-6 start-0 top-0 w-100");
        builder.CloseElement();
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "container position-relative");
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "class", "row justify-content-center align-items-center");
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", " col-md-6 col-lg-6 col-xl-6 text-start py-sm-5 py-md-3 py-lg-5 pe-md-0 pe-3 me-auto position-relative");
        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "position-relative");
        // Four headings go in as one raw markup frame. AddMarkupContent does not encode its
        // string, so only constant text belongs here, while caller-supplied text elsewhere goes
        // through AddContent, which does encode.
        builder.AddMarkupContent(23,
            "<h1 class=\"text-white display-5 mt-sm-0 pt-3 pt-md-0 pb-3\"><strong>JalriTor</strong>, premium web traffic exchange that is completely free!!</h1>"
            + "<h2 class=\"fs-5 text-white font-weight-lighter mb-4\">Promote your site to millions of users through our traffic exchange service.</h2>"
            + "<h3 class=\"fs-5 text-white font-weight-lighter mb-4\">Free Bounce rate reduction, Social and Search engine traffic source, high quality Mobile traffic with Ad safe.</h3>"
            + "<h3 class=\"fs-5 text-white font-weight-lighter mb-5\">Get 1000 free hits by signing up for JalriTor now.</h3>");
        builder.OpenElement(24, "a");
        // Before AppURL is set, this renders as the relative href "signup".
        builder.AddAttribute(25, "href", AppURL + "signup");
        builder.AddAttribute(26, "title", "Get started right away");
        builder.AddAttribute(27, "class", "btn bg-gradient-dark");
        builder.AddAttribute(28, "rel", "tooltip");
        builder.AddAttribute(29, "data-placement", "bottom");
        builder.AddContent(30, "Start now");
        // This close ends the anchor, and the next two end the position-relative div and the text
        // column, in that order.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        // Sits in the row after the text column has closed, and this method renders it empty apart
        // from its class and id.
        builder.AddMarkupContent(31, "<div class=\"position-absolute start-50 w-65\" id=\"homepage-main-banner-image\"></div>");
        // These four closes end, in order, the row, the container, the gradient div and the header
        // opened above.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Video and first ad
        builder.OpenElement(32, "div");
        builder.AddAttribute(33, "class", "row text-center pt-7");
        // Rendered as markup only; the provider and embed id pass through unchanged as data
        // attributes.
        builder.AddMarkupContent(34, "<div class=\"col-lg-8\"><div id=\"player\" data-plyr-provider=\"vimeo\" data-plyr-embed-id=\"666622107\"></div></div>");
        builder.OpenElement(35, "div");
        builder.AddAttribute(36, "class", "col-lg-4 ps-2 pe-2 pt-3");
        // Rendered with no parameters in the narrow right-hand column next to the video column.
        builder.OpenComponent<DisplayResponsiveAds>(37);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        // Traffic sources
        builder.OpenElement(38, "section");
        builder.AddAttribute(39, "class", "pt-7");
        builder.OpenElement(40, "div");
        builder.AddAttribute(41, "class", "container");
        builder.OpenElement(42, "div");
        builder.AddAttribute(43, "class", "row text-center");
        // Four consecutive sequence numbers, one per region, and four col-lg-3 columns that fill
        // one twelve-column row on large screens.
        AddFeature(builder, 44, pagesUrl + "assets/img/Icons/navigation.webp", "img-fluid",
            "Reduced bounce rates", "Bounce rates are lower", "Bounce rate reduction",
            Paragraph("trafficswap.example provides you with a reduction in your bounce rate for absolutely\u00A0free!"));
        AddFeature(builder, 45, pagesUrl + "assets/img/Icons/search-engine.webp", "img-fluid",
            "Search engine source traffic Image", "Google.com, Bing.com reference traffic", "Search engine traffic",
            Paragraph("Our platform will be free of charge to navigate your website from popular search engines!"));
        AddFeature(builder, 46, pagesUrl + "assets/img/Icons/facebook.webp", "img-fluid",
            "Icon for social networking traffic", "Social Media Pages traffic icon", "Social network traffic",
            Paragraph("Our autowebsurf platform will click through your website on famous social media for free!"));
        // An empty leading text makes the paragraph start directly with the link, whose href is
        // AppURL followed by the given path.
        AddFeature(builder, 47, pagesUrl + "assets/img/Icons/smartphone.webp", "img-fluid",
            "Increase visitation via mobile and tablet devices", "Boostup visits through mobile and tablet", "Mobile user's traffic",
            LinkedParagraph("", "drive-traffic-to-your-website", "Drive Traffic to Your Website Today", "We drive traffic by",
                " navigate your websites from portable devices such as mobile and tablet traffic, absolutely\u00A0free!"));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Floating video ad by screen size
        builder.OpenElement(48, "div");
        builder.AddAttribute(49, "class", "row");
        builder.OpenElement(50, "div");
        builder.AddAttribute(51, "class", "col-12 pt-2 pt-md-3 text-center");
        // Only "xxl", "xl", "lg" and "md" select the desktop component. Any other value, including
        // "sm", an empty string or null, selects the mobile one. The breakpoint is empty during
        // the first render, so that render always shows the mobile component.
        if (_FormControlsSize == "xxl" || _FormControlsSize == "xl" || _FormControlsSize == "lg" || _FormControlsSize == "md")
        {
            // The two branches use different sequence numbers (52 and 53), so when the second
            // render switches branch the diff removes one component and inserts the other rather
            // than reusing it.
            builder.OpenComponent<VDO_AI_jalritor_v1_In_Floating>(52);
            builder.CloseComponent();
        }
        else
        {
            builder.OpenComponent<VDO_AI_jalritor_v2_InMobile_Floating>(53);
            builder.CloseComponent();
        }
        builder.CloseElement();
        builder.CloseElement();

        // Self-contained markup whose container and nested rows all open and close inside the
        // string, so nothing here needs a matching CloseElement.
        builder.AddMarkupContent(54,
            "<div class=\"container pt-3 pt-md-4\"><div class=\"row\"><div class=\"row justify-content-center text-center pe-0\"><div class=\"col-lg-7 pe-0 ps-0\">"
            + "<h3 class=\"text-primary text-gradient display-6 pb-3\">Why do I need a web traffic booster?</h3>"
            + "<h4 class=\"lead fs-4 text-lighter pb-5\">An increase in traffic affects your website's reach, raises your ranking, and improves SEO through search results and earnings.</h4>"
            + "</div></div></div></div>");

        // Sign up card
        builder.OpenElement(55, "div");
        builder.AddAttribute(56, "class", "row");
        // The card links to AppURL + "signup". The info column opened next fills the rest of the
        // same row, col-md-4 beside col-md-6.
        AddTiltCard(builder, 57, "card card-background tilt", mediaUrl + "/img/HomePage/team-working.webp",
            "Sign Up & Grow", "signup", "Simply register for free website traffic and get started real quick.", "Get Started");
        builder.OpenElement(58, "div");
        builder.AddAttribute(59, "class", "col-12 col-md-6 me-auto my-auto");
        // Each info item receives a RenderFragment rather than a string, so paragraphs with and
        // without links share one helper.
        AddInfoItem(builder, 60, "p-3 info-horizontal d-flex pt-5 pt-lg-4 pt-xl-3",
            Paragraph("Your website will not have traffic when you are creating and launching it. You need to try hard to get users to your website with a few tricks, such as sharing on social media networks and traffic exchanges."));
        AddInfoItem(builder, 61, "p-3 info-horizontal d-flex",
            Paragraph("If you want a consistent number of visitors to your site, this is an important step in using our Traffic Booster, which is free of charge."));
        // The link sits mid-sentence: before text, anchor, then after text, all inside one
        // paragraph element.
        AddInfoItem(builder, 62, "p-3 info-horizontal d-flex",
            LinkedParagraph("It's easy to increase your revenue and the number of online users with ", "get-organic-website-traffic",
                "Best Free Website Traffic Generator", "high quality organic traffic", " to keep your site competitive through our services."));
        AddInfoItem(builder, 63, "p-3 info-horizontal d-flex",
            Paragraph("trafficswap.example boost internet traffic to your website, blogs, and videos, allowing you to have complete control of your web traffic experience at no cost."));
        builder.CloseElement();
        builder.CloseElement();

        // Service features
        builder.OpenElement(64, "section");
        builder.AddAttribute(65, "class", "pt-5 pt-md-7");
        builder.OpenElement(66, "div");
        builder.AddAttribute(67, "class", "container");
        builder.OpenElement(68, "div");
        builder.AddAttribute(69, "class", "row text-center");
        // Unlike the other three entries in this section, this image carries an extra width class.
        AddFeature(builder, 70, pagesUrl + "assets/img/Icons/algorithm.webp", "img-fluid w-85",
            "Our free website traffic exchange", "Our traffic exchange service developed with easy-to-use interface.", "Simplified user interface",
            Paragraph("trafficswap.example is a user-friendly, simple, and\u00A0secure\u00A0web traffic exchange service with\u00A0rich features."));
        AddFeature(builder, 71, pagesUrl + "assets/img/Icons/stopwatch.webp", "img-fluid",
            "set a random visitor duration", "set a page's visitor duration at random", "Visitor duration",
            Paragraph("Allow visitors to stay as long or as little as they want to appear more random and natural."));
        AddFeature(builder, 72, pagesUrl + "assets/img/Icons/code.webp", "img-fluid",
            "trafficswap.example traffic exchange software", "Our traffic exchange application", "Exchange software",
            Paragraph("Our software generates genuine, real, organic traffic for your pages and with Ad-Safe technology."));
        AddFeature(builder, 73, pagesUrl + "assets/img/Icons/call-center-agent.webp", "img-fluid",
            "Experts supports available", "help desk staff are available through email 24/7", "24/7 expert support",
            Paragraph("Our help desk team members are available 24/7 through email to resolve any issues that may arise."));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(74, "div");
        builder.AddAttribute(75, "class", "row");
        builder.OpenElement(76, "div");
        builder.AddAttribute(77, "class", "col-12 text-center pt-7 KatciVilamparam");
        builder.OpenComponent<DisplayResponsiveAds2>(78);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(79,
            "<div class=\"container pt-6 pt-md-7\"><div class=\"row\"><div class=\"row justify-content-center text-center pe-0\"><div class=\"col-lg-7 pe-0 ps-0\">"
            + "<h3 class=\"text-primary text-gradient display-6 pb-3\">What is the trafficswap.example?</h3>"
            + "<h4 class=\"lead fs-4 text-lighter pb-4\">trafficswap.example is a next-generation, best-in-class, completely free autosurf user visitor platform for websites.</h4>"
            + "</div></div></div></div>");

        // Login card
        builder.OpenElement(80, "div");
        builder.AddAttribute(81, "class", "row");
        // Same layout as the signup card, with the button pointing at AppURL + "signin".
        AddTiltCard(builder, 82, "card card-background tilt ", mediaUrl + "/img/HomePage/imac.webp",
            "Existing user?", "signin", "Login page for registered user", "Login");
        builder.OpenElement(83, "div");
        builder.AddAttribute(84, "class", "col-12 col-md-6 me-auto my-auto");
        AddInfoItem(builder, 85, "p-3 info-horizontal d-flex pt-5 pt-lg-4 pt-xl-3",
            Paragraph("“Visit for Visit in brief”, For every site you visit, you will receive one visitor back to your link. There is no limit to the amount of free visits you can receive every day, whether it is 10, 100, or 1000."));
        AddInfoItem(builder, 86, "p-3 info-horizontal d-flex",
            Paragraph("For convenience, we have a large volume of sites on our exchange database. They are viewed in an automated way by other users."));
        // An empty after text ends the paragraph with the link itself.
        AddInfoItem(builder, 87, "p-3 info-horizontal d-flex",
            LinkedParagraph("Your campaigns are on auto-pilot, so you can focus on your website/business while we provide hits and ",
                "increase-website-traffic-for-free", "Use trafficswap.example to Increase Website Traffic", "increase web traffic.", ""));
        AddInfoItem(builder, 88, "p-3 info-horizontal d-flex",
            Paragraph("If you ever need to make changes, our website lets you easily edit and keep track of all your links and domains."));
        builder.CloseElement();
        builder.CloseElement();

        // Quality features
        builder.OpenElement(89, "section");
        builder.AddAttribute(90, "class", "pt-5 pt-md-7");
        builder.OpenElement(91, "div");
        builder.AddAttribute(92, "class", "container");
        builder.OpenElement(93, "div");
        builder.AddAttribute(94, "class", "row text-center");
        AddFeature(builder, 95, pagesUrl + "assets/img/Icons/Real-Human-Visitors.png", "img-fluid",
            "Is Real Human Visitors", "Is There a Real Human Visitor?", "Real Human Visitors",
            Paragraph("It is automated traffic via users like you. You would need to provide views to other users' websites through our exchange software"));
        AddFeature(builder, 96, pagesUrl + "assets/img/Icons/Google-Analytics-Results.png", "img-fluid",
            "Google Analytics Results", "Results from Google Analytics", "Google Analytics Results",
            Paragraph("We guarantee that all your traffic will be visible in Google Analytics to ensure that we are providing accurate page views"));
        AddFeature(builder, 97, pagesUrl + "assets/img/Icons/Google-Adsense-Safe.png", "img-fluid",
            "Google AdSense Safe", "No impressions in your Google AdSense", "Google AdSense Safe",
            Paragraph("Our traffic exchange software avoids advertising links smartly, making it absolutely safe for pay-per-click accounts."));
        // Same link-ending pattern; the href becomes AppURL + "get-social-media-traffic".
        AddFeature(builder, 98, pagesUrl + "assets/img/Icons/Our-Clients-Use.png", "img-fluid",
            "our services for clients", "Our services are used by the majority of our customers.", "Our Clients",
            LinkedParagraph("The majority of our clients use our services to improve their website traffic metrics, such as bounce rate, session time, traffic volume, add more ",
                "get-social-media-traffic", "Increase Social Traffic Towards Your Website", "organic or social traffic.", ""));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Free slots
        builder.OpenElement(99, "section");
        builder.AddAttribute(100, "class", "pt-5 pt-md-7");
        builder.OpenElement(101, "div");
        builder.AddAttribute(102, "class", "container");
        builder.OpenElement(103, "div");
        builder.AddAttribute(104, "class", "row");
        builder.OpenElement(105, "div");
        builder.AddAttribute(106, "class", "col-lg-6 ps-0 pe-0");
        builder.AddMarkupContent(107,
            "<p class=\"display-6 text-gradient text-success pb-3\">Get your free traffic slots.</p>"
            + "<p>To increase web traffic for your site, just sign up for a free account. It's a quick and simple process. All we need from you is your username, a valid email address, and your password.</p>"
            + "<p>If you sign up today, you will get up to 1000 hits for free, so you can try out our autosurf traffic exchange and start getting real and premium website traffic immediately.</p>"
            + "<p>Once you have completed the signup process and email verification, you will be redirected to your dashboard where you can explore more awesome features!</p>"
            + "<p>We offer premium website traffic services that are available to all customers for completely free.</p>");
        // A second signup link built the same way as the hero button, so it is also relative until
        // AppURL is set.
        builder.OpenElement(108, "a");
        builder.AddAttribute(109, "href", AppURL + "signup");
        builder.AddAttribute(110, "title", "Sign up to improve your traffic");
        builder.AddAttribute(111, "class", "btn bg-gradient-warning mb-0 ms-lg-auto me-lg-0 me-auto mt-lg-3 mt-3");
        builder.AddContent(112, "Join Us For Free");
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(113, "div");
        builder.AddAttribute(114, "class", "col-lg-6 text-end d-flex flex-column justify-content-center pe-0 pt-3 KatciVilamparam");
        // Rendered with no parameters, in the column to the right of the text.
        builder.OpenComponent<DisplayResponsiveAds>(115);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Testimonials
        builder.AddMarkupContent(116,
            "<div class=\"row pt-7\"><div class=\"col-lg-7 mx-auto text-center pb-2\"><div class=\"icon icon-shape text-center mb-3\">"
            + "<svg class=\"text-info\" width=\"40px\" height=\"40px\" viewBox=\"0 0 46 42\" version=\"1.1\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\"><title>We offer affiliate marketing</title>"
            + "<g stroke=\"none\" stroke-width=\"1\" fill=\"none\" fill-rule=\"evenodd\"><g transform=\"translate(-1717.000000, -291.000000)\" fill=\"#FFFFFF\" fill-rule=\"nonzero\"><g transform=\"translate(1716.000000, 291.000000)\"><g transform=\"translate(1.000000, 0.000000)\">"
            + "<path class=\"color-background\" d=\"M45,0 L26,0 C25.447,0 25,0.447 25,1 L25,20 C25,20.379 25.214,20.725 25.553,20.895 C25.694,20.965 25.848,21 26,21 C26.212,21 26.424,20.933 26.6,20.8 L34.333,15 L45,15 C45.553,15 46,14.553 46,14 L46,1 C46,0.447 45.553,0 45,0 Z\" opacity=\"0.59858631\"></path>"
            + "<path class=\"color-foreground\" d=\"M22.883,32.86 C20.761,32.012 17.324,31 13,31 C8.676,31 5.239,32.012 3.116,32.86 C1.224,33.619 0,35.438 0,37.494 L0,41 C0,41.553 0.447,42 1,42 L25,42 C25.553,42 26,41.553 26,41 L26,37.494 C26,35.438 24.776,33.619 22.883,32.86 Z\"></path>"
            + "<path class=\"color-foreground\" d=\"M13,28 C17.432,28 21,22.529 21,18 C21,13.589 17.411,10 13,10 C8.589,10 5,13.589 5,18 C5,22.529 8.568,28 13,28 Z\"></path>"
            + "</g></g></g></g></svg></div>"
            + "<h3>What people say about us</h3>"
            + "<h4 class=\"lead\">Join the Jalritor community, where a large number of business services are increasing their domain's web traffic.</h4>"
            + "</div></div>");
        builder.OpenElement(117, "div");
        builder.AddAttribute(118, "class", "row");
        // Widget markup with its data attributes passed through unchanged, and a plain link inside
        // the div.
        builder.AddMarkupContent(119,
            "<div class=\"col-12 text-center pb-5 mb-2 pt-4\"><div class=\"trustpilot-widget\" data-locale=\"en-US\" data-template-id=\"5419b6a8b0d04a076446a9ad\" data-businessunit-id=\"YOUR_TRUSTPILOT_BUSINESS_UNIT_ID\" data-style-height=\"24px\" data-style-width=\"100%\" data-theme=\"light\" data-style-alignment=\"center\">"
            + "<a href=\"https://www.trustpilot.com/review/trafficswap.example\" target=\"_blank\" rel=\"noopener\">Trustpilot</a></div></div>");
        // The first three testimonials, each col-md-4, fill one row on medium screens and up.
        AddTestimonial(builder, 120, pagesUrl + "assets/img/Icons/Small-Business.webp", "Picture 1: App Testimonials",
            "Lena Hart", "Germany",
            "“If you're looking for a reliable and efficient service site, then you might want to check out Jalritor Services. This platform offers a wide range of services”");
        AddTestimonial(builder, 121, pagesUrl + "assets/img/Icons/Head-Of-Admin.webp", "Image 2: Product Reviews",
            "Mr TR", "Head Of Admin",
            "“Every day, we strive to improve and deliver you the most fascinating features in order to become the top traffic exchangers. That is our highest priority.”");
        AddTestimonial(builder, 122, pagesUrl + "assets/img/Icons/AnonymousUser.webp", "Image 3: Product Reviews",
            "Anonymous User", "Anonymous",
            "“I love this platform because all the premium features are truly free and there are no hidden costs or earning limitations when compared to other traffic exchanges. Everyone should give it a try, support and this top auto traffic exchange sites list”");
        // An empty col-md-4 spacer pushes the fourth testimonial into the middle of the next row:
        // spacer 4 plus card 4, out of 12 columns.
        builder.AddMarkupContent(123, "<div class=\"col-md-4\"></div>");
        // This avatar comes from MediaStorageUrl, not PagesAppURL, so it follows the leading-slash
        // joining rule.
        AddTestimonial(builder, 124, mediaUrl + "/icons/user-icon.png", "Image 4: Sam Rivera Reviews",
            "Sam Rivera", "Noble User",
            "“Jalritor is awesome so far, with the fact that I can combine it with other exchange services with no complications. I noticed 20-30+ seconds is a long impression for a page view, googles AI will not see it as a bot then😆. You should have a donate option for support.”");
        builder.CloseElement();

        builder.OpenElement(125, "div");
        builder.AddAttribute(126, "class", "row");
        builder.OpenElement(127, "div");
        builder.AddAttribute(128, "class", "col-12 text-center pt-7 pb-7 KatciVilamparam");
        builder.OpenComponent<DisplayResponsiveAds1>(129);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        // Blog posts
        builder.OpenElement(130, "section");
        builder.AddAttribute(131, "class", "py-8 bg-gradient-primary position-relative overflow-hidden");
        // Decorative wave SVG, absolutely positioned at the section top, as one raw markup frame.
        builder.AddMarkupContent(132,
            "<div class=\"position-absolute w-100 z-inde-1 top-0 mt-n1 mt-md-n3\"><svg width=\"100%\" viewBox=\"0 -2 1920 157\" version=\"1.1\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\"><title>wave-down1</title>"
            + "<g stroke=\"none\" stroke-width=\"1\" fill=\"none\" fill-rule=\"evenodd\"><g fill=\"#FFFFFF\" fill-rule=\"nonzero\"><g id=\"wave-down1\">"
            + "<path d=\"M0,60.8320331 C299.333333,115.127115 618.333333,111.165365 959,47.8320321 C1299.66667,-15.5013009 1620.66667,-15.2062179 1920,47.8320331 L1920,156.389409 L0,156.389409 L0,60.8320331 Z\" id=\"Path-Copy-2\" transform=\"translate(960.000000, 78.416017) rotate(180.000000) translate(-960.000000, -78.416017) \"></path>"
            + "</g></g></g></svg></div>");
        builder.OpenElement(133, "div");
        builder.AddAttribute(134, "class", "container");
        builder.AddMarkupContent(135,
            "<div class=\"row\"><div class=\"col-lg-8 mx-auto text-center\"><h3 class=\"h3 text-white\">The Latest Blog Posts</h3>"
            + "<h4 class=\"lead text-white\">Please read our most recent blogs and articles for further information</h4></div></div>");
        builder.OpenElement(136, "div");
        builder.AddAttribute(137, "class", "row d-flex align-self-center");
        // The slug is joined as AppURL + "blog/" + slug inside AddBlogCard, so it carries no
        // leading slash.
        AddBlogCard(builder, 138, "want-to-drive-high-traffic-to-your-site-instantly-for-free", "Blog 1",
            "image title Blog 1", "jalritor blog 1",
            mediaUrl + "/img/Blogs/jalritor-automatically-brings-tons-of-visitors-to-your-site-3.jpg",
            "Want To Drive High Traffic To Your Site Instantly For FREE?",
            "trafficswap.example is an incredible Autosurf Website Traffic Exchanger that automatically deliver a large number of visitors to your website.",
            "Blog Title 1", "Blog - Free traffic to your website");
        AddBlogCard(builder, 139, "7-twitter-marketing-pro-tips-tactics-for-your-online-business", "7 Twitter Marketing Pro Strategies and Tactics",
            "7 Twitter Marketing Pro Tips and Tactics", "Twitter Marketing Tips Improve your Online Business",
            mediaUrl + "/img/Blogs/7-twitter-marketing-pro-tips-tactics-for-your-online-business-1.jpg",
            "7 Twitter Marketing Pro Tips and Tactics for Your Online Business",
            "Seven pro-tips and tactics Twitter marketing strategies for increasing revenue and promoting your business online.",
            "Blog - 7 Twitter Marketing Pro Strategies and Tactics", "Blog - Twitter Suggestions to Boost Your Online Business");
        AddBlogCard(builder, 140, "10-tips-for-creating-great-landing-pages", "Simple Steps for Creating Powerful Landing Pages",
            "Tips for Creating Effective Landing Pages", "Simple Steps to Creating Effective Landing Pages",
            mediaUrl + "/img/Blogs/10-tips-for-creating-great-landing-pages-1.jpg",
            "10 Easy Tips for Creating Great Landing Pages",
            "The ten criteria help businesses develop landing pages that attract visitors and have a good return on investment (ROI).",
            "Blog - ten-point simple steps for home page", "Blog - For the home page, there are ten simple steps to follow.");
        builder.CloseElement();
        builder.CloseElement();
        // Matching wave at the section bottom. The next CloseElement then ends the section opened
        // with sequence 130.
        builder.AddMarkupContent(141,
            "<div class=\"position-absolute w-100 bottom-0\"><svg width=\"100%\" viewBox=\"0 -1 1920 166\" version=\"1.1\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\"><title>wave-up</title>"
            + "<g stroke=\"none\" stroke-width=\"1\" fill=\"none\" fill-rule=\"evenodd\"><g transform=\"translate(0.000000, 5.000000)\" fill=\"#FFFFFF\" fill-rule=\"nonzero\"><g id=\"wave-up\" transform=\"translate(0.000000, -5.000000)\">"
            + "<path d=\"M0,70 C298.666667,105.333333 618.666667,95 960,39 C1301.33333,-17 1621.33333,-11.3333333 1920,56 L1920,165 L0,165 L0,70 Z\"></path>"
            + "</g></g></g></svg></div>");
        builder.CloseElement();

        // Frequently asked questions
        builder.OpenElement(142, "section");
        builder.OpenElement(143, "div");
        builder.AddAttribute(144, "class", "container");
        builder.AddMarkupContent(145,
            "<div class=\"row my-5 mb-3 pt-0\"><div class=\"col-md-6 mx-auto text-center ps-0 pe-0\"><h3 class=\"fs-3\">Frequently Asked Questions</h3>"
            + "<h4 class=\"fs-5 lead text-body\">Your most common questions are answered below. If you cannot find the answer, then feel free to contact us.</h4></div></div>");
        builder.OpenElement(146, "div");
        builder.AddAttribute(147, "class", "row justify-content-start");
        // Each FAQ is a col-lg-6 cell, so two entries share a row on large screens. The "text-sm"
        // class is passed down to the answer paragraph.
        AddFaq(builder, 148, "When will I start receiving hits for my pages?",
            Paragraph("Once you submit a link on our exchange platform, within a few minutes, our system starts driving traffic to your sites through our traffic exchange script.", "text-sm"));
        AddFaq(builder, 149, "Are all the visits going to show up on Google Analytics?",
            Paragraph("Yes, traffic to your website is seen on Google Analytics. If you want to see the true number of visit for your page, then have a look at “websites” page here.", "text-sm"));
        AddFaq(builder, 150, "Are the ads on websites safe in this exchange program?",
            LinkedParagraph("In the case of ads, our software won't load the ad content when we drive traffic to your website using our traffic exchange script.\u00A0 As a result, there will be no impressions ",
                "tools/google-adsense-eligibility-checker", "Google AdSense Approval and Requirements Checker Tool", "on Google AdSense",
                " or other advertising platforms.", "text-sm"));
        AddFaq(builder, 151, "Shall I share my 3rd party blog post here?",
            Paragraph("Yes! There is no restriction on submitting blogs, guest posts, and articles from 3rd parties.", "text-sm"));
        AddFaq(builder, 152, "Shall I submit social media links to boost traffic?",
            Paragraph("Yes, you can post links from Facebook, Twitter, and other social networking website links. We will take care to drive traffic to your site.", "text-sm"));
        AddFaq(builder, 153, "Do you surf through YouTube video links?",
            Paragraph("The use of YouTube traffic exchange is not fully supported. YouTube's algorithms change frequently, and results may vary with our metrics. We cannot promise exact results.", "text-sm"));
        // After six FAQ cells (three full rows), the two ad cells, also col-lg-6, form a fourth
        // row of their own before the last two questions.
        AddInFeedAd(builder, 154);
        AddInFeedAd(builder, 155);
        AddFaq(builder, 156, "Shall I submit adult or porn websites here?",
            Paragraph("No, we currently don't allow adult or pornographic websites or blog posts to run on our network. Anyone found to be using adult websites will be immediately banned and removed.", "text-sm"));
        AddFaq(builder, 157, "Shall I use your product for content marketing purposes?",
            Paragraph("Absolutely! You can use our traffic booster for your content marketing and digital marketing purposes. We actually prefer this, since it promotes us too.", "text-sm"));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Ends the desktop-app div opened with sequence 2.
        builder.CloseElement();
    }

    /// <summary>
    /// Returns a fragment that runs only when a host helper adds it with AddContent, inside that
    /// helper's region. Its own sequence numbers 0 to 2 are therefore local to it. Only null skips
    /// the class attribute, so an empty string still emits class="".
    /// </summary>
    private static RenderFragment Paragraph(string text, string cssClass = null) => builder =>
    {
        builder.OpenElement(0, "p");
        if (cssClass != null)
        {
            builder.AddAttribute(1, "class", cssClass);
        }
        builder.AddContent(2, text);
        builder.CloseElement();
    };

    /// <summary>
    /// Instance method because the fragment reads AppURL. The field is read when the fragment runs,
    /// which is inside the same BuildRenderTree call that created it. For example, path "signup"
    /// with AppURL ending in "/" yields AppURL + "signup" as the href. Empty before or after
    /// strings still add text frames that render nothing.
    /// </summary>
    private RenderFragment LinkedParagraph(string before, string path, string title, string linkText, string after, string cssClass = null) => builder =>
    {
        builder.OpenElement(0, "p");
        if (cssClass != null)
        {
            builder.AddAttribute(1, "class", cssClass);
        }
        builder.AddContent(2, before);
        builder.OpenElement(3, "a");
        builder.AddAttribute(4, "class", "anchor-hover");
        builder.AddAttribute(5, "href", AppURL + path);
        builder.AddAttribute(6, "title", title);
        builder.AddContent(7, linkText);
        builder.CloseElement();
        builder.AddContent(8, after);
        builder.CloseElement();
    };

    /// <summary>
    /// Emits one grid column: an icon box with a lazy-loaded image, a heading paragraph, then the
    /// caller's text fragment. The region keeps sequences 0 to 15 local, so one sequence number per
    /// call site is enough.
    /// </summary>
    private static void AddFeature(RenderTreeBuilder builder, int sequence, string imageUrl, string imageClass,
        string alt, string title, string heading, RenderFragment text)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-lg-3 col-md-6 mb-lg-0 mb-4");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "info");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "icon icon-shape icon-shape-65 mb-2 text-center");
        builder.OpenElement(6, "img");
        builder.AddAttribute(7, "src", imageUrl);
        builder.AddAttribute(8, "loading", "lazy");
        builder.AddAttribute(9, "class", imageClass);
        builder.AddAttribute(10, "alt", alt);
        builder.AddAttribute(11, "title", title);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(12, "p");
        builder.AddAttribute(13, "class", "mt-3 lead text-dark");
        builder.AddContent(14, heading);
        builder.CloseElement();
        // The fragment goes in after the heading and inside the "info" div, so its paragraph
        // renders beneath the heading.
        builder.AddContent(15, text);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Instance method because the button href uses AppURL. Builds a column holding a card with a
    /// background image, a caption and one link button.
    /// </summary>
    private void AddTiltCard(RenderTreeBuilder builder, int sequence, string cardClass, string imageUrl,
        string caption, string path, string linkTitle, string linkText)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-12 col-md-4 ms-auto my-auto");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "cursor-pointer");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", cardClass);
        // Added with a name only, so the attribute is emitted with no value.
        builder.AddAttribute(6, "data-tilt");
        // Sets an identity transform (no rotation, scale 1) as the card's initial inline style.
        builder.AddAttribute(7, "style", "will-change: transform; transform: perspective(1000px) rotateX(0deg) rotateY(0deg) scale3d(1, 1, 1);");
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "full-background pe-0 pe-md-2");
        // The image URL is concatenated into a CSS url('...') value in the style attribute, not
        // into an img src.
        builder.AddAttribute(10, "style", "background-image: url('" + imageUrl + "')");
        builder.CloseElement();
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "card-body text-center py-8");
        builder.OpenElement(13, "p");
        builder.AddAttribute(14, "class", "display-5 text-white up mb-0");
        builder.AddContent(15, caption);
        builder.CloseElement();
        builder.OpenElement(16, "a");
        builder.AddAttribute(17, "href", AppURL + path);
        builder.AddAttribute(18, "title", linkTitle);
        builder.AddAttribute(19, "class", "btn btn-white btn-lg mt-5 up");
        builder.AddContent(20, linkText);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wraps the fragment in two divs; only the outer one gets the caller's class string.
    /// </summary>
    private static void AddInfoItem(RenderTreeBuilder builder, int sequence, string cssClass, RenderFragment text)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", cssClass);
        builder.OpenElement(2, "div");
        builder.AddContent(3, text);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Name, category and quote go through AddContent, so their text is HTML-encoded. The same
    /// imageText fills both alt and title.
    /// </summary>
    private static void AddTestimonial(RenderTreeBuilder builder, int sequence, string imageUrl, string imageText,
        string name, string category, string quote)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-md-4");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "card card-plain text-center");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "card-body");
        builder.OpenElement(6, "img");
        builder.AddAttribute(7, "loading", "lazy");
        builder.AddAttribute(8, "class", "avatar avatar-xl shadow mb-4");
        builder.AddAttribute(9, "src", imageUrl);
        builder.AddAttribute(10, "alt", imageText);
        builder.AddAttribute(11, "title", imageText);
        builder.CloseElement();
        builder.OpenElement(12, "p");
        builder.AddAttribute(13, "class", "card-title fs-4 text-dark mt-1");
        builder.AddContent(14, name);
        builder.CloseElement();
        builder.OpenElement(15, "p");
        builder.AddAttribute(16, "class", "category text-info text-gradient fs-5");
        builder.AddContent(17, category);
        builder.CloseElement();
        builder.OpenElement(18, "p");
        builder.AddAttribute(19, "class", "card-description fs-6 text-lighter");
        builder.AddContent(20, quote);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Instance method because it reads AppURL and creates an event callback bound to this
    /// component. The blog URL is built once per card and used by both the image link and the
    /// button.
    /// </summary>
    private void AddBlogCard(RenderTreeBuilder builder, int sequence, string slug, string linkTitle,
        string imageTitle, string imageAlt, string imageUrl, string heading, string summary,
        string buttonTitle, string buttonAlt)
    {
        string blogUrl = AppURL + "blog/" + slug;

        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-lg-4 col-md-12 text-center");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "card card-blog card-plain");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "card-body px-0");
        builder.OpenElement(6, "a");
        builder.AddAttribute(7, "href", blogUrl);
        builder.AddAttribute(8, "title", linkTitle);
        builder.AddAttribute(9, "class", "text-white fs-5 mt-4 display-6 font-weight-bold");
        builder.OpenElement(10, "img");
        builder.AddAttribute(11, "class", "w-100 shadow border-radius-md mt-4 mb-4");
        builder.AddAttribute(12, "loading", "lazy");
        builder.AddAttribute(13, "title", imageTitle);
        builder.AddAttribute(14, "alt", imageAlt);
        builder.AddAttribute(15, "src", imageUrl);
        builder.CloseElement();
        builder.AddContent(16, heading);
        builder.CloseElement();
        builder.OpenElement(17, "p");
        builder.AddAttribute(18, "class", "text-white opacity-7 mt-3");
        builder.AddContent(19, summary);
        builder.CloseElement();
        builder.OpenElement(20, "button");
        builder.AddAttribute(21, "type", "button");
        builder.AddAttribute(22, "class", "btn btn-outline-white border-2 btn-rounded mt-1 ps-6 pe-6");
        builder.AddAttribute(23, "title", buttonTitle);
        builder.AddAttribute(24, "alt", buttonAlt);
        // The lambda captures this card's local blogUrl, so each button opens its own post.
        // Because the callback's receiver is this component, Blazor re-renders the page after the
        // handler runs.
        builder.AddAttribute(25, "onclick", EventCallback.Factory.Create(this, () => _navManager.NavigateTo(blogUrl)));
        builder.AddContent(26, "Read More");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Renders the question as encoded text, then the answer fragment, inside the same card.
    /// </summary>
    private static void AddFaq(RenderTreeBuilder builder, int sequence, string question, RenderFragment answer)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-lg-6 ps-0 pe-0 pt-0 pb-0");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "p-3 text-start border-radius-lg");
        builder.OpenElement(4, "p");
        builder.AddAttribute(5, "class", "mt-0 fs-6 faq-question");
        builder.AddContent(6, question);
        builder.CloseElement();
        builder.AddContent(7, answer);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Uses the same column and padding classes as AddFaq, so each ad occupies a grid cell exactly
    /// like an FAQ entry.
    /// </summary>
    private static void AddInFeedAd(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-lg-6 ps-0 pe-0 pt-0 pb-0");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "p-3 text-start border-radius-lg KatciVilamparam");
        builder.OpenComponent<NewInFeedAds>(4);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// firstRender is true only on the first render of this instance, so the JavaScript function
    /// runs once, after the page's elements exist in the DOM.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await _jsRuntime.InvokeVoidAsync("sharedController.addMicroDataToHomeScreen");
        }
    }

    /// <summary>
    /// Runs once per component instance. While the first await is pending, Blazor renders with the
    /// empty defaults, then renders again when this method completes.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {

        // Every assignment below waits for this call, which is why the first render sees an empty
        // AppURL and an unfilled SEO model.
        _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

        // The canonical URL and every SeeAlso entry below are built from this value, so they
        // inherit its trailing-slash requirement.
        AppURL = _config["AppUrl"];
        IndexSeoModel.Title = "JalriTor — HQ Website Traffic Exchange Service for 100% Free";
        IndexSeoModel.Description = "Boost your website traffic with JalriTor, the top-rated autosurf exchange service. Get all premium features for free and drive more visitors to your site.";
        IndexSeoModel.CanonicalURL = AppURL;
        IndexSeoModel.SiteName = @"boosts visitors to websites and blogs";
        IndexSeoModel.OgType = "website";
        // Reads MediaStorageUrl directly and joins it with a leading-slash path, following the
        // same rule as BuildRenderTree.
        IndexSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/HomePage/FREE-internet-Traffic-Generator-7.jpg";
        IndexSeoModel.OgImageType = "image/jpeg";
        IndexSeoModel.OgImageHeight = "660";
        IndexSeoModel.OgImageWidth = "934";
        IndexSeoModel.OgImageURLAlt = @"The new innovation in page promotion through automatic traffic exchange";
        // Tags and SeeAlso are appended to without clearing. The model is created with the
        // component and this method runs once per instance, so each entry appears once.
        IndexSeoModel.Tags.Add(@"website traffic");
        IndexSeoModel.Tags.Add(@"free website traffic");
        IndexSeoModel.Tags.Add(@"free web traffic");
        IndexSeoModel.Tags.Add(@"website traffic exchange");
        IndexSeoModel.Tags.Add(@"increase website traffic");
        IndexSeoModel.SeeAlso.Add(AppURL + $"get-organic-website-traffic");
        IndexSeoModel.SeeAlso.Add(AppURL + $"increase-website-traffic-for-free");
        IndexSeoModel.SeeAlso.Add(AppURL + $"drive-traffic-to-your-website");
        IndexSeoModel.SeeAlso.Add(AppURL + $"get-social-media-traffic");
        IndexSeoModel.SeeAlso.Add(AppURL + $"how-it-works");
        IndexSeoModel.SeeAlso.Add(AppURL + $"sitemap");
        IndexSeoModel.SeeAlso.Add(AppURL + $"signup");
        IndexSeoModel.SeeAlso.Add(AppURL + $"signin");
        IndexSeoModel.SeeAlso.Add(AppURL + $"contactus");

        // Any exception in the request, deserialization or split is caught and discarded,
        // including a null result or null Message dereference. TrustPilotCount then keeps its
        // default and the page renders normally.
        try
        {
            HttpResponseMessage httpResponseMessage = await _userAuth_CoreAPI_Client
                .GetRequestAsync("Infra", "LogScreen", "&url=Index");
            // A non-success status skips the update and leaves TrustPilotCount unchanged.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                // Default JsonSerializerOptions match property names case-sensitively, so the JSON
                // names must match the model's property names exactly.
                ReturnStatusResourseModel? returnStatusResourse
                    = JsonSerializer.Deserialize<ReturnStatusResourseModel>(await httpResponseMessage.Content
                   .ReadAsStringAsync(), new JsonSerializerOptions());
                // Keeps the text before the first '|': "A|B|C" gives "A", and a message with no
                // '|' is kept whole.
                TrustPilotCount = returnStatusResourse.Message.Split(@"|")[0];
            }
        }
        catch { }
    }
}
