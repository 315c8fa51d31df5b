/*
 * Renders one fixed blog article as a Blazor component whose whole HTML is produced by
 * hand-written render-tree calls. OnInitializedAsync first asks a page script for the current
 * responsive breakpoint, then reads the app and media base URLs from configuration and fills the
 * SEO model. BuildRenderTree passes that model to the head component and then emits a header card
 * with cover image and share links, the article body with ad and video slots, and an author block.
 * Because OnInitializedAsync awaits JavaScript before setting anything, the first render sees
 * empty defaults and a second render shows the filled values. After the first render,
 * OnAfterRenderAsync asks a script to attach structured data from a JSON file named after the
 * route.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalreRio.JalriTor.WebApp.Client.Shared;
using CalreRio.JalriTor.ResourceModel;
using BlazorWebApp.Core.CustomComponent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Blog
{
    /// <summary>
    /// The route slug is repeated in the canonical URL set in OnInitializedAsync, in every share
    /// URL and in the microdata JSON file name. Changing the route means updating each of those
    /// copies, or they will point at an address this component no longer answers.
    /// </summary>
    [Route("/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic")]
    public class _8EasySecretWaysIncreaseTraffic : ComponentBase
    {
        [Inject]
        private NavigationManager _navManager { get; set; }
        /// <summary>
        /// Used twice: once in OnInitializedAsync to read the breakpoint and once in
        /// OnAfterRenderAsync to add structured data.
        /// </summary>
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
        /// <summary>
        /// Read for the keys "AppUrl" and "MediaStorageUrl". The indexer returns null for a key
        /// that is absent, and the string concatenations below then treat that null as empty.
        /// </summary>
        [Inject]
        private IConfiguration _config { get; set; }

        /// <summary>
        /// The URLs are already percent-encoded and go to BlogShareLinks as they are, so they must
        /// not be encoded again. The tuple element order (title, url, iconClass, name) is the
        /// contract with that component. The same list instance is passed on every render.
        /// </summary>
        private List<(string title, string url, string iconClass, string name)> shareLinks =
       new List<(string title, string url, string iconClass, string name)>
       {
            (
                "Tweet on twitter",
                "https://twitter.com/intent/tweet?text=8%20Easy%20and%20Secret%20Ways%20to%20Increase%20Website%20or%20Blog%20Traffic%0A%0Ahttps%3A//www.trafficsite.example/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic%0A%0A%23websitetraffic%20%23trafficweb%20%23websitetraffictips%20%23increasewebsitetraffic%20%23adsense",
                "fab fa-twitter text-lg me-1 ms-1 pe-1 ps-1",
                "Post this blog in Twitter"
            ),
            (
                "Post on facebook",
                "https://www.facebook.com/sharer/sharer.php?u=https%3A//www.trafficsite.example/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic",
                "fab fa-facebook text-lg me-1 ms-1 pe-1 ps-1",
                "Submit this post in Facebook"
            ),
            (
                "Pin on pinterest",
                "https://pinterest.com/pin/create/button/?url=https%3A//www.trafficsite.example/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic&media=https%3A//pages.trafficsite.example/JalriTorAssets/img/Blogs/8-secret-and-easy-ways-to-increase-website-or-blog-traffic.jpg&description=8%20Easy%20and%20Secret%20Ways%20to%20Increase%20Website%20or%20Blog%20Traffic%0A%0AMore%20site%20traffic%20doesn't%20simply%20mean%20more%20cash.%20More%20site%20traffic%20can%20develop%20your%20business,%20grow%20your%20product%20offering,%20open%20more%20areas%20and%20foster%20more%20administrations%20and%20items.%0A%0A%0A%23websitetraffic%20%23trafficweb%20%23websitetraffictips%20%23increasewebsitetraffic%20%23adsense",
                "fab fa-pinterest-p text-lg me-1 ms-1 pe-1 ps-1",
                "Share this blog in Pinterest"
            ),
            (
                "Share on linkedin",
                "https://www.linkedin.com/shareArticle?mini=true&url=https%3A//www.trafficsite.example/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic&title=8%20Easy%20and%20Secret%20Ways%20to%20Increase%20Website%20or%20Blog%20Traffic&summary=More%20site%20traffic%20doesn't%20simply%20mean%20more%20cash.%20More%20site%20traffic%20can%20develop%20your%20business,%20grow%20your%20product%20offering,%20open%20more%20areas%20and%20foster%20more%20administrations%20and%20items.%0A%0A%0A%23websitetraffic%20%23trafficweb%20%23websitetraffictips%20%23increasewebsitetraffic%20%23adsense&source=",
                "fab fa-linkedin-in text-lg me-1 ms-1 pe-1 ps-1",
                "Post this blog in LinkedIn"
            ),
            (
                "Share on tumblr",
                "http://www.tumblr.com/share/link?name=8 Easy and Secret Ways to Increase Website or Blog Traffic https://www.trafficsite.example/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic&url=https://www.trafficsite.example/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic",
                "fab fa-tumblr",
                "Share this in Tumblr"
            ),
            (
                "Send in Telegram",
                "https://telegram.me/share/url?url=https%3A//www.trafficsite.example/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic&text=8 Easy and Secret Ways to Increase Website or Blog Traffic",
                "fab fa-telegram text-lg me-1 ms-1 pe-1 ps-1",
                "Send in Telegram"
            ),
            (
                "Send in WhatsApp",
                "whatsapp://send?text=8 Easy and Secret Ways to Increase Website or Blog Traffic https://www.trafficsite.example/blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic",
                 "fab fa-whatsapp text-lg me-1 ms-1 pe-1 ps-1",
                "Send in WhatsApp"
            )
         };

        /// <summary>
        /// Created with the component and filled in place by OnInitializedAsync rather than
        /// replaced. During the first render, which happens while the breakpoint call is still
        /// pending, it still holds only its defaults.
        /// </summary>
        public SeoModel _SeoModel = new SeoModel();
        /// <summary>
        /// Base for every internal link. Paths are appended with no leading slash, so the
        /// configured value must end in one: a base ending in "/" plus "signup" gives ".../signup",
        /// while a base without the slash runs the two together. If the key is missing the field
        /// becomes null, and the concatenated links turn into bare relative paths.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// Holds the breakpoint name returned by the script. It stays empty until that call
        /// completes, so the first render always takes the mobile branch of the video slot.
        /// </summary>
        protected string _FormControlsSize = string.Empty;

        /// <summary>
        /// Static SVG inserted with AddMarkupContent, which passes it through without encoding. The
        /// negative top margin equals the 50px height, so the waves are pulled up over the bottom
        /// edge of the cover image. All six use elements point at the same path by its id, so only
        /// one copy of this markup can appear on a page without the id being duplicated.
        /// </summary>
        private const string CardWavesMarkup =
            "<div class=\"position-relative overflow-hidden\" style=\"height:50px;margin-top:-50px;\">" +
            "<div class=\"position-absolute w-100 top-0 z-index-1\">" +
            "<svg class=\"waves waves-sm\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\">" +
            "<defs><path id=\"card-wave\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>" +
            "<g class=\"moving-waves\">" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.30)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,0.99)\"></use>" +
            "</g></svg></div></div>";

        /// <summary>
        /// Raw HTML for the right-hand column of the author row. It opens and closes its own outer
        /// div, so no CloseElement call pairs with it. It is inserted after the image column has
        /// been closed, which keeps it a sibling of that column inside the same row.
        /// </summary>
        private const string AuthorBioMarkup =
            "<div class=\"col-lg-7 col-md-7 z-index-2 position-relative px-md-2 px-sm-5 mt-sm-0 mt-4\">" +
            "<div class=\"d-flex justify-content-between align-items-center mb-2\"><h4 class=\"mb-0\">Jordan Blake</h4>\r\n" +
            "<div class=\"d-block\">" +
            "<a rel=\"noopener\" title=\"Follow on Instagram\" href=\"https://instagram-profile.example/jordanblake\" target=\"_blank\">" +
            "<i class=\"fa-brands fa-instagram-square text-primary me-4 text-lg\" aria-hidden=\"true\"></i>\r\n" +
            "<span class=\"d-none\">Follow Jordan Blake on Instagram</span></a>\r\n" +
            "<a rel=\"noopener\" title=\"Follow on facebook\" href=\"https://facebook-profile.example/jordanblake\" target=\"_blank\">" +
            "<i class=\"fa-brands fa-facebook-square text-primary me-4 text-lg\" aria-hidden=\"true\"></i>\r\n" +
            "<span class=\"d-none\">Follow Sam Rivera at Facebook</span></a>\r\n" +
            "<a rel=\"noopener\" title=\"Follow on twitter\" href=\"https://twitter-profile.example/jordanblake\" target=\"_blank\">" +
            "<i class=\"fa-brands fa-twitter-square text-primary me-4 text-lg\" aria-hidden=\"true\"></i>\r\n" +
            "<span class=\"d-none\">Follow Jordan on Twitter</span></a></div></div>\r\n" +
            "<p class=\"text-lg mb-3\">Am Sam Rivera Simply Known as Jordan Blake.</p>\r\n" +
            "<p class=\"text-lg mb-3\">Am a Graphic designer, a writer, a songwriter and a Music artist.</p>\r\n" +
            "<p class=\"text-lg mb-3\">Am ready to share my knowledge to the world. For more info about me, follow me on Instagram, Twitter and Facebook.</p></div>";

        /// <summary>
        /// Runs on every render and reads whatever the fields hold at that moment. Each call site
        /// keeps its own literal sequence number, and the diff uses these numbers to match frames
        /// between renders. A new call therefore needs a number that is not already in use, and the
        /// numbers must never be computed at run time. Every OpenElement or OpenComponent must be
        /// matched in order by a close; the trailing comments show which element each close ends.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The head component receives the model that is being filled in place. On the first
            // render it is still empty, so the filled title, description and image only reach the
            // head on the second render.
            builder.OpenComponent<BlogHtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", _SeoModel);
            builder.CloseComponent();
            // These "\r\n" markup frames carry only whitespace between blocks; removing one
            // changes spacing in the output HTML, not its structure.
            builder.AddMarkupContent(2, "\r\n");

            // Header: title, cover image and share links
            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "pt-4");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "page-header");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "container");
            // Markup content is not encoded, so any angle bracket or ampersand typed into this
            // heading text would be parsed as HTML.
            builder.AddMarkupContent(9, "<div class=\"row\"><div class=\"col-12 text-center\"><h1 class=\"mb-0 display-5\">8 Easy and Secret Ways to Increase Website or Blog Traffic</h1></div></div>\r\n");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "row justify-space-between py-5 pt-4 mt-4 margin-left-14px");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-lg-10 col-xl-8 mx-auto ps-0 pe-0 ps-md-4 pe-md-4");
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "card");
            builder.OpenElement(16, "img");
            builder.AddAttribute(17, "class", "card-img-top");
            // Eager loading fetches the cover image at once because it sits at the top of the
            // page.
            builder.AddAttribute(18, "loading", "eager");
            builder.AddAttribute(19, "alt", "10 Easy Steps to page traffic");
            builder.AddAttribute(20, "title", "YouTube traffic's 10 Easy Steps");
            // The media base is joined with a path that starts with "/", so the configured value
            // should not end in a slash, unlike AppUrl. The same image path appears again in
            // OgImageURL and in the share link list.
            builder.AddAttribute(21, "src", _config["MediaStorageUrl"] + "/img/Blogs/8-secret-and-easy-ways-to-increase-website-or-blog-traffic.jpg");
            builder.CloseElement();
            // Placed after the img is closed and before the card body, so the waves overlay sits
            // between the image and the text in document order.
            builder.AddMarkupContent(22, CardWavesMarkup);
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "card-body text-start");
            builder.AddMarkupContent(25, "<h2 class=\"lead text-dark\">More site traffic doesn't simply mean more cash. More site traffic can develop your business, grow your product offering, open more areas and foster more administrations and items.</h2>\r\n");
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "float-end text-end");
            // Receives the same shareLinks list instance on every render, so the child component
            // gets an identical reference each time.
            builder.OpenComponent<BlogShareLinks>(28);
            builder.AddComponentParameter(29, "ShareLinks", shareLinks);
            builder.CloseComponent();
            builder.CloseElement(); // float-end
            builder.CloseElement(); // card-body
            builder.CloseElement(); // card
            builder.CloseElement(); // col
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // page-header
            builder.CloseElement(); // section
            builder.AddMarkupContent(30, "\r\n");

            // Article body
            builder.OpenElement(31, "section");
            builder.AddAttribute(32, "class", "pt-2");
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "container");
            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "row");
            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "class", "col-lg-10 col-xl-10 ms-auto me-auto");

            builder.OpenElement(39, "div");
            builder.AddAttribute(40, "class", "row");
            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // The first of three ad slots, each a different component type and each wrapped in the
            // same row and column pair. It takes no parameters.
            builder.OpenComponent<DisplayResponsiveAds>(43);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(44, "<p class=\"text-dark pt-4\">Why do I need Website or blog traffic? This is a question which not everyone asks themselves before taking any further action of getting many of the visitors to their page.</p>\r\n");
            builder.AddMarkupContent(45, "<p class=\"text-dark\">Site traffic is significant for some reasons. The more individuals see your site, the more potential clients you will have.</p>\r\n");

            builder.OpenElement(46, "p");
            builder.AddAttribute(47, "class", "text-dark");
            // The paragraph mixes raw markup text with a link element. The text is emitted
            // unencoded, and the link is built as a real element so that its attributes can be set
            // one by one.
            builder.AddMarkupContent(48, "When we are talking about website traffic, website or webpage speed is also essential to getting more traffic. You have to select the ");
            builder.OpenElement(49, "a");
            builder.AddAttribute(50, "href", "https://www.accuwebhosting.com/vps-hosting/windows");
            builder.AddAttribute(51, "class", "anchor-hover");
            builder.AddAttribute(52, "title", "best hosting solution");
            // AddContent encodes its text, unlike AddMarkupContent. The leading and trailing
            // spaces keep the link words apart from the text around them.
            builder.AddContent(53, " best hosting solution ");
            builder.CloseElement();
            builder.AddMarkupContent(54, " for your website to improve page speed because it helps to improve your page load speed.");
            builder.CloseElement();
            builder.AddMarkupContent(55, "\r\n");

            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "class", "row");
            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "col-md-6 text-center pb-3 pt-3 KatciVilamparam");
            // Picks the video component by breakpoint using an exact, case-sensitive match. Only
            // "xxl", "xl" or "lg" selects the desktop component; "md", an empty string before the
            // script answers, or null all fall through to the mobile one.
            if (_FormControlsSize == "xxl" || _FormControlsSize == "xl" || _FormControlsSize == "lg")
            {
                // The two branches use different sequence numbers, 60 and 61. When the breakpoint
                // arrives and a desktop visitor's second render switches branch, the diff disposes
                // the mobile component and creates this one instead of reusing it.
                builder.OpenComponent<VDO_AI_jalritor_v1_In_Floating>(60);
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<VDO_AI_jalritor_v2_InMobile_Floating>(61);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(62, "\r\n");
            builder.OpenElement(63, "div");
            builder.AddAttribute(64, "class", "col-md-6");
            builder.OpenElement(65, "h3");
            builder.AddAttribute(66, "class", "mt-4 fs-4 lead pt-4");
            builder.AddMarkupContent(67, "We've put up a list of ");
            builder.OpenElement(68, "a");
            // Like every internal link below, it relies on AppURL ending in a slash before the
            // relative path is appended.
            builder.AddAttribute(69, "href", AppURL + "blog/10-tips-for-creating-great-landing-pages");
            builder.AddAttribute(70, "class", "anchor-hover");
            builder.AddAttribute(71, "title", "10 strategies, tactics and tips to Creating Powerful Landing Pages");
            builder.AddContent(72, " eight strategies, tactics, tips ");
            builder.CloseElement();
            builder.AddMarkupContent(73, " and secret ways that you may use to obtain potential clients for your business online and ");
            builder.OpenElement(74, "a");
            builder.AddAttribute(75, "href", AppURL + "blog/want-to-drive-high-traffic-to-your-site-instantly-for-free");
            builder.AddAttribute(76, "class", "anchor-hover");
            builder.AddAttribute(77, "title", "Do you want to get a lot of traffic to your website for free?");
            builder.AddContent(78, "increase your Website or blog traffic.");
            builder.CloseElement();
            builder.AddMarkupContent(79, " Let us explore the lists.");
            builder.CloseElement(); // h3
            builder.CloseElement(); // col-md-6
            builder.CloseElement(); // row
            builder.AddMarkupContent(80, "\r\n");

            // 1. Content plan
            builder.AddMarkupContent(81, "<h4 class=\"mb-3 mt-5 fs-5\">1. Make a Content Plan</h4>\r\n");
            // The bare class attribute in these strings renders as an attribute with no value.
            builder.AddMarkupContent(82, "<p class>The objective with this is to record every one of the different content thoughts that you can use for your site.</p>\r\n");
            builder.AddMarkupContent(83, "<p class>From that point, make a guide of when you can compose the content  and start planning the posts out throughout the month.</p>\r\n");
            builder.AddMarkupContent(84, "<p class>For best practices, it's suggested you compose sufficient substance for a couple of months ahead of time, while likewise doing quality-catchphrase look, guaranteeing your keywords are as yet up to date (trending).</p>\r\n");

            // 2. Free traffic site
            builder.AddMarkupContent(85, "<h4 class=\"mb-3 mt-5 fs-5\">2. Use Free Site that Generates Free Real Traffic</h4>\r\n");
            builder.AddMarkupContent(86, "<p class>In this case people find it so had to choose the correct site that brings real traffic and <a href=\"https://mobilemonkey.com/blog/lead-qualification/\" class=\"anchor-hover\" title=\"What Is Lead Qualification and How to Automate It for 10X Results - Mobilemonkey.com\">provides lead generation.</a> Then you must be lucky today.</p>\r\n");
            builder.OpenElement(87, "p");
            // AddAttribute with only a name adds a boolean attribute, so this p renders with a
            // bare class, the same as the markup-string paragraphs.
            builder.AddAttribute(88, "class");
            builder.OpenElement(89, "a");
            builder.AddAttribute(90, "href", AppURL + "signup");
            builder.AddAttribute(91, "class", "anchor-hover");
            builder.AddAttribute(92, "title", "Register with us");
            builder.AddContent(93, "Sign up to www.trafficsite.example, ");
            builder.CloseElement();
            builder.AddMarkupContent(94, " receive 1000 free page views and get up to 2000 page visitors per day by visiting others.");
            builder.CloseElement();
            // A single frame that carries both the line-break separator and the next paragraph.
            builder.AddMarkupContent(95, "\r\n<p>Trafficsite.example is the next generation organic traffic generator with AdSense safe technology for 100% free.</p>\r\n");

            // 3. Online media
            builder.AddMarkupContent(96, "<h4 class=\"mb-3 mt-5 fs-5\">3. Elevate Your Site to Online Media</h4>\r\n");
            builder.OpenElement(97, "p");
            builder.AddAttribute(98, "class");
            builder.AddMarkupContent(99, "Sharing your website and ");
            builder.OpenElement(100, "a");
            builder.AddAttribute(101, "href", AppURL + "blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business");
            builder.AddAttribute(102, "class", "anchor-hover");
            builder.AddAttribute(103, "title", "Tips and Strategies for Twitter\u00A0Promotion And advertising for Your Website Or business");
            builder.AddContent(104, "promoting it on social media will");
            builder.CloseElement();
            builder.AddMarkupContent(105, " get website stats start to raise high. Since web-based media has filled dramatically lately, organizations have rapidly made it their second web-based home.");
            builder.CloseElement();
            builder.AddMarkupContent(106, "\r\n<p class>Interestingly, it doesn't need a lot of a venture, particularly at the outset.</p>\r\n");
            builder.AddMarkupContent(107, "<p class>What's more there's a decent opportunity you have as of now made no less than one web-based media represent your business.</p>\r\n");

            // 4. Paid ads
            builder.AddMarkupContent(108, "<h4 class=\"mb-3 mt-5 fs-5\">4. Paid Ads</h4>\r\n");
            builder.AddMarkupContent(109, "<p class>The paid traffic strategy is utilized to rapidly direct people to your site.</p>\r\n");
            builder.AddMarkupContent(110, "<p class>Here not like on free site like trafficsite.example which gives you all premium services for free where you can get any amount of traffic you want per day, on paid sites you only get amount of traffic you just paid for.</p>\r\n");
            builder.AddMarkupContent(111, "<p class>By the help of Google or Bing you can search for paid ads site and chose a site of your choice to pay for to advertise your site for you.</p>\r\n");

            builder.OpenElement(112, "div");
            builder.AddAttribute(113, "class", "row");
            builder.OpenElement(114, "div");
            builder.AddAttribute(115, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // The second ad slot. It uses the same wrapper classes as the first, but a different
            // component type and its own sequence numbers.
            builder.OpenComponent<DisplayResponsiveAds2>(116);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(117, "\r\n");

            // 5. Keyword research
            builder.AddMarkupContent(118, "<h4 class=\"mb-3 mt-5 fs-5\">5. Use Keyword Research</h4>\r\n");
            builder.AddMarkupContent(119, "<p class>Doing a keyword research assists you with figuring out which search terms your crowd uses to track down data and foster content around them.</p>\r\n");
            builder.AddMarkupContent(120, "<p class>While examining keywords, focus on month-to-month search volumes and rivalry numbers.</p>\r\n");
            builder.AddMarkupContent(121, "<p class>You really want to track down low rivalry/high pursuit volume catchphrases and fuse them into your page. Doing as such is the most effective way to rank another site.</p>\r\n");

            // 6. Long keywords
            builder.AddMarkupContent(122, "<h4 class=\"mb-3 mt-5 fs-5\">6. Use of Long Keyword</h4>\r\n");
            builder.AddMarkupContent(123, "<p class>Long-tail keywords represent a larger part of web look, truly intending that on the off chance that you're not focusing on them as a feature of your paid inquiry or SEO endeavors, you're passing up a major opportunity.</p>\r\n");
            builder.AddMarkupContent(124, "<p class>All it does is drive real, organic traffic to your website. Your Google Analytics account may show you the number of visits in real time. You may continue to use Google AdSense to monetize your site without worry of being punished.</p>\r\n");
            builder.AddMarkupContent(125, "<p class>NOTE, don’t just use long term keyword without doing research on keyword.</p>\r\n");

            builder.OpenElement(126, "div");
            builder.AddAttribute(127, "class", "row");
            builder.OpenElement(128, "div");
            builder.AddAttribute(129, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // The third ad slot, sitting between sections 6 and 7.
            builder.OpenComponent<DisplayResponsiveAds1>(130);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(131, "\r\n");

            // 7. Traffic exchange tools
            builder.AddMarkupContent(132, "<h4 class=\"mb-3 mt-5 fs-5\">7. Use Exchange Traffic App/Software Tools</h4>\r\n");
            builder.AddMarkupContent(133, "<p class>Here traffic is gained while you are running the software provided; as you view others are viewing yours too in this case doing view for view calling it traffic exchange.</p>\r\n");
            builder.OpenElement(134, "p");
            builder.AddAttribute(135, "class");
            builder.AddMarkupContent(136, "A good example of the software ");
            builder.OpenElement(137, "a");
            builder.AddAttribute(138, "href", AppURL + "signin");
            builder.AddAttribute(139, "title", "Sign in to JalriTor! Next-generation free web traffic exchange to increase the number of visitors to your website.");
            builder.AddAttribute(140, "class", "anchor-hover");
            builder.AddContent(141, " is by signing to trafficsite.example");
            builder.CloseElement();
            builder.AddMarkupContent(142, " go to download and earn hits, download the software provided run it on your PC, go back to your trafficsite.example account, tap on download and earn hits again scroll down tap on generate token, copy the token and paste it on the software.");
            builder.CloseElement();
            builder.AddMarkupContent(143, "\r\n<p class=\"text-primary\"><strong>Congratulations now sit back and relax and gain.</strong></p>\r\n");

            // 8. Responsive site
            builder.AddMarkupContent(144, "<h4 class=\"mb-3 mt-5 fs-5\">8. Ensure Your Site is Responsive</h4>\r\n");
            builder.OpenElement(145, "p");
            builder.AddAttribute(146, "class");
            builder.AddMarkupContent(147, "The days while web accessing ");
            builder.OpenElement(148, "a");
            builder.AddAttribute(149, "href", AppURL + "how-it-works");
            builder.AddAttribute(150, "class", "anchor-hover");
            builder.AddAttribute(151, "title", "We operation details");
            // Unlike the other links, this one's text is added with AddMarkupContent, so it is
            // inserted raw rather than encoded.
            builder.AddMarkupContent(152, " was done only on work ");
            builder.CloseElement();
            builder.AddMarkupContent(153, " area PCs are a distant memory.");
            builder.CloseElement();
            builder.AddMarkupContent(154, "\r\n<p class>Today, more individuals than any other time in recent memory are utilizing cell phones to get to the web, and on the off chance that you power your guests to squeeze and look over their way around your website, you're fundamentally advising them to go somewhere else.</p>\r\n");
            builder.AddMarkupContent(155, "<p class>Regardless of whether you have an essential site, you actually need to guarantee that it is open and serenely distinguishable across a scope of gadgets, including more modest cell phones.</p>\r\n");
            builder.OpenElement(156, "p");
            builder.AddAttribute(157, "class", "text-primary");
            builder.AddMarkupContent(158, "Click here to read more on : ");
            builder.OpenElement(159, "a");
            builder.AddAttribute(160, "href", AppURL + "blog/10-tips-for-creating-great-landing-pages");
            builder.AddAttribute(161, "class", "anchor-hover");
            builder.AddAttribute(162, "title", "Tips and Strategies for Designing Good Home Pages");
            builder.AddMarkupContent(163, " 10 Simple Steps to Creating Effective Landing Pages ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(164, "\r\n");

            builder.OpenElement(165, "p");
            builder.AddAttribute(166, "class", "lead mt-5");
            builder.AddMarkupContent(167, "This ");
            builder.OpenElement(168, "a");
            // The other hrefs are concatenations and so are never null, but this one uses AppURL
            // on its own. Blazor leaves out a string attribute whose value is null, so the
            // coalesce keeps href present, as an empty value, when the config key is missing.
            builder.AddAttribute(169, "href", AppURL ?? "");
            builder.AddAttribute(170, "title", "Excellent internet traffic exchange for free");
            builder.AddAttribute(171, "class", "anchor-hover");
            builder.AddContent(172, " automation of increasing traffic to your site ");
            builder.CloseElement();
            builder.AddMarkupContent(173, " is a piece of cake for webmasters and digital marketers. While they continue to use traditional marketing techniques, the traffic immersion program allows them to increase their SEO productivity.");
            builder.CloseElement();
            builder.AddMarkupContent(174, "\r\n");

            // Author
            builder.OpenElement(175, "section");
            builder.AddAttribute(176, "class", "py-sm-7 py-5 position-relative");
            builder.OpenElement(177, "div");
            builder.AddAttribute(178, "class", "container pe-0 ps-0");
            builder.OpenElement(179, "div");
            builder.AddAttribute(180, "class", "row");
            builder.OpenElement(181, "div");
            builder.AddAttribute(182, "class", "col-12 mx-auto");
            builder.OpenElement(183, "div");
            builder.AddAttribute(184, "class", "row py-lg-7 py-5");
            builder.OpenElement(185, "div");
            builder.AddAttribute(186, "class", "col-lg-3 col-md-5 position-relative my-auto");
            builder.OpenElement(187, "img");
            builder.AddAttribute(188, "class", "img border-radius-lg max-width-200 w-100 position-relative z-index-2");
            // Built from the same media base as the cover image, so the same rule about a trailing
            // slash applies.
            builder.AddAttribute(189, "src", _config["MediaStorageUrl"] + "/img/Authors/Sam-Rivera-1.jpg");
            builder.AddAttribute(190, "alt", "Sam Rivera (Jordan Blake)");
            builder.CloseElement();
            // Closes the image column; the bio markup that follows fills the second column of the
            // same row.
            builder.CloseElement();
            builder.AddMarkupContent(191, AuthorBioMarkup);
            builder.CloseElement(); // row py-lg-7
            builder.CloseElement(); // col-12
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // author section

            // These four closes end the column, row, container and section opened at the start of
            // the article body, in reverse order.
            builder.CloseElement(); // col-lg-10
            builder.CloseElement(); // row
            builder.CloseElement(); // container
            builder.CloseElement(); // article section
        }

        /// <summary>
        /// firstRender is true only once for each component instance, so the script call runs once.
        /// That first render can finish while OnInitializedAsync is still awaiting, which does not
        /// matter here because the JSON path is a literal and depends on no field.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // The JSON path is resolved by the script relative to the page. The file is named
                // after this page's route, so renaming either means renaming the other.
                await _jsRuntime.InvokeVoidAsync("blogController.addMicroDataToBlogPost", "MicroData/8-easy-and-secret-ways-to-increase-website-or-blog-traffic.json");
            }
        }

        /// <summary>
        /// Runs once for each instance. Because the JavaScript call is awaited first, Blazor
        /// renders once with the default field values while it is pending and then renders again
        /// when the method completes. Everything assigned after the await therefore shows up only
        /// in that second render.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The breakpoint is read only once, so resizing the window later does not change which
            // video component is shown. If this call throws, none of the assignments below it run,
            // and the config values and SEO fields keep their defaults.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            AppURL = _config["AppUrl"];
            _SeoModel.Title = "8 Simple Ways to Increase Traffic to Your Website or Blog";
            _SeoModel.Description = "8 Secret Ways to Increase  Website or  Blog Traffic, Made Easier Get over 2000 Page Visitors Per Day For Free.";
            // Joins the base URL to the same slug as the route attribute; it relies on AppUrl
            // ending in "/" just as the links do.
            _SeoModel.CanonicalURL = AppURL + "blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic";
            _SeoModel.SiteName = "Trafficsite.example, increase website traffic software";
            _SeoModel.OgType = "article";
            // Uses the same image path as the cover image in BuildRenderTree, so both must change
            // together.
            _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/Blogs/8-secret-and-easy-ways-to-increase-website-or-blog-traffic.jpg";
            _SeoModel.OgImageType = "image/jpeg";
            // The dimensions are literal strings supplied alongside the image URL; nothing here
            // reads them from the image file itself.
            _SeoModel.OgImageHeight = "800";
            _SeoModel.OgImageWidth = "1200";
            _SeoModel.OgImageURLAlt = "More site traffic can help you grow your business and promote new services and products.";

            // The string carries no offset, so the parsed value's Kind is Unspecified.
            _SeoModel.CreatedDate = DateTime.Parse("2022-05-07T15:33:36");
            // Tags are appended to whatever list the model starts with. Since this method runs
            // once for each instance, the four tags are added only once.
            _SeoModel.Tags.Add("High Traffic");
            _SeoModel.Tags.Add("Increase websites, blogs and videos views");
            _SeoModel.Tags.Add("Traffic Exchanger");
            _SeoModel.Tags.Add("All Device Traffic");
        }
    }
}
