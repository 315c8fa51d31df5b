/*
 * Builds the page for the /free-website-traffic-bot route by writing its Blazor render tree by
 * hand, with head metadata handed to an HtmlHead component and a JSON-LD script placed ahead of
 * the body content. OnInitializedAsync fills the state that BuildRenderTree reads: AppURL, the
 * base for internal links; the SeoModel passed to HtmlHead; and the WebPageJSONLD fragment. Image
 * paths come from the PagesAppURL configuration value, which is read again on every render, while
 * links come from AppUrl, which is read once during initialization. Any render before
 * initialization finishes produces relative links, no JSON-LD and an unfilled SeoModel.
 * Initialization ends with a request through the injected UserAuth_CoreAPI_Client, and any failure
 * of that request is caught and ignored.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using BlazorWebApp.Core;
using System.Text.Json;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace CalreRio.JalriTor.WebApp.Client.Pages
{
    /// <summary>
    /// OnInitializedAsync appends this same path, without its leading slash, to AppURL to build the
    /// canonical URL, so a change to the route must also be made there.
    /// </summary>
    [Route("/free-website-traffic-bot")]
    public class FreeSeoTrafficBotSoftware : ComponentBase
    {
        /// <summary>
        /// Injected client used for the request at the end of OnInitializedAsync, after all SEO
        /// state has been set.
        /// </summary>
        [Inject] private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
        [Inject] private NavigationManager _navManager { get; set; }
        /// <summary>
        /// Supplies two base URLs, PagesAppURL for static assets and AppUrl for page links.
        /// Configuration keys are matched without regard to case. Both values are joined to
        /// relative paths by plain concatenation, with no slash added, so each value must end with
        /// '/'.
        /// </summary>
        [Inject] private IConfiguration _config { get; set; }
        /// <summary>
        /// Used once, to call sharedController.getResponsiveBreakpoint. That function must exist in
        /// the page's script when initialization runs, or InvokeAsync throws a JSException.
        /// </summary>
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        /// <summary>
        /// Base for every internal href and for the canonical and see-also URLs. It starts empty
        /// and is set from configuration in OnInitializedAsync, so a render before that point
        /// writes hrefs such as 'signup' that resolve relative to the current page.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// Holds the string returned by the JS breakpoint call. It starts empty and is set once, at
        /// the start of initialization.
        /// </summary>
        protected string _FormControlsSize = string.Empty;
        /// <summary>
        /// A single instance, created with the component and filled in place by OnInitializedAsync.
        /// The same reference is passed to HtmlHead on every render, so HtmlHead sees the filled
        /// values when the page renders again after initialization.
        /// </summary>
        public SeoModel SeoModel = new SeoModel();
        /// <summary>
        /// Null until OnInitializedAsync assigns it, which is why BuildRenderTree checks it before
        /// adding it.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }

        /// <summary>
        /// Opening markup for one check-mark row. It opens a row div, closes its icon column, then
        /// opens a text column div and a span, and stops inside the span. Each use must append the
        /// label text followed by '&lt;/span&gt;&lt;/div&gt;&lt;/div&gt;' to close the span, the
        /// text column and the row. The last row in a group adds one more '&lt;/div&gt;' for the
        /// enclosing column.
        /// </summary>
        private const string FeatureCheckRow =
            "<div class=\"row p-2 text-start\"><div class=\"col-1 col-md-1 ps-0\"><div class=\"icon icon-shape icon-xs rounded-circle bg-gradient-info opacity-6 shadow text-center\"><i class=\"fas fa-check opacity-10\"></i></div></div>\r\n                                        <div class=\" col-11 col-md-11 ps-3 pe-0\"><span class>";

        /// <summary>
        /// Opening markup for a testimonial card body. It opens a card-body div with a centred
        /// five-star rating, closes the rating and its wrapper, and leaves card-body open. Each use
        /// appends a quote paragraph that ends in '&lt;/p&gt;&lt;/div&gt;' to close card-body.
        /// </summary>
        private const string FiveStarRating =
            "<div class=\"card-body text-center pb-0\"><div class=\"text-center\"><div class=\"rating\"><i class=\"fas fa-star text-success\"></i>\r\n                                <i class=\"fas fa-star text-success\"></i>\r\n                                <i class=\"fas fa-star text-success\"></i>\r\n                                <i class=\"fas fa-star text-success\"></i>\r\n                                <i class=\"fas fa-star text-success\"></i></div></div>\r\n                        ";

        /// <summary>
        /// Writes the whole page as a flat sequence of frames. CloseElement always closes the most
        /// recently opened element or component, so every Open call needs a matching Close in
        /// reverse order, and the call indentation does not show nesting. Sequence numbers are
        /// fixed literals that rise in source order. Blazor's diff matches frames across renders by
        /// these numbers, so they must not be computed at runtime or given to a different frame,
        /// and any new frame needs a number that keeps the order.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Read on every render rather than cached. If the key is missing, the indexer returns
            // null, and string concatenation treats null as empty, so imgPath becomes the relative
            // 'assets/img/free-seo-traffic-bot-software/'.
            var pagesUrl = _config["PagesAppURL"];
            // Example: a PagesAppURL of 'X/' gives 'X/assets/img/free-seo-traffic-bot-software/',
            // and the hero background then becomes that path plus 'free-seo-traffic-bot.jpg'.
            var imgPath = pagesUrl + "assets/img/free-seo-traffic-bot-software/";

            // HtmlHead is added first, so head metadata comes before any body frames. Its
            // component frame and its parameter take sequence numbers 0 and 1.
            builder.OpenComponent<HtmlHead>(0);
            // The name must match a parameter declared on HtmlHead. A name that matches no
            // parameter makes Blazor throw when it sets the child's parameters.
            builder.AddComponentParameter(1, "SeoModelData", SeoModel);
            builder.CloseComponent();
            // Skips the JSON-LD until OnInitializedAsync has built the fragment, so a render
            // during initialization emits no script element.
            if (WebPageJSONLD != null)
            {
                // Adds the fragment in place. The fragment's own sequence numbers are scoped to
                // its region and do not clash with the page's numbers.
                builder.AddContent(2, WebPageJSONLD);
            }

            // header
            builder.OpenElement(3, "header");
            // The page-header div sets the hero's minimum viewport height. The absolutely
            // positioned div next to it carries the background image.
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "page-header min-vh-70 mt-3 pb-0 pb-md-5");
            builder.OpenElement(6, "div");
            // The Bootstrap classes d-none d-sm-none d-md-block hide the background image below
            // the md breakpoint, so small screens show only the text card.
            builder.AddAttribute(7, "class", "position-absolute fixed-top ms-auto w-50 h-100 z-index-0 d-none d-sm-none d-md-block shadow-lg rounded-3");
            // The hero is the only image set through inline CSS. Every other image on the page
            // uses an img element with lazy loading.
            builder.AddAttribute(8, "style", "background-image: url(" + imgPath + "free-seo-traffic-bot.jpg); background-size:cover;");
            builder.CloseElement();
            // Whitespace-only markup frames like this one keep the gaps between elements as they
            // would appear in hand-written HTML. Removing them can change the spacing between
            // inline content.
            builder.AddMarkupContent(9, "\r\n        ");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "container");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "row");
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "col-lg-7 d-flex justify-content-center flex-column ps-0");
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "card card-body blur d-flex justify-content-center shadow-lg p-3 pt-4 p-md-5 mt-5");
            // The h1 and both of its spans form one markup frame, so the diff compares the whole
            // heading as a single string.
            builder.AddMarkupContent(18, "<h1 class=\"mb-0\"><span class=\"text-gradient text-primary\">\r\n                                Jalritor’s Free SEO Bot -\r\n                            </span>\r\n                            <span class=\"text-gradient text-dark\">\r\n                                Grow Your Site Traffic\r\n                            </span></h1>\r\n                        ");
            // The subtitle is an h2 styled as lead text, so heading levels run h1, h2 and then h3
            // for each later section.
            builder.AddMarkupContent(19, "<h2 class=\"lead p pe-0 me-0 pe-md-5 me-md-5 mt-4\">\r\n                            Jalritor’s SEO Traffic Bot: Your solution for more website visits and visibility. Boost your online presence with our powerful tool today!\r\n                        </h2>\r\n                        ");
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "buttons");
            builder.OpenElement(22, "a");
            // Example: with AppURL 'X/', the button links to 'X/signup'. Before initialization it
            // links to the relative 'signup'.
            builder.AddAttribute(23, "href", AppURL + "signup");
            builder.AddAttribute(24, "title", "Register to Revolutionize Your Web Traffic Generation Today.");
            builder.AddAttribute(25, "class", "btn bg-gradient-primary mt-4");
            // AddContent writes encoded text, unlike the AddMarkupContent blocks, which are
            // inserted as raw HTML. Entities such as &#39; in those blocks stay as written.
            builder.AddContent(26, "Join Now!");
            // These eight closes unwind, in order, the anchor, the buttons div, the card, the
            // column, the row, the container, the page-header div and the header. The background
            // div was already closed on its own.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Blank lines between sections keep the same spacing the page would have if it were
            // written as HTML.
            builder.AddMarkupContent(27, "\r\n\r\n");

            // intro
            builder.OpenElement(28, "section");
            // The intro section is built as element frames rather than as one markup block,
            // because its paragraph holds a link whose href depends on AppURL.
            builder.AddAttribute(29, "class", "py-5 pb-0 mt-0 mt-md-5");
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "container");
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "row justify-content-center mb-5 mb-lg-6");
            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "col-12 col-md-10 col-lg-10 text-center text-dark");
            builder.AddMarkupContent(36, "<h3 class=\"display-4 mb-4\">Maximize Site Visits with Jalritor’s Free SEO Bot</h3>\r\n                ");
            builder.OpenElement(37, "p");
            builder.AddAttribute(38, "class", "lead");
            // The paragraph is split into fixed text, an anchor element and more fixed text. Only
            // the anchor needs a per-render value.
            builder.AddMarkupContent(39, "\r\n                    Jalritor’s SEO Traffic Bot: A simple, efficient way to\r\n                    ");
            builder.OpenElement(40, "a");
            builder.AddAttribute(41, "class", "anchor-hover");
            // This target also appears in SeoModel.SeeAlso, so renaming the page means changing
            // both places.
            builder.AddAttribute(42, "href", AppURL + "get-organic-website-traffic");
            builder.AddAttribute(43, "title", "Genuine Free Website Traffic");
            builder.AddMarkupContent(44, "\r\n                        generate website traffic.\r\n                    ");
            builder.CloseElement();
            builder.AddMarkupContent(45, "\r\n                    Transform your online presence with our automated solution and experience growth like never before.\r\n                ");
            // Closes the paragraph. The four closes after it unwind the column, the row, the
            // container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(46, "\r\n\r\n");

            // vision and features
            builder.AddMarkupContent(47, "<section class=\"py-3 mt-1\"><div class=\"container\"><div class=\"row justify-content-start\"><div class=\"col-md-6\"><div class=\"p-3 text-start border-radius-lg\"><div class=\"icon text-primary fs-4\"><i class=\"fa-solid fa-people-group\"></i></div>\r\n                    <h4 class=\"h5 mt-3\">Our Company Vision</h4>\r\n                    <p> Jalritor.com is to empower businesses to reach their maximum level of success through the use of our automated website traffic tools, you can be sure that you'll get maximum value by saving time and money.</p></div>\r\n                <div class=\"p-3 text-start border-radius-lg\"><div class=\"icon text-primary fs-4\"><i class=\"fa-solid fa-list-check\"></i></div>\r\n                    <h4 class=\"h5 mt-3\">Great Features</h4>\r\n                    <p>Jalritor.com offers a free SEO Traffic Bot Software that unlocks hidden potential in your website, providing you with automated website traffic and boosting your SEO performance.</p></div></div>\r\n            <div class=\"col-md-6\"><div class=\"p-3 text-start border-radius-lg\"><div class=\"icon text-primary fs-4\"><i class=\"fa-solid fa-headset\"></i></div>\r\n                    <h4 class=\"h5 mt-3\">Awesome Support</h4>\r\n                    <p>We are dedicated to providing users with a comprehensive and reliable solution that helps them generate more website traffic, boost SEO performance, and strengthen their web presence. </p></div>\r\n                <div class=\"p-3 text-start border-radius-lg\"><div class=\"icon text-primary fs-4\"><i class=\"fa-solid fa-laptop-mobile\"></i></div>\r\n                    <h4 class=\"h5 mt-3\">Modern Interface</h4>\r\n                    <p>This state-of-the-art software is designed to be user-friendly and provides an easy way to increase conversions, leads and sales for all websites without the use of manual marketing techniques.</p></div></div></div></div></section>\r\n\r\n");

            // pricing
            builder.OpenElement(48, "section");
            // The pricing section mixes a fixed heading block with element frames for the card,
            // which holds two links built from AppURL.
            builder.AddAttribute(49, "class", "py-lg-5 mt-5");
            builder.OpenElement(50, "div");
            builder.AddAttribute(51, "class", "container");
            // The heading row has no dynamic values, so it is a single self-contained markup
            // frame.
            builder.AddMarkupContent(52, "<div class=\"row\"><div class=\"col-md-6 mx-auto text-center mb-5\"><h3 class=\"h2\">Best no-tricks pricing</h3>\r\n                <p class=\"lead\">Jalritor’s SEO Traffic Bot: Your trusted partner for free web traffic growth. No hidden costs!</p></div></div>\r\n        ");
            builder.OpenElement(53, "div");
            builder.AddAttribute(54, "class", "row");
            builder.OpenElement(55, "div");
            // The card holds one inner row split into an eight-column text side and a four-column
            // price side.
            builder.AddAttribute(56, "class", "card");
            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "row");
            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "col-lg-8");
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "card-body");
            // Plan title, written as raw markup inside the still-open card-body.
            builder.AddMarkupContent(63, "<h4 class=\"text-gradient text-info\">Lifetime Membership</h4>\r\n                            ");
            builder.OpenElement(64, "p");
            builder.AddMarkupContent(65, "\r\n                                Automate and\r\n                                ");
            builder.OpenElement(66, "a");
            builder.AddAttribute(67, "class", "anchor-hover");
            // The link target is AppURL plus 'increase-website-traffic-for-free'. The same URL is
            // added to SeeAlso during initialization.
            builder.AddAttribute(68, "href", AppURL + "increase-website-traffic-for-free");
            builder.AddAttribute(69, "title", "Increase traffic to your website with Jalritor.com");
            builder.AddMarkupContent(70, "\r\n                                    increase your web traffic\r\n                                ");
            builder.CloseElement();
            builder.AddMarkupContent(71, "\r\n                                with Jalritor’s 100% Free SEO Traffic Bot Software. No plans, no pricing, no hidden costs. Truly free!\r\n                            ");
            builder.CloseElement();
            builder.AddMarkupContent(72, "\r\n                            ");
            // The divider row under the 'included' label is fixed markup. The entity &#39; in it
            // is written as-is because markup frames are not encoded.
            builder.AddMarkupContent(73, "<div class=\"row mt-5 mb-2\"><div class=\"col-lg-3 col-12\"><p class=\"h6 text-dark tet-uppercase\">What&#39;s included</p></div>\r\n                                <div class=\"col-6\"><hr class=\"horizontal dark\"></div></div>\r\n                            ");
            // Six feature rows in two columns of three, all in one markup frame. Each label is
            // followed by '</span></div></div>', which closes what FeatureCheckRow left open. The
            // third and sixth labels add '</div>' to close their column, and the sixth adds one
            // more to close the wrapping row, so the frame is balanced by itself.
            builder.AddMarkupContent(74,
                "<div class=\"row\"><div class=\"col-lg-6 col-md-6 col-12 ps-0\">"
                + FeatureCheckRow + "Automatic Traffic Generation</span></div></div>\r\n\r\n                                    "
                + FeatureCheckRow + "Target Multiple Keywords</span></div></div>\r\n                                    "
                + FeatureCheckRow + "Efficient SEO Optimization</span></div></div></div>\r\n                                <div class=\"col-lg-6 col-md-6 col-12 ps-0\">"
                + FeatureCheckRow + "User-Friendly Interface</span></div></div>\r\n                                    "
                + FeatureCheckRow + "Detailed Performance Reports</span></div></div>\r\n                                    "
                + FeatureCheckRow + "Advanced Analytics Tracking</span></div></div></div></div>");
            // Closes card-body and then the col-lg-8 column. The card's inner row stays open for
            // the price column.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(75, "\r\n                    ");
            builder.OpenElement(76, "div");
            // my-auto centres the price column vertically beside the taller feature list.
            builder.AddAttribute(77, "class", "col-lg-4 my-auto");
            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "card-body text-center");
            builder.AddMarkupContent(80, "<p class=\"h6 mt-4 mb-0\">Join once, own it forever</p>\r\n                            ");
            // The price is fixed markup with no computed value.
            builder.AddMarkupContent(81, "<p class=\"h1 mt-0\"><small>$</small>0\r\n                            </p>\r\n                            ");
            builder.OpenElement(82, "a");
            // Same signup target as the hero button, with different title and styling.
            builder.AddAttribute(83, "href", AppURL + "signup");
            builder.AddAttribute(84, "title", "Increase Visitors with Jalritor");
            builder.AddAttribute(85, "class", "btn bg-gradient-info btn-lg mt-2");
            builder.AddContent(86, "Get Access!");
            builder.CloseElement();
            // Seven closes unwind the price card-body, the col-lg-4 column, the card's inner row,
            // the card, the outer row, the container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(87, "\r\n\r\n");

            // customer reviews
            builder.OpenElement(88, "section");
            // The testimonials section holds four columns in one row: three quote cards and a link
            // card.
            builder.AddAttribute(89, "class", "py-5 position-relative");
            builder.OpenElement(90, "div");
            builder.AddAttribute(91, "class", "container");
            builder.AddMarkupContent(92, "<div class=\"row\"><div class=\"col-md-6\"><h3 class=\"h2 mb-3\">Our Customers</h3>\r\n                <p class=\"h5 font-weight-light\">\r\n                    You need more informations?\r\n                    Read our customers reviews.\r\n                </p></div></div>\r\n        ");
            builder.OpenElement(93, "div");
            builder.AddAttribute(94, "class", "row mt-lg-4 mt-4");
            // The first testimonial is entirely one markup frame: column, card, rating, quote and
            // footer. Its avatar uses a fixed absolute URL rather than imgPath. The quote's
            // trailing '</p></div>' closes the card-body that FiveStarRating opened.
            builder.AddMarkupContent(95, "<div class=\"col-lg-3 col-md-6 mb-lg-0 mb-4 ms-auto\"><div class=\"card\">"
                + FiveStarRating
                + "<p class=\"mt-5\">\r\n                            \"Jalritor.com is the best traffic exchange company in the world. I am a beneficiary of their services and I don't just only benefit an improved Google Analytics profile, but I also observed an increase in my website's rankings which increased my conversions. Jalritor.com has no equal. Trust me!.\"\r\n                        </p></div>\r\n                    <div class=\"card-footer text-center pt-3 position-relative z-index-1\"><div class=\"position-relative\"><div class=\"blur-shadow-avatar\"><img class=\"avatar avatar-lg shadow-lg\" loading=\"lazy\" src=\"https://user-images.trustpilot.com/000000000000000000000000/73x73.png\" alt=\"review 1\" title=\"Jalritor.com is the best traffic exchange company\"></div></div>\r\n                        <p class=\"mb-0 mt-2 text-dark fs-5\">Daniel Carter</p>\r\n                        <p class=\"text-xs mb-0\">August 08, 2023</p></div></div></div>\r\n            ");

            // The second and third testimonials open their column and card as element frames.
            // Their card-body is opened and closed inside a single markup frame of FiveStarRating
            // plus the quote, so the element stack sees only the card. The footer follows as
            // element frames.
            builder.OpenElement(96, "div");
            builder.AddAttribute(97, "class", "col-lg-3 col-md-6 mb-lg-0 mb-4");
            builder.OpenElement(98, "div");
            builder.AddAttribute(99, "class", "card");
            // The markup starts with the rating and ends with '</p></div>', so it stays balanced
            // inside the open card element.
            builder.AddMarkupContent(100, FiveStarRating
                + "<p class=\"mt-4\">\r\n                            \"I have been looking for a software to help me receive traffic from different sources and also convert it into money, I found this one, and it's really amazing. I have been using this for almost one month now, and it is absolutely great. I have been able to receive a great amount of traffic from different sources,\"\r\n                        </p></div>\r\n                    ");
            builder.OpenElement(101, "div");
            builder.AddAttribute(102, "class", "card-footer text-center pt-3 position-relative z-index-1");
            builder.OpenElement(103, "div");
            builder.AddAttribute(104, "class", "position-relative");
            builder.OpenElement(105, "div");
            builder.AddAttribute(106, "class", "blur-shadow-avatar");
            builder.OpenElement(107, "img");
            builder.AddAttribute(108, "class", "avatar avatar-lg shadow-lg");
            builder.AddAttribute(109, "loading", "lazy");
            // Avatar path from imgPath. It becomes relative if PagesAppURL is missing.
            builder.AddAttribute(110, "src", imgPath + "review-2.png");
            builder.AddAttribute(111, "alt", "review 2");
            builder.AddAttribute(112, "title", "Best free traffic generation website..");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(113, "\r\n                        ");
            builder.AddMarkupContent(114, "<p class=\"mb-0 mt-2 text-dark fs-5\">Riverside News</p>\r\n                        ");
            builder.AddMarkupContent(115, "<p class=\"text-xs mb-0\">September 06, 2022</p>");
            // Closes the footer, the card and the column, in that order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(116, "\r\n            ");

            builder.OpenElement(117, "div");
            builder.AddAttribute(118, "class", "col-lg-3 mb-lg-0 mb-4 me-auto");
            builder.OpenElement(119, "div");
            builder.AddAttribute(120, "class", "card");
            builder.AddMarkupContent(121, FiveStarRating
                + "<p class=\"mt-4\">\r\n                            \"Wow! This is excellent traffic exchange software. Great customer care. All the traffic is displayed on Google Analytics and Google Console. Amazing. I love this service. 100% FREE. Don't need to spend money. Appreciate your service. Thank you!\"\r\n                        </p></div>\r\n                    ");
            builder.OpenElement(122, "div");
            builder.AddAttribute(123, "class", "card-footer text-center pt-3 position-relative z-index-1");
            builder.OpenElement(124, "div");
            builder.AddAttribute(125, "class", "position-relative");
            builder.OpenElement(126, "div");
            builder.AddAttribute(127, "class", "blur-shadow-avatar");
            builder.OpenElement(128, "img");
            builder.AddAttribute(129, "class", "avatar avatar-lg shadow-lg");
            builder.AddAttribute(130, "loading", "lazy");
            // Same pattern as the card before it. Only the image, the alt and title text, the
            // quote and the footer text differ.
            builder.AddAttribute(131, "src", imgPath + "review-3.png");
            builder.AddAttribute(132, "alt", "review 3");
            builder.AddAttribute(133, "title", "100% FREE Traffic Exchanging Software");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(134, "\r\n                        ");
            builder.AddMarkupContent(135, "<p class=\"mb-0 mt-2 text-dark fs-5\">Chris Palmer</p>\r\n                        ");
            builder.AddMarkupContent(136, "<p class=\"text-xs mb-0\">August 27, 2022</p>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(137, "\r\n            ");
            // The fourth column is a card-sized link to an external testimonials page, opened in a
            // new tab through target=_blank.
            builder.AddMarkupContent(138, "<div class=\"col-lg-3 mb-lg-0 mb-4 me-auto\"><a href=\"https://www.trustpilot.com/review/jalritor.com\" target=\"_blank\" title=\"trustpilot.com jalritor reviews\"><div class=\"card h-100\"><div class=\"card-body d-flex flex-column justify-content-center text-center\"><i class=\"fa-solid fa-stars fs-4 text-success\"></i>\r\n                            <h4 class=\"h5 mt-2 text-primary\">Read All Testimonial</h4></div></div></a></div>");
            // Closes the testimonial row, the container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(139, "\r\n\r\n");

            // what is it
            builder.OpenElement(140, "section");
            builder.AddAttribute(141, "class", "mt-5");
            builder.OpenElement(142, "div");
            builder.AddAttribute(143, "class", "container py-5");
            builder.OpenElement(144, "div");
            builder.AddAttribute(145, "class", "row align-items-center");
            builder.OpenElement(146, "div");
            // order-1 order-lg-0 places the text after the image on narrow screens and before it
            // from the lg breakpoint up.
            builder.AddAttribute(147, "class", "col-md-6 mb-md-0 mb-4 order-1 order-lg-0 pe-lg-4");
            builder.AddMarkupContent(148, "<h3>\r\n                    What Is Jalritor's Free Traffic Bot Software?\r\n                </h3>\r\n                ");
            builder.AddMarkupContent(149, "<h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    Jalritor's Free Traffic Bot Software helps you easily generate more website traffic.\r\n                </h4>\r\n\r\n                ");
            builder.AddMarkupContent(150, "<p class=\"mb-md-4 mb-3\">\r\n                    Attracting more website traffic is a challenge for small businesses and individuals interested in earning an income through their online presence.\r\n                </p>\r\n                ");
            builder.OpenElement(151, "p");
            builder.AddAttribute(152, "class", "mb-md-4 mb-3");
            builder.AddMarkupContent(153, "\r\n                    With so much competition in the digital world, it’s essential to invest in powerful tools that will\r\n                    ");
            builder.OpenElement(154, "a");
            builder.AddAttribute(155, "class", "anchor-hover");
            // Link target also listed in SeoModel.SeeAlso.
            builder.AddAttribute(156, "href", AppURL + "boost-website-traffic");
            builder.AddAttribute(157, "title", "With Jalritor.com, you will boost website traffic for free.");
            builder.AddMarkupContent(158, "\r\n                        boost your website traffic\r\n                    ");
            builder.CloseElement();
            builder.AddMarkupContent(159, "\r\n                    and increase your visibility.\r\n                ");
            builder.CloseElement();
            builder.AddMarkupContent(160, "\r\n                ");
            builder.AddMarkupContent(161, "<p class=\"mb-md-4 mb-3\">\r\n                    Jalritor’s free SEO Traffic Bot software offers a simple, efficient way to generate website traffic automatically and cost-effectively.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(162, "<p class=\"mb-md-4 mb-3\">\r\n                    With Jalritor, you can set up automated campaigns so that no matter what time or day it is, local or global searches are increasing around-the-clock.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(163, "<p class=\"mb-md-4 mb-3\">\r\n                    Additionally, with its built in website tracker, you can monitor how effective your campaigns are over time so that you know exactly when and where to focus your efforts.\r\n                </p>");
            // Closes the text column before the image column opens, so the two columns are
            // siblings in the row.
            builder.CloseElement();
            builder.AddMarkupContent(164, "\r\n            ");
            builder.OpenElement(165, "div");
            // Pairs with the text column's order classes: the image comes first on narrow screens
            // and second on large ones.
            builder.AddAttribute(166, "class", "col-md-6 order-0 order-lg-1 p-0");
            builder.OpenElement(167, "div");
            builder.AddAttribute(168, "class", "text-center");
            builder.OpenElement(169, "img");
            // Image file under imgPath. Like the other section images, it loads lazily.
            builder.AddAttribute(170, "src", imgPath + "traffic-generation-with-jalritor.jpg");
            builder.AddAttribute(171, "class", "img-fluid max-height-600 mb-3 border-radius-lg shadow");
            builder.AddAttribute(172, "loading", "lazy");
            builder.AddAttribute(173, "alt", "Web Traffic Growth");
            builder.AddAttribute(174, "title", "Boost Web Presence with Jalritor.");
            builder.CloseElement();
            builder.CloseElement();
            // Closes the wrapper div and the image column. The next three closes unwind the row,
            // the container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(175, "\r\n\r\n");

            // overview
            builder.OpenElement(176, "section");
            builder.AddAttribute(177, "class");
            builder.OpenElement(178, "div");
            builder.AddAttribute(179, "class", "container py-5");
            builder.OpenElement(180, "div");
            builder.AddAttribute(181, "class", "row align-items-center");
            builder.OpenElement(182, "div");
            // This section has no order classes, so the image stays on the left, and first on
            // narrow screens, at every width.
            builder.AddAttribute(183, "class", "col-md-6 p-0");
            builder.OpenElement(184, "div");
            builder.AddAttribute(185, "class", "blur-shadow-image text-center");
            builder.OpenElement(186, "img");
            builder.AddAttribute(187, "src", imgPath + "your-seo-traffic-solution.jpg");
            builder.AddAttribute(188, "class", "img-fluid max-height-600 mb-3 border-radius-lg shadow");
            builder.AddAttribute(189, "loading", "lazy");
            builder.AddAttribute(190, "alt", "Drive More Visitors");
            builder.AddAttribute(191, "title", "Automate SEO with Jalritor Software");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(192, "\r\n            ");
            builder.OpenElement(193, "div");
            builder.AddAttribute(194, "class", "col-md-6 mb-md-0 mb-4 ps-lg-4");
            builder.AddMarkupContent(195, "<h3>\r\n                    Overview Of Jalritor Free Seo Booster Software\r\n                </h3>\r\n                ");
            builder.AddMarkupContent(196, "<h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    You can track your progress and measure success in Google Analytics.\r\n                </h4>\r\n                ");
            builder.AddMarkupContent(197, "<p class=\"mb-md-4 mb-3\">\r\n                    Jalritor Free SEO Traffic Bot Software is an easy-to-use online tool that helps you boost your website traffic automatically.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(198, "<p class=\"mb-md-4 mb-3\">\r\n                    It lets you target multiple keywords at once, and you can also customize the frequency to ensure that you don't overdo it.\r\n                </p>\r\n                ");
            builder.OpenElement(199, "p");
            builder.AddAttribute(200, "class", "mb-md-4 mb-3");
            builder.AddMarkupContent(201, "\r\n                    With Jalritor's free traffic bot software, you'll be able to\r\n                    ");
            builder.OpenElement(202, "a");
            builder.AddAttribute(203, "class", "anchor-hover");
            // Link target also listed in SeoModel.SeeAlso.
            builder.AddAttribute(204, "href", AppURL + "drive-traffic-to-your-website");
            builder.AddAttribute(205, "title", "Here drive visitors to your web page.");
            builder.AddMarkupContent(206, "\r\n                        drive more visitors to\r\n                    ");
            builder.CloseElement();
            builder.AddMarkupContent(207, "\r\n                    your website without having to invest time or money into manual SEO techniques.\r\n                ");
            builder.CloseElement();
            // Closes the text column, the row, the container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(208, "\r\n\r\n");

            // benefits
            builder.OpenElement(209, "section");
            builder.AddAttribute(210, "class", "mt-5");
            builder.OpenElement(211, "div");
            builder.AddAttribute(212, "class", "container py-5");
            builder.OpenElement(213, "div");
            builder.AddAttribute(214, "class", "row align-items-center");
            builder.OpenElement(215, "div");
            // Same order switch as the earlier text-left section: the text follows the image on
            // narrow screens.
            builder.AddAttribute(216, "class", "col-md-6 mb-md-0 mb-4 order-1 order-lg-0 pe-lg-4");
            builder.AddMarkupContent(217, "<h3>\r\n                    Benefits Of Using Jalritor’s Software\r\n                </h3>\r\n                ");
            builder.AddMarkupContent(218, "<h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    The perfect solution for businesses looking to increase their website traffic.\r\n                </h4>\r\n\r\n                ");
            builder.OpenElement(219, "p");
            builder.AddAttribute(220, "class", "mb-md-4 mb-3");
            builder.AddMarkupContent(221, "\r\n                    With its free SEO Traffic Bot Software, businesses\r\n                    ");
            builder.OpenElement(222, "a");
            builder.AddAttribute(223, "class", "anchor-hover");
            // Link target also listed in SeoModel.SeeAlso.
            builder.AddAttribute(224, "href", AppURL + "get-social-media-traffic");
            builder.AddAttribute(225, "title", "Promote social media traffic to your website");
            builder.AddMarkupContent(226, "\r\n                        can generate social and\r\n                    ");
            builder.CloseElement();
            builder.AddMarkupContent(227, "\r\n                    SEO website traffic automatically and easily optimize their site for more visibility.\r\n                ");
            builder.CloseElement();
            builder.AddMarkupContent(228, "\r\n                ");
            builder.AddMarkupContent(229, "<p class=\"mb-md-4 mb-3\">\r\n                    This software is user-friendly and requires no prior knowledge in web development or coding; it's designed to be simple and straightforward to use.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(230, "<p class=\"mb-md-4 mb-3\">\r\n                    It also offers detailed analytics so that business owners can track how their efforts are performing over time and make modifications where necessary.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(231, "<p class=\"mb-md-4 mb-3\">\r\n                    Additionally, Jalritor’s Software is extremely affordable; businesses of any size can benefit from using this automated tool without breaking the bank.\r\n                </p>");
            builder.CloseElement();
            builder.AddMarkupContent(232, "\r\n            ");
            builder.OpenElement(233, "div");
            builder.AddAttribute(234, "class", "col-md-6 order-0 order-lg-1 p-0");
            builder.OpenElement(235, "div");
            builder.AddAttribute(236, "class", "text-center");
            builder.OpenElement(237, "img");
            // Image for the benefits section, under imgPath.
            builder.AddAttribute(238, "src", imgPath + "jalritor-efficient-website-traffic-boost.jpg");
            builder.AddAttribute(239, "class", "img-fluid max-height-600 mb-3 border-radius-lg shadow");
            builder.AddAttribute(240, "loading", "lazy");
            builder.AddAttribute(241, "alt", "Affordable SEO with Jalritor Software");
            builder.AddAttribute(242, "title", "Jalritor: Perfect Solution for Businesses");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(243, "\r\n\r\n");

            // features and capabilities
            builder.OpenElement(244, "section");
            builder.AddAttribute(245, "class");
            builder.OpenElement(246, "div");
            builder.AddAttribute(247, "class", "container py-5");
            builder.OpenElement(248, "div");
            builder.AddAttribute(249, "class", "row align-items-center");
            builder.OpenElement(250, "div");
            // Another image-left block with no order classes, so the image comes first at every
            // width.
            builder.AddAttribute(251, "class", "col-md-6 p-0");
            builder.OpenElement(252, "div");
            builder.AddAttribute(253, "class", "blur-shadow-image text-center");
            builder.OpenElement(254, "img");
            builder.AddAttribute(255, "src", imgPath + "effective-traffic-increase-with-jalritor.jpg");
            builder.AddAttribute(256, "class", "img-fluid max-height-600 mb-3 border-radius-lg shadow");
            builder.AddAttribute(257, "loading", "lazy");
            builder.AddAttribute(258, "alt", "Features of Jalritor Software");
            builder.AddAttribute(259, "title", "Increase Rankings with Jalritor Software");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(260, "\r\n            ");
            builder.OpenElement(261, "div");
            builder.AddAttribute(262, "class", "col-md-6 mb-md-0 mb-4 ps-lg-4");
            builder.AddMarkupContent(263, "<h3>\r\n                    Features And Capabilities Of Jalritor’s Free Seo Traffic Bot\r\n                </h3>\r\n                ");
            builder.AddMarkupContent(264, "<h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    A powerful tool to help you generate more\r\n                    website traffic automatically.\r\n                </h4>\r\n                ");
            builder.AddMarkupContent(265, "<p class=\"mb-md-4 mb-3\">\r\n                    This software offers a wide range of features and capabilities to make your website stand out from the crowd, including keyword search,\r\n                    advanced analytics tracking, and more.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(266, "<p class=\"mb-md-4 mb-3\">\r\n                    With the right strategies in place, this software can easily increase organic search engine rankings and website traffic.\r\n                </p>\r\n                ");
            builder.AddMarkupContent(267, "<p class=\"mb-md-4 mb-3\">\r\n                    Additionally, its easy-to-use interface makes it simple for anyone to use regardless of technical background or experience level.\r\n                </p>\r\n                ");
            builder.OpenElement(268, "p");
            builder.AddAttribute(269, "class", "mb-md-4 mb-3");
            builder.AddMarkupContent(270, "\r\n                    Jalritor's Free SEO Traffic Bot Software is an invaluable resource for increasing your\r\n                    ");
            builder.OpenElement(271, "a");
            builder.AddAttribute(272, "class", "anchor-hover");
            // The href is AppURL itself, the app's root. Before initialization it is empty, and an
            // empty href resolves to the current page.
            builder.AddAttribute(273, "href", AppURL);
            builder.AddAttribute(274, "title", "free web traffic exchange platforms");
            builder.AddMarkupContent(275, "\r\n                        website traffic quickly\r\n                    ");
            builder.CloseElement();
            builder.AddMarkupContent(276, "\r\n                    and effectively.\r\n                ");
            builder.CloseElement();
            // Closes the text column, the row, the container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(277, "\r\n\r\n\r\n");

            // highlights and sign-in card
            builder.OpenElement(278, "section");
            // overflow-hidden clips the absolutely placed wave shapes and the pattern image to the
            // section's gradient background.
            builder.AddAttribute(279, "class", "bg-gradient-primary position-relative overflow-hidden");
            builder.OpenElement(280, "img");
            // Built from pagesUrl directly rather than imgPath, because this file sits in
            // assets/img and not in the page's own image folder.
            builder.AddAttribute(281, "src", pagesUrl + "assets/img/waves-white.svg");
            builder.AddAttribute(282, "loading", "lazy");
            builder.AddAttribute(283, "alt", "pattern-lines");
            builder.AddAttribute(284, "class", "position-absolute opacity-6");
            builder.CloseElement();
            builder.AddMarkupContent(285, "\r\n    ");
            // The top wave is inline SVG in a markup frame. Its path data is fixed and uses no
            // component state.
            builder.AddMarkupContent(286, "<div class=\"position-absolute w-100 z-inde-1 top-0 mt-n3\"><svg width=\"100%\" viewBox=\"0 -2 1920 157\" version=\"1.1\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\"><title>wave-down</title>\r\n            <g stroke=\"none\" stroke-width=\"1\" fill=\"none\" fill-rule=\"evenodd\"><g fill=\"#FFFFFF\" fill-rule=\"nonzero\"><g id=\"wave-down\"><path d=\"M0,60.8320331 C299.333333,115.127115 618.333333,111.165365 959,47.8320321 C1299.66667,-15.5013009 1620.66667,-15.2062179 1920,47.8320331 L1920,156.389409 L0,156.389409 L0,60.8320331 Z\" id=\"Path-Copy-2\" transform=\"translate(960.000000, 78.416017) rotate(180.000000) translate(-960.000000, -78.416017) \"></path></g></g></g></svg></div>\r\n    ");
            builder.OpenElement(287, "div");
            builder.AddAttribute(288, "class", "container pt-6 pb-7");
            builder.OpenElement(289, "div");
            builder.AddAttribute(290, "class", "row align-items-center ");
            // The whole left column of four highlight blocks, in two rows of two, is one markup
            // frame, since none of it depends on AppURL.
            builder.AddMarkupContent(291, "<div class=\"col-lg-6 mt-5\"><div class=\"row justify-content-start\"><div class=\"col-md-6\"><div class=\"info\"><div class=\"icon icon-md\"><i class=\"fa-duotone fa-rocket-launch fs-4 text-white\"></i></div>\r\n                            <p class=\"text-white h5\">Organic Search Engine Rankings</p>\r\n                            <p class=\"text-white opacity-8\">\r\n                                Our booster software is designed to help you generate more organic search engine website traffic automatically.\r\n                            </p></div></div>\r\n                    <div class=\"col-md-6\"><div class=\"info\"><div class=\"icon icon-md\"><i class=\"fa-duotone fa-window-restore fa-browsers fs-4 text-white\"></i></div>\r\n                            <p class=\"text-white h5\">Bounce Rate Reduction</p>\r\n                            <p class=\"text-white opacity-8\">\r\n                                Our bot generates website traffic and keeps users engaged, which can reduce bounce rates.\r\n                            </p></div></div></div>\r\n                <div class=\"row justify-content-start\"><div class=\"col-md-6\"><div class=\"info\"><div class=\"icon icon-md\"><i class=\"fa-duotone fa-display-code fs-4 text-white\"></i></div>\r\n                            <p class=\"text-white h5\">Easy-To-Use Online Tool</p>\r\n                            <p class=\"text-white opacity-8\">This simple services require, no experience of the internet or coding, making it accessible everybody.</p></div></div>\r\n                    <div class=\"col-md-6\"><div class=\"info\"><div class=\"icon icon-md\"><i class=\"fa-duotone fa-puzzle fs-4 text-white\"></i></div>\r\n                            <p class=\"text-white h5\">Fully Integrated</p>\r\n                            <p class=\"text-white opacity-8\">Our software has a variety of features and capabilities, such as keyword searches and extensive analytics tracking, and others.</p></div></div></div></div>\r\n            ");
            builder.OpenElement(292, "div");
            // ms-auto pushes the sign-in card to the right edge of the row.
            builder.AddAttribute(293, "class", "col-lg-4 ms-auto  mt-5");
            builder.OpenElement(294, "div");
            builder.AddAttribute(295, "class", "card mb-lg-5");
            builder.OpenElement(296, "img");
            builder.AddAttribute(297, "class", "card-img-top");
            // Card header image from imgPath.
            builder.AddAttribute(298, "src", imgPath + "login-to-increase-views.jpg");
            builder.AddAttribute(299, "loading", "lazy");
            builder.AddAttribute(300, "alt", "login page");
            builder.AddAttribute(301, "title", "Log in to boost the quantity of users.");
            builder.CloseElement();
            builder.AddMarkupContent(302, "\r\n                    ");
            // The wave strip has height 50px and margin-top -50px, so it rises by its own height
            // and overlaps the bottom of the card image.
            builder.AddMarkupContent(303, "<div class=\"position-relative overflow-hidden\" style=\"height:50px;margin-top:-50px;\"><div class=\"position-absolute w-100 top-0 z-index-1\"><svg class=\"waves waves-sm\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\"><defs><path id=\"card-wave-5\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>\r\n                                <g class=\"moving-waves\"><use xlink:href=\"#card-wave-5\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.30)\"></use>\r\n                                    <use xlink:href=\"#card-wave-5\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>\r\n                                    <use xlink:href=\"#card-wave-5\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>\r\n                                    <use xlink:href=\"#card-wave-5\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>\r\n                                    <use xlink:href=\"#card-wave-5\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>\r\n                                    <use xlink:href=\"#card-wave-5\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,0.99)\"></use></g></svg></div></div>\r\n                    ");
            builder.OpenElement(304, "div");
            builder.AddAttribute(305, "class", "card-body");
            builder.AddMarkupContent(306, "<p class=\"h4\">\r\n                            Existing User?\r\n                        </p>\r\n                        ");
            builder.AddMarkupContent(307, "<p>\r\n                            Sure, if you’re an existing user of Jalritor.com, you can sign in to access your account and start using the Free SEO Traffic Bot Software.\r\n                        </p>\r\n                        ");
            builder.OpenElement(308, "a");
            // Sign-in link built from AppURL. The signin path is also in SeeAlso.
            builder.AddAttribute(309, "href", AppURL + "signin");
            builder.AddAttribute(310, "title", "login to increase the number of visitors");
            builder.AddAttribute(311, "class", "anchor-hover");
            // The link text and the arrow icon are raw markup inside the anchor element.
            builder.AddMarkupContent(312, "\r\n                            Login now\r\n                            <i class=\"fa-regular fa-arrow-right-long\"></i>");
            builder.CloseElement();
            // Five closes unwind the card-body, the card, the col-lg-4 column, the row and the
            // container. The section stays open for the bottom wave.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(313, "\r\n    ");
            // The bottom wave is a sibling of the container, positioned at the section's bottom
            // edge.
            builder.AddMarkupContent(314, "<div class=\"position-absolute w-100 bottom-0\"><svg width=\"100%\" viewBox=\"0 -1 1920 166\" version=\"1.1\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\"><title>wave-up</title>\r\n            <g stroke=\"none\" stroke-width=\"1\" fill=\"none\" fill-rule=\"evenodd\"><g transform=\"translate(0.000000, 5.000000)\" fill=\"#FFFFFF\" fill-rule=\"nonzero\"><g id=\"wave-up\" transform=\"translate(0.000000, -5.000000)\"><path d=\"M0,70 C298.666667,105.333333 618.666667,95 960,39 C1301.33333,-17 1621.33333,-11.3333333 1920,56 L1920,165 L0,165 L0,70 Z\"></path></g></g></g></svg></div>");
            // Closes the highlights section.
            builder.CloseElement();
            builder.AddMarkupContent(315, "\r\n\r\n\r\n");

            // user-friendly design and results
            builder.OpenElement(316, "section");
            // Two alternating rows, each with an image and a quote column beside an image and a
            // text column.
            builder.AddAttribute(317, "class", "py-5");
            builder.OpenElement(318, "div");
            builder.AddAttribute(319, "class", "container");
            builder.AddMarkupContent(320, "<div class=\"row mb-5\"><div class=\"col-lg-8 text-center mx-auto\"><h3>\r\n                    Streamline Your Tasks with Our User-Friendly Online Tool!\r\n                </h3></div></div>\r\n        ");
            builder.OpenElement(321, "div");
            builder.AddAttribute(322, "class", "row");
            builder.OpenElement(323, "div");
            builder.AddAttribute(324, "class", "col-md-6 position-relative");
            builder.OpenElement(325, "img");
            builder.AddAttribute(326, "class", "image-left border-radius-lg img-fluid shadow position-relative top-0 end-0 ms-md-5 bg-cover");
            builder.AddAttribute(327, "src", imgPath + "user-friendly-design.jpg");
            builder.AddAttribute(328, "loading", "lazy");
            builder.AddAttribute(329, "alt", "User-Friendly Design");
            builder.AddAttribute(330, "title", "User-Friendly Design for Seamless Navigation.");
            builder.CloseElement();
            builder.AddMarkupContent(331, "\r\n\r\n                ");
            // Quote markup that floats right from the md breakpoint and is centred below it.
            builder.AddMarkupContent(332, "<p class=\"blockquote border border-primary rounded w-50 p-3 text-sm text-primary float-md-end mx-auto mt-4 me-md-n2\">\r\n                    \"This is an awesome platform. Great Traffic Exchanging software I saw. I love this because all traffic comes from purely.\r\n                    all the traffic was calculated properly and displayed on my Google Analytics dashboard. Thank you so much! Much Love! ❣\uFE0F\"\r\n                    <br>\r\n                    <br>\r\n                    <small>-sam lee</small></p>");
            // Closes the left column before the right column opens.
            builder.CloseElement();
            builder.AddMarkupContent(333, "\r\n            ");
            builder.OpenElement(334, "div");
            // Columns of 6 and 5 fill eleven of the twelve grid columns, leaving one empty.
            builder.AddAttribute(335, "class", "col-md-5");
            builder.OpenElement(336, "img");
            // mt-md-8 drops the right image lower than the left one from the md breakpoint up,
            // staggering the pair.
            builder.AddAttribute(337, "class", "image-right border-radius-lg img-fluid shadow ms-md-n4 mb-4 mt-md-8 position-relative bg-cover");
            builder.AddAttribute(338, "src", imgPath + "simple-design-for-ease-of-use.jpg");
            builder.AddAttribute(339, "loading", "lazy");
            builder.AddAttribute(340, "alt", "Easy-to-Use Design");
            builder.AddAttribute(341, "title", "User-Friendly Design: Enhancing Your Experience");
            builder.CloseElement();
            builder.AddMarkupContent(342, "\r\n                ");
            builder.AddMarkupContent(343, "<div class=\"px-4\"><h4 class=\"h3 mb-4\">User-Friendly Design For Easy Use</h4>\r\n                    <p>\r\n                        Its user-friendly design helps make it accessible and easy to use for users of all skill levels.\r\n                    </p>\r\n                    <p>\r\n                        From start-ups to established businesses, Jalritor's software gives users the ability to customize their own automated traffic generating program with just a few clicks.\r\n                    </p>\r\n                    <p>\r\n                        With simple navigation and helpful tutorials, Jalritor's free SEO Traffic Bot offers users an effortless way to build website exposure and successfully increase website traffic rankings in the search engine results pages.\r\n                    </p></div>");
            // Closes the right column and then the first row.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(344, "\r\n        ");
            builder.OpenElement(345, "div");
            // The second row repeats the first row's layout, with mt-5 spacing it from the row
            // above.
            builder.AddAttribute(346, "class", "row mt-5");
            builder.OpenElement(347, "div");
            builder.AddAttribute(348, "class", "col-md-6 position-relative");
            builder.OpenElement(349, "img");
            builder.AddAttribute(350, "class", "image-left border-radius-lg img-fluid shadow position-relative top-0 end-0 ms-md-5 bg-cover");
            builder.AddAttribute(351, "src", imgPath + "maximum-results-in-conversions.jpg");
            builder.AddAttribute(352, "loading", "lazy");
            builder.AddAttribute(353, "alt", "Maximize Results");
            builder.AddAttribute(354, "title", "Maximize Results: Amplify Conversions with Jalritor.com's Guidance");
            builder.CloseElement();
            builder.AddMarkupContent(355, "\r\n                ");
            builder.AddMarkupContent(356, "<p class=\"blockquote border border-info rounded w-50 p-3 text-sm text-dark float-md-end mt-4 me-md-n2 mx-auto\">\r\n                    \"Thank you jalritor for your awesome services, You have really helped me to Reduce Bounce Rate and Rank my website, my website is visible to more people and also you have really helped so much in getting new and real traffic. There Support is Fast. Thank you. It is a Providing Best Service I've seen.\"\r\n                    <br>\r\n                    <br>\r\n                    <small>-Mark Hayes</small></p>");
            builder.CloseElement();
            builder.AddMarkupContent(357, "\r\n            ");
            builder.OpenElement(358, "div");
            builder.AddAttribute(359, "class", "col-md-5");
            builder.OpenElement(360, "img");
            builder.AddAttribute(361, "class", "image-right border-radius-lg img-fluid shadow ms-md-n4 mb-4 mt-md-8 position-relative bg-cover");
            builder.AddAttribute(362, "src", imgPath + "maximize-conversion-rates.jpg");
            builder.AddAttribute(363, "loading", "lazy");
            builder.AddAttribute(364, "alt", "Boost Conversions");
            builder.AddAttribute(365, "title", "Jalritor.com: Strategies to Maximize Results and Boost Conversions");
            builder.CloseElement();
            builder.AddMarkupContent(366, "\r\n                ");
            builder.AddMarkupContent(367, "<div class=\"px-4\"><p class=\"text-gradient text-info\">Boost Conversion</p>\r\n                    <h4 class=\"h3 mb-4\">How To Maximize Results?</h4>\r\n                    <p>\r\n                        Maximizing the results of Jalritor.com's Free SEO Traffic Bot Software is an easy and cost-effective way to generate more website traffic automatically.\r\n                    </p>\r\n                    <p>\r\n                        To maximize this software’s capabilities, it is important to regularly use keywords relevant to your website in your posts and content and other offsite SEO tactics.\r\n                    </p>\r\n                    <p>\r\n                        Additionally, create compelling content that catches, motivates the readers to visit and stay on your page.\r\n                    </p>\r\n                    <p>\r\n                        By maximizing the features available through Jalritor’s free SEO traffic bot software, you can achieve more effective results in less time\r\n                    </p></div>");
            // The closing run ends the right column, the row, the container and the section that
            // opened the block, leaving every opened element closed.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs once per component instance. If the awaited JS call does not finish at once,
        /// ComponentBase renders the page at that point, with empty links and no JSON-LD, and
        /// renders again after this method completes. The JS call and the SEO setup sit outside the
        /// try block, so an exception there escapes and stops everything after it. Only the final
        /// request is guarded.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Must run where JS interop is available. Its result is stored as returned.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            // If the key is absent, the indexer returns null. Concatenations such as AppURL +
            // 'signup' then yield just 'signup', while bare uses of AppURL pass null on.
            AppURL = _config["AppUrl"];

            // Structured data for the page, serialized below and emitted through WebPageJSONLD.
            var resourceModel = new WebPageJsonldRM();

            resourceModel.Name = "Drive More Visitors to Your Site with Jalritor’s Free SEO Bot";
            resourceModel.Description = "Automate your web traffic growth with Jalritor’s free SEO Traffic Bot software. Discover the future of web traffic generation with Jalritor!";
            // Relies on Publisher being non-null after construction. Otherwise this line throws a
            // NullReferenceException before any SeoModel value is set.
            resourceModel.Publisher.Name = "Jalritor’s SEO Traffic Bot: A powerful tool for automatic web traffic generation.";

            var webPageJsonldRMString = JsonSerializer.Serialize(resourceModel);

            // The lambda captures the serialized string, so every render replays the same text.
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                // The application/ld+json type keeps browsers from running the script, while
                // leaving the JSON available to crawlers as structured data.
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
            };

            // Title and description are sent to the head through HtmlHead on the next render.
            SeoModel.Title = "100% Free SEO Website Traffic Booster Bot Software - Jalritor";
            SeoModel.Description =
                "Jalritor offers a 100% free SEO Traffic Bot Software, providing you with automated website traffic, a great way to boost your page views and web presence!";
            // Example: an AppUrl of 'X/' gives 'X/free-website-traffic-bot', which matches the
            // route declared on the class.
            SeoModel.CanonicalURL = AppURL + "free-website-traffic-bot";
            SeoModel.SiteName =
                "Increase your website traffic with Jalritor’s free, efficient SEO Traffic Bot.";
            SeoModel.OgType = "website";
            // Reads PagesAppURL again and repeats the page's image folder separately from imgPath,
            // so renaming that folder means editing both places.
            SeoModel.OgImageURL = _config["PagesAppURL"] +
                                  "assets/img/free-seo-traffic-bot-software/jalritor-free-seo-traffic-bot.jpg";
            SeoModel.OgImageType = "image/jpeg";
            // Height and width are stored as strings, in the form the SeoModel properties take.
            SeoModel.OgImageHeight = "610";
            SeoModel.OgImageWidth = "1084";
            SeoModel.OgImageURLAlt =
                "Boost Your Website Traffic with Jalritor’s Free SEO Traffic Bot";
            // Seven Add calls fill the tag list. 'Traffic Bot' and 'traffic bot' differ only in
            // letter case.
            SeoModel.Tags.Add("Traffic Bot");
            SeoModel.Tags.Add("Free SEO Traffic bot");
            SeoModel.Tags.Add("website traffic bot");
            SeoModel.Tags.Add("traffic bot");
            SeoModel.Tags.Add("free traffic bot");
            SeoModel.Tags.Add("traffic bot search seo");
            SeoModel.Tags.Add("traffic bot generator");
            // The first five entries are the targets of the in-body links, in a different order.
            // The rest are the root and other app pages, each built from AppURL the same way.
            SeoModel.SeeAlso.Add(AppURL + "get-organic-website-traffic");
            SeoModel.SeeAlso.Add(AppURL + "drive-traffic-to-your-website");
            SeoModel.SeeAlso.Add(AppURL + "get-social-media-traffic");
            SeoModel.SeeAlso.Add(AppURL + "increase-website-traffic-for-free");
            SeoModel.SeeAlso.Add(AppURL + "boost-website-traffic");
            SeoModel.SeeAlso.Add(AppURL);
            SeoModel.SeeAlso.Add(AppURL + "how-it-works");
            SeoModel.SeeAlso.Add(AppURL + "sitemap");
            SeoModel.SeeAlso.Add(AppURL + "signup");
            SeoModel.SeeAlso.Add(AppURL + "signin");
            SeoModel.SeeAlso.Add(AppURL + "contactus");

            // The try wraps only the request. Any exception from sending, reading or parsing is
            // caught and discarded, so the SEO state set above stays in place and initialization
            // finishes normally.
            try
            {
                // The third argument begins with '&' and is passed unchanged.
                var _httpResponse =
                    await _userAuth_CoreAPI_Client.GetRequestAsync("Infra", "LogScreen",
                        "&url=Free-Seo-Traffic-Bot-Software");
                // A failure status code skips reading the body and does not throw.
                if (_httpResponse.IsSuccessStatusCode)
                {
                    // A malformed body makes Deserialize throw a JsonException, which the catch
                    // below absorbs.
                    var _oReturnStatusResourseModel =
                        JsonSerializer.Deserialize<ReturnStatusResourseModel>(
                            await _httpResponse.Content.ReadAsStringAsync());
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
