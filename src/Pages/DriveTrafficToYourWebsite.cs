/*
 * Renders a static marketing landing page by building the whole DOM by hand with RenderTreeBuilder
 * calls instead of Razor markup. Three private helpers write the repeated img and anchor elements
 * inside their own regions, building URLs from the page-asset and application base addresses in
 * configuration. OnInitializedAsync fills the state that rendering reads: AppURL, the SeoModel
 * handed to the HtmlHead component, and a RenderFragment that writes a JSON-LD script. It then
 * sends a screen-log request through the injected API client. The first render runs before those
 * fields are set, so BuildRenderTree has to cope with an empty SeoModel, a null fragment and an
 * empty AppURL.
 */
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.Extensions.Configuration;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages
{
    /// <summary>
    /// The same path appears as a literal in OnInitializedAsync, in the canonical URL and in one
    /// SeeAlso entry, so changing the route means changing those strings as well.
    /// </summary>
    [Route("/drive-traffic-to-your-website")]
    public class DriveTrafficToYourWebsite : ComponentBase
    {
        /// <summary>
        /// Used only at the end of OnInitializedAsync, for the screen-log request. A failing call
        /// there is caught, so it can't stop the page from rendering.
        /// </summary>
        [Inject] UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
        [Inject] private NavigationManager _navManager { get; set; } = default!;
        /// <summary>
        /// Two keys are read, "PagesAppURL" for image locations and "AppUrl" for links and SEO
        /// URLs. Both values have paths appended with no separator added, so each value must end
        /// with a slash. A missing key returns null, and string concatenation treats null as empty.
        /// </summary>
        [Inject] private IConfiguration _config { get; set; } = default!;
        /// <summary>
        /// Used once, to call a JavaScript function resolved by its dotted name from the global
        /// scope. The script that defines sharedController must be loaded before this component
        /// initializes, or InvokeAsync throws a JSException.
        /// </summary>
        [Inject] IJSRuntime _jsRuntime { get; set; } = default!;
        /// <summary>
        /// Empty until OnInitializedAsync assigns it after its first await, so links in the first
        /// render hold bare relative paths such as "signup". Once it is set to "A/", the next
        /// render turns the same link into "A/signup".
        /// </summary>
        public string AppURL = String.Empty;
        /// <summary>
        /// Set once during initialization to the string the JavaScript breakpoint function returns.
        /// </summary>
        protected string _FormControlsSize = String.Empty;
        /// <summary>
        /// A single instance is created with the component and then filled in place by
        /// OnInitializedAsync. The same reference goes to HtmlHead on every render. Blazor treats
        /// parameters of complex type as possibly changed, so HtmlHead renders again when this page
        /// does and sees the filled values.
        /// </summary>
        public SeoModel SeoModel = new SeoModel();


        /// <summary>
        /// Null until OnInitializedAsync assigns a fragment that writes the JSON-LD script.
        /// BuildRenderTree adds it only when it is not null.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }

        /// <summary>
        /// Joins the configured asset base, a fixed folder and the file name by plain
        /// concatenation. With "PagesAppURL" set to "P/" and file "Take-Advantage.jpg", the result
        /// is "P/assets/img/drive-traffic-to-your-website/Take-Advantage.jpg". Without the trailing
        /// slash in the config value, the folder name would run into the host part.
        /// </summary>
        private string PageImageURL(string fileName)
        {
            return _config["PagesAppURL"] + "assets/img/drive-traffic-to-your-website/" + fileName;
        }

        /// <summary>
        /// Wraps the img in a region opened at the caller's sequence number. Inside the region,
        /// numbering restarts at 0, so this helper's fixed numbers 0 to 5 never clash with the
        /// caller's numbers, and the diff can match each image by its call site. Each call from
        /// BuildRenderTree passes a different, hard-coded sequence.
        /// </summary>
        private void RenderImage(RenderTreeBuilder builder, int sequence, string fileName, string cssClass, bool lazyLoad, string alt, string title)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "img");
            builder.AddAttribute(1, "src", PageImageURL(fileName));
            builder.AddAttribute(2, "class", cssClass);
            // When lazyLoad is false, the frame with sequence 3 is left out and the numbering of
            // alt and title stays the same. Every call site passes a constant flag, so a given
            // image never switches between having and lacking the attribute. The header images
            // pass false because they show on first paint, and the images further down pass true
            // so the browser delays fetching them.
            if (lazyLoad)
            {
                builder.AddAttribute(3, "loading", "lazy");
            }
            // The renderer encodes alt and title as attribute values, so text containing quotes or
            // apostrophes can't end the attribute early.
            builder.AddAttribute(4, "alt", alt);
            builder.AddAttribute(5, "title", title);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Writes a styled anchor whose href is AppURL plus path, in its own region like
        /// RenderImage. For example, path "signup" with AppURL "A/" gives href "A/signup". The
        /// label goes in through AddContent, so it is rendered as encoded text, never parsed as
        /// HTML.
        /// </summary>
        private void RenderButtonLink(RenderTreeBuilder builder, int sequence, string path, string title, string cssClass, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "a");
            builder.AddAttribute(1, "href", AppURL + path);
            builder.AddAttribute(2, "title", title);
            builder.AddAttribute(3, "class", cssClass);
            builder.AddContent(4, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Writes an inline link that sits inside a sentence, between markup fragments written by
        /// the caller. Unlike RenderButtonLink, its content goes through AddMarkupContent, so the
        /// caller passes HTML. The leading and trailing line breaks and spaces in that markup give
        /// the spacing around the link text in the browser. An empty path gives href equal to
        /// AppURL alone, which is the site root.
        /// </summary>
        private void RenderTextLink(RenderTreeBuilder builder, int sequence, string path, string title, string markup)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "a");
            builder.AddAttribute(1, "class", "anchor-hover");
            builder.AddAttribute(2, "href", AppURL + path);
            builder.AddAttribute(3, "title", title);
            // Markup content is inserted as parsed HTML without encoding. Every caller in this
            // class passes a string literal.
            builder.AddMarkupContent(4, markup);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds the page in document order with hard-coded, increasing sequence numbers from 0 to
        /// 217. When editing, give each new frame a number not used elsewhere in this method, and
        /// never compute a sequence number at run time, because the diff matches frames between
        /// renders by these numbers. Every OpenElement needs a matching CloseElement. Nesting is
        /// decided only by the order of those calls, so one missing or extra close moves every
        /// later block to a different parent.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The parameter name must match a property marked [Parameter] on HtmlHead. If it
            // doesn't, Blazor throws when it sets the component's parameters. On the first render,
            // the SeoModel passed here still holds only its default values.
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", SeoModel);
            builder.CloseComponent();
            // Null during the render that happens while OnInitializedAsync is waiting on its first
            // await. The script appears only on a later render.
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }

            // Header banner
            builder.OpenElement(3, "header");
            builder.AddAttribute(4, "class", "position-relative pt-2 pt-lg-3");
            // The page-header div holds the background image, the gradient mask, the centred
            // headline column, the two floating images and the wave SVG. It is closed only after
            // the SVG.
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "page-header min-vh-100 position-relative border-top-radius-custom");
            // The URL sits unquoted inside CSS url(), so file names passed here must not contain
            // spaces, quotes or parentheses.
            builder.AddAttribute(7, "style", "background-image: url(" + PageImageURL("Benefits-of-Driving-Traffic.jpg") + ");");
            // An empty span with gradient classes, drawn over the background image so the white
            // headline text stays readable.
            builder.AddMarkupContent(8, "<span class=\"mask bg-gradient-dark\"></span>\r\n        ");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "container");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "row justify-content-center");
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "col-lg-6 text-center mx-auto mt-n7");
            // Literal HTML for the h1 and the lead h2. The embedded line breaks and spaces match
            // the indentation of the markup, and the browser folds them into single spaces.
            builder.AddMarkupContent(15, "<h1 class=\"m2 text-white fadeIn2 fadeInBottom\">Drive Traffic to Your Website Today</h1>\r\n                    "
                + "<h2 class=\"p lead mb-5 fadeIn3 fadeInBottom text-white opacity-8 mt-3\">\r\n                        Jalritor is 100% free and innovative cloud platform that provides all the tools and resources you need to improve your online presence and reach more customers.\r\n                    </h2>\r\n                    ");
            // Sequence 16 opens the helper's region, so the anchor's internal numbers 0 to 4
            // belong to that region and do not clash with this method's frames 0 to 4.
            RenderButtonLink(builder, 16, "signup", "Jalritor Accesses the Unlimited Opportunities of a Web Page traffic", "btn bg-white btn-rounded me-2 fadeIn1 fadeInBottom text-dark", "Register Now");
            // These three closes end the column, the row and the container, in that order. The
            // images and the SVG that follow are therefore children of the page-header div,
            // positioned absolutely against it.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(17, "\r\n        ");
            // Bootstrap's d-none together with d-lg-block hides these decorative images below the
            // large breakpoint. Both pass lazyLoad false because they are part of the first
            // screen.
            RenderImage(builder, 18, "Drive-Blog-Traffic.png", "position-absolute floating-man ms-4 fadeIn1 fadeInBottom mt-n10 d-none d-sm-none d-md-none d-lg-block", false, "Driving Website Traffic", "Increases the number of opportunities available to your business");
            builder.AddMarkupContent(19, "\r\n        ");
            RenderImage(builder, 20, "Drive-traffic-your-website-Today.png", "position-absolute floating-man end-0 fadeIn3 fadeInBottom me-7 mt-10 d-none d-sm-none d-md-none d-lg-block", false, "Drive Traffic to Your Website Today", "Higher traffic results in more impressionsh");
            // The six use elements all reference the path by its id "gentle-wave-2". That id must
            // be unique in the whole document, otherwise the href may resolve to another element.
            // Their y offsets and fill opacities stack the copies into layered waves.
            builder.AddMarkupContent(21, "\r\n\r\n        "
                + "<div class=\"position-absolute w-100 z-index-1 bottom-0\"><svg class=\"waves\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\"><defs><path id=\"gentle-wave-2\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>\r\n"
                + "                <g class=\"moving-waves\"><use xlink:href=\"#gentle-wave-2\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.40)\"></use>\r\n"
                + "                    <use xlink:href=\"#gentle-wave-2\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>\r\n"
                + "                    <use xlink:href=\"#gentle-wave-2\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>\r\n"
                + "                    <use xlink:href=\"#gentle-wave-2\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>\r\n"
                + "                    <use xlink:href=\"#gentle-wave-2\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>\r\n"
                + "                    <use xlink:href=\"#gentle-wave-2\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,1)\"></use></g></svg></div>");
            // The first close ends the page-header div and the second ends the header element.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(22, "\r\n\r\n");

            // Main content
            builder.OpenElement(23, "section");
            // This section is not closed after its feature markup. It stays open around the
            // following blocks and is closed only by the last of the five closes at the end of the
            // section that explains what driving traffic means. Everything rendered in between is
            // a child of this section.
            builder.AddAttribute(24, "class", "py-5 mt-5");
            // Four feature columns in balanced literal markup. col-lg-3 with col-md-6 places four
            // across on large screens and two per row on medium ones.
            builder.AddMarkupContent(25, "<div class=\"row mt-5 pb-0 pb-lg-5\"><div class=\"container\"><div class=\"row text-center\"><div class=\"col-lg-3 col-md-6\"><div class=\"info\"><i class=\"fa-solid fa-globe text-dark fs-3\"></i>\r\n"
                + "                        <p class=\"h5 mt-2\">Online Visibility</p>\r\n"
                + "                        <p>\r\n                            With Jalritor, you can quickly and easily generate more customers and boost funnel conversion with just a few clicks.\r\n                        </p></div></div>\r\n"
                + "                <div class=\"col-lg-3 col-md-6\"><div class=\"info\"><i class=\"fa-solid fa-circle-check text-dark fs-3\"></i>\r\n"
                + "                        <p class=\"h5 mt-2\">Our Mission </p>\r\n"
                + "                        <p>Provide our customers with all the tools and resources required to unlock their website’s potential.</p></div></div>\r\n"
                + "                <div class=\"col-lg-3 col-md-6\"><div class=\"info\"><i class=\"fa-solid fa-people-group text-dark fs-3\"></i>\r\n"
                + "                        <p class=\"h5 mt-2\">Everything You Need</p>\r\n"
                + "                        <p>Best service for marketing agency, ecommerce store, corporate brand, or small business owners.</p></div></div>\r\n"
                + "                <div class=\"col-lg-3 col-md-6\"><div class=\"info\"><i class=\"fa-solid fa-chart-line text-dark fs-3\"></i>\r\n"
                + "                        <p class=\"h5 mt-2\">Let's Grow Businesses</p>\r\n"
                + "                        <p>Say goodbye to limited visibility! With our customized web marketing strategies, Drive Traffic To Your Website now.</p></div></div></div></div></div>\r\n\r\n    ");

            // More conversions / free SEO traffic
            builder.OpenElement(26, "section");
            // The section that follows holds two rows, each pairing an image column with a text
            // column.
            builder.AddAttribute(27, "class", "py-7");
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "container");
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "row");
            builder.OpenElement(32, "div");
            // On small and medium screens this image column gets order 2 and the text column order
            // 1, so the text comes first. On large screens both have order 1, so source order
            // applies and the image sits on the left.
            builder.AddAttribute(33, "class", "col-lg-6 col-md-8 order-2 order-md-2 order-lg-1");
            builder.OpenElement(34, "div");
            // This block is hidden below the md breakpoint by d-none and d-md-block. Its h-75
            // height gives the absolutely positioned children something to size against.
            builder.AddAttribute(35, "class", "position-relative ms-md-5 mb-0 mb-md-7 mb-lg-0 d-none d-md-block d-lg-block d-xl-block h-75");
            // The gradient block fills its parent and lies behind the image. The image, also
            // absolute, is moved by mt-6 and ms-5 so that it overlaps the block.
            builder.AddMarkupContent(36, "<div class=\"bg-gradient-info w-100 h-100 border-radius-xl position-absolute\" alt></div>\r\n                        ");
            RenderImage(builder, 37, "Benefits-of-More-Conversations.jpg", "w-100 border-radius-xl mt-6 ms-5 position-absolute", true, "The Advantages of Having More Conversions", "Gain access to specific users all across globe");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(38, "\r\n                "
                + "<div class=\"col-lg-5 col-md-12 ms-auto order-1 order-md-1 order-lg-1\"><div class=\"p-3 pt-0\"><div class=\"icon icon-shape bg-gradient-info rounded-circle shadow text-center mb-4\"><i class=\"fas fa-trophy\"></i></div>\r\n"
                + "                        <p class=\"h3 text-gradient text-info mb-3\">More Conversions</p>\r\n"
                + "                        <h3 class=\"h4 mb-4\">Benefits of Driving Traffic with Jalritor </h3>\r\n"
                + "                        <p>\r\n                            Driving traffic to your website with Jalritor is an easy and effective way of getting more eyes on your content.\r\n                        </p>\r\n"
                + "                        <p>\r\n                            Not only can you quickly gain exposure to potential customers, but the benefits associated with the traffic exchange are numerous.\r\n                        </p>\r\n"
                + "                        <p>\r\n                            With Jalritor, you get access to targeted users from all around the world who have similar interests as you.\r\n                        </p>\r\n"
                + "                        <p>\r\n                            Additionally, its algorithm works in real-time and rewards those who provide high quality engagements on your website while actively penalizing low quality views or clicks.\r\n                        </p>\r\n"
                + "                        <p>\r\n                            Furthermore, its statistics page allows you to track how many visitors came from each source as well as how long they stayed on a particular page.\r\n                        </p>\r\n"
                + "                        <p>\r\n                            All in all, using Jalritor is one of the best ways to generate substantial web traffic that actually converts into customers for your business.\r\n                        </p></div></div>");
            // Closes the first row; the next element opens the second row of the same container.
            builder.CloseElement();
            builder.AddMarkupContent(39, "\r\n            ");
            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "row mt-0 mt-md-5 mt-lg-8");
            // The text column for the second row is literal markup. Here the text comes before the
            // image in source order, so the image sits on the right at every width where both
            // show.
            builder.AddMarkupContent(42, "<div class=\"col-lg-5 col-md-12 me-auto\"><div class=\"p-3 pt-0\"><div class=\"icon icon-shape bg-gradient-warning rounded-circle shadow text-center mb-4\"><i class=\"fa-solid fa-chart-line\"></i></div>\r\n"
                + "                        <p class=\"h3 text-gradient text-info mb-3\">Free SEO Traffic</p>\r\n"
                + "                        <h3 class=\"h4 mb-4\">Optimizing for Search Engines and Organic Visibility Growth</h3>\r\n\r\n"
                + "                        <p>Search engine optimization (SEO) is an important part of driving website traffic. </p>\r\n"
                + "                        <p>\r\n                            Jalritor.com offers a comprehensive suite of services for optimizing your site’s organic visibility growth, ranging from content creation and keyword research to link-building and competitor analysis.\r\n                        </p>\r\n"
                + "                        <p>\r\n                            With Jalritor’s help, you can increase your search engine rankings, boost your organic website traffic, and drive more visitors to your site.\r\n                        </p>\r\n"
                + "                        <p>\r\n                            In addition, Jalritor provides data analysis that helps you understand which keywords are providing the best results, so you can make adjustments to your overall SEO strategy in order to maximize performance over time.\r\n                        </p>\r\n\r\n"
                + "                        <p>Search engine optimization (SEO) is an important part of driving website traffic. </p></div></div>\r\n                ");
            // The image column holds the same gradient-and-overlap arrangement as the first row,
            // but ms-n5 moves the image to the left.
            builder.OpenElement(43, "div");
            builder.AddAttribute(44, "class", "col-lg-6 col-md-8");
            builder.OpenElement(45, "div");
            builder.AddAttribute(46, "class", "position-relative ms-md-5 d-none d-md-block d-lg-block d-xl-block h-75");
            builder.AddMarkupContent(47, "<div class=\"w-100 h-100 bg-gradient-warning border-radius-xl position-absolute\" alt></div>\r\n                        ");
            RenderImage(builder, 48, "Free-SEO-Traffic.jpg", "w-100 border-radius-xl mt-6 ms-n5 position-absolute", true, "Increasing Free SEO Exposures", "Search Engine Optimisation and Organic Visibility Growth");
            // The five closes end the inner div, the column, the second row, the container and the
            // inner section. The section opened above the feature columns is still open.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(49, "\r\n\r\n    ");

            // How to use
            builder.OpenElement(50, "div");
            // This is a div rather than a section, and it renders inside the section that is still
            // open.
            builder.AddAttribute(51, "class", "row mt-5 pb-0 pb-lg-5");
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "container");
            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "row");
            builder.AddMarkupContent(56, "<div class=\"col-lg-6\"><p class=\"h3\">How to use</p>\r\n"
                + "                    <p>Here is a Step-By-Step Guide to Getting Started\u00A0with\u00A0Jalritor.com and how it works to deliver visitors to your website. </p></div>\r\n                ");
            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "col-lg-6 text-end d-flex flex-column justify-content-center");
            // The button column uses ms-lg-auto and me-lg-0 so that the button sits at the right
            // edge on large screens, and me-auto so that it is left-aligned on smaller ones.
            RenderButtonLink(builder, 59, "how-it-works", "How does our traffic exchange function?", "btn bg-gradient-primary mb-0 ms-lg-auto me-lg-0 me-auto mt-lg-0 mt-2", "Click Here!");
            // The four closes end the button column, the row, the container and the outer row div.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(60, "\r\n\r\n    ");

            // Carousel
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "row mt-5 pb-0 pb-lg-5");
            builder.OpenElement(63, "div");
            builder.AddAttribute(64, "class", "container");
            builder.OpenElement(65, "div");
            builder.AddAttribute(66, "class", "row");
            builder.OpenElement(67, "div");
            builder.AddAttribute(68, "class", "col-sm-10 mx-auto");
            builder.OpenElement(69, "div");
            // The indicators' data-bs-target values are "#about-our-service", so they control this
            // element only while the id matches. There are two indicators, with slide-to 0 and 1,
            // for the two carousel-item divs. Adding a slide needs another li with the next index.
            builder.AddAttribute(70, "id", "about-our-service");
            builder.AddAttribute(71, "class", "carousel carousel-fade slide shadow-lg border-radius-custom");
            // data-bs-ride="carousel" starts the slides automatically once Bootstrap's script sets
            // up the element.
            builder.AddAttribute(72, "data-bs-ride", "carousel");
            builder.AddMarkupContent(73, "<ol class=\"carousel-indicators z-index-2\"><li data-bs-target=\"#about-our-service\" data-bs-slide-to=\"0\" class=\"active\"></li>\r\n"
                + "                            <li data-bs-target=\"#about-our-service\" data-bs-slide-to=\"1\" aria-current=\"true\"></li></ol>\r\n                        ");
            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "carousel-inner rounded-3");
            builder.OpenElement(76, "div");
            // Bootstrap shows the item marked active when the carousel first appears. Only this
            // first item has that class.
            builder.AddAttribute(77, "class", "carousel-item bg-cover max-height-400 active");
            // Unlike the header background, this url() quotes the address with single quotes,
            // which the double-quoted style attribute allows.
            builder.AddAttribute(78, "style", "background-image: url('" + PageImageURL("As-a-result-of-increased-traffic.jpg") + "')");
            builder.AddMarkupContent(79, "<div class=\"z-index-1 my-md-8 my-6 position-relative z-index-2\"><div class=\"row h-100\"><div class=\"col-xl-6 my-auto px-6\"><p class=\"h5 text-white font-weight-normal mb-3\">\r\n"
                + "                                                Driving website traffic from specific sources and locations helps grow your online presence through keyword rankings and other major SEO ranking factors.\r\n"
                + "                                            </p></div></div></div>\r\n"
                + "                                <span class=\"mask bg-gradient-faded-info opacity-10 z-index-0 rounded-3\"></span>");
            builder.CloseElement();
            builder.AddMarkupContent(80, "\r\n                            ");
            builder.OpenElement(81, "div");
            builder.AddAttribute(82, "class", "carousel-item bg-cover max-height-400");
            // The second slide matches the first, except for its image, its text and the colour of
            // its mask.
            builder.AddAttribute(83, "style", "background-image: url('" + PageImageURL("Increasing-website-traffic.jpg") + "')");
            builder.AddMarkupContent(84, "<div class=\"z-index-1 my-md-8 my-6 position-relative z-index-2\"><div class=\"row h-100\"><div class=\"col-xl-6 my-auto px-6\"><p class=\"h5 text-white font-weight-normal mb-3\">\r\n"
                + "                                                Increased traffic leads to a greater number of impressions, enhanced generation of qualified leads, and even improving your domain authority and brand identity.\r\n"
                + "                                            </p></div></div></div>\r\n"
                + "                                <span class=\"mask bg-gradient-faded-success opacity-10 z-index-0 rounded-3\"></span>");
            builder.CloseElement();
            // The six closes end the carousel-inner, the carousel, the column, the row, the
            // container and the outer row div.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(85, "\r\n\r\n    ");

            // The ultimate website traffic solution
            builder.OpenElement(86, "section");
            builder.AddAttribute(87, "class", "py-5");
            builder.OpenElement(88, "div");
            builder.AddAttribute(89, "class", "container");
            // A centred heading row opens the section, followed by two rows that each pair an
            // image with text.
            builder.AddMarkupContent(90, "<div class=\"row mb-5\"><div class=\"col-lg-8 text-center mx-auto\"><h3>The Ultimate Website Traffic Solution</h3></div></div>\r\n            ");
            builder.OpenElement(91, "div");
            builder.AddAttribute(92, "class", "row");
            builder.OpenElement(93, "div");
            builder.AddAttribute(94, "class", "col-md-6 position-relative");
            // In this first row, the column holds the image and, below it, a quote paragraph
            // floated right on medium screens and wider. position-relative on the column anchors
            // the image's top-0 and end-0 classes.
            RenderImage(builder, 95, "Gain-Advantage-of-Your-Social-Appearance.jpg", "image-left border-radius-lg img-fluid shadow position-relative top-0 end-0 ms-md-5 bg-cover", true, "Take Control of Your Online Presence", "An unique platform for increasing online or blog traffic.");
            builder.AddMarkupContent(96, "\r\n\r\n                    "
                + "<p class=\"blockquote border border-primary rounded w-50 p-3 text-sm text-primary float-md-end mx-auto mt-4 me-md-n2\">\r\n"
                + "                        \"Jalritor.com is the best traffic exchange company in the world. I am a beneficiary of their services and I don't just only benefit an improved Google Analytics profile, but I also observed an increase in my website's rankings which increased my conversions. Jalritor.com has no equal. Trust me!\"\r\n"
                + "                        <br>\r\n                        <br>\r\n"
                + "                        <small>-Daniel Reyes</small></p>");
            builder.CloseElement();
            builder.AddMarkupContent(97, "\r\n                ");
            builder.OpenElement(98, "div");
            builder.AddAttribute(99, "class", "col-md-5");
            RenderImage(builder, 100, "offering-it-the-care-required.jpg", "image-right border-radius-lg img-fluid shadow ms-md-n4 mb-4 mt-md-8 position-relative bg-cover", true, "Giving it the consideration it deserves", "Jalritor ensures that the correct people see your website.");
            // The right column's text is literal markup after the image. ms-md-n4 on the image
            // pulls it left, so it overlaps the left column.
            builder.AddMarkupContent(101, "\r\n                    "
                + "<div class=\"px-4\"><p class=\"text-gradient text-primary\">Get Traffic</p>\r\n"
                + "                        <h4 class=\"h3 mb-4\">Take Charge of Your Online Visibility Now!</h4>\r\n"
                + "                        <p>\r\n                            Jalritor.com is an innovative platform that allows you to gain web traffic through exchanging visits between websites.\r\n                        </p>\r\n"
                + "                        <p>\r\n                            By utilizing Jalritor, you can ensure that the right people are visiting your site and giving it the attention it deserves!\r\n                        </p>\r\n"
                + "                        <p>\r\n                            With Jalritor’s simple tools, you can track how many visitors have come to your website from the service, as well as any conversational leads generated.\r\n                        </p></div>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(102, "\r\n            ");
            builder.OpenElement(103, "div");
            builder.AddAttribute(104, "class", "row mt-5");
            builder.OpenElement(105, "div");
            builder.AddAttribute(106, "class", "col-md-6 position-relative");
            // The second row repeats the first row's layout, with a different image and quote.
            RenderImage(builder, 107, "Enhance-Conversion-is-guaranteed-by-Jalritor.jpg", "image-left border-radius-lg img-fluid shadow position-relative top-0 end-0 ms-md-5 bg-cover", true, "Jalritor guarantees that Enhance Conversion", "measures the success of your efforts in real time.");
            builder.AddMarkupContent(108, "\r\n                    "
                + "<p class=\"blockquote border border-info rounded w-50 p-3 text-sm text-dark float-md-end mt-4 me-md-n2 mx-auto\">\r\n"
                + "                        \"Wow! This is excellent traffic exchange software. Great customer care. All the traffic is displayed on Google Analytics and Google Console. Amazing. I love this service. 100% FREE. Don't need to spend money. Appreciate your service. Thank you!\"\r\n"
                + "                        <br>\r\n                        <br>\r\n"
                + "                        <small>-Mark Ellison</small></p>");
            builder.CloseElement();
            builder.AddMarkupContent(109, "\r\n                ");
            builder.OpenElement(110, "div");
            builder.AddAttribute(111, "class", "col-md-5");
            // The same file as the image in the "more conversions" row. The browser can reuse it
            // from its cache.
            RenderImage(builder, 112, "Benefits-of-More-Conversations.jpg", "image-right border-radius-lg img-fluid shadow ms-md-n4 mb-4 mt-md-8 position-relative bg-cover", true, "Monitoring individual visitors", "may help your website achieve tangible objectives.");
            builder.AddMarkupContent(113, "\r\n                    ");
            builder.OpenElement(114, "div");
            builder.AddAttribute(115, "class", "px-4");
            builder.AddMarkupContent(116, "<p class=\"text-gradient text-info\">Boost Conversion</p>\r\n                        "
                + "<h4 class=\"h3 mb-4\">Drive Traffic For Measurable Success Today!</h4>\r\n                        ");
            // This paragraph is built from parts because a link sits in the middle of the
            // sentence: markup text, a RenderTextLink region, then more markup text, all inside
            // this p element.
            builder.OpenElement(117, "p");
            builder.AddMarkupContent(118, "\r\n                            With Jalritor.com, you can quickly and easily\r\n                            ");
            RenderTextLink(builder, 119, "increase-website-traffic-for-free", "Use Jalritor.com to Increase Website Traffic", "\r\n                                increase the number of visitors\r\n                            ");
            builder.AddMarkupContent(120, "\r\n                            to your website, and measure the success of your efforts instantaneously.\r\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(121, "\r\n                        "
                + "<p>\r\n                            Plus, they offer an array of features such as page views and unique visitors tracking, real-time stats reporting, and even a bonus reward system for users.\r\n                        </p>\r\n                        "
                + "<p>\r\n                            So don't wait any longer: sign up on Jalritor.com today and start driving measurable success to your website!\r\n                        </p>");
            // The five closes end the px-4 div, the column, the row, the container and the
            // section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(122, "\r\n\r\n    ");

            // Unlock the potential of your website
            builder.OpenElement(123, "section");
            builder.AddAttribute(124, "class");
            builder.OpenElement(125, "div");
            builder.AddAttribute(126, "class", "container py-5");
            builder.OpenElement(127, "div");
            builder.AddAttribute(128, "class", "row align-items-center");
            builder.OpenElement(129, "div");
            builder.AddAttribute(130, "class", "col-md-6 mb-md-0 mb-4");
            // The heading and the h4 that follows are written separately, because the h4 contains
            // a RenderTextLink in the middle of its sentence.
            builder.AddMarkupContent(131, "<h3 class=\"text-gradient text-primary mb-md-3 mb-3\">\r\n                        Unlock the Potential of Your Website with Jalritor\r\n                    </h3>\r\n\r\n                    ");
            builder.OpenElement(132, "h4");
            builder.AddAttribute(133, "class", "p lead mb-md-4 mb-4");
            builder.AddMarkupContent(134, "\r\n                        At Jalritor, we help our customers grow their online traffic with\r\n                        ");
            RenderTextLink(builder, 135, "free-website-traffic-bot", "Jalritor's Free traffic SEO Bot.", "\r\n                            our free software,\r\n                        ");
            builder.AddMarkupContent(136, "\r\n                        regardless of their preferred source. In just a matter of minutes, you’ll see real results directly in your Google Analytics dashboard.\r\n                    ");
            builder.CloseElement();
            // Each bullet is a paragraph whose span holds the numeric character reference &#9679;.
            // The browser turns it into a filled circle because this string goes in as markup.
            builder.AddMarkupContent(137, "\r\n                    "
                + "<p><span class=\"me-2\">&#9679;</span>Setting Up Your Account with Jalritor</p>\r\n                    "
                + "<p><span class=\"me-2\">&#9679;</span>Submit your URL or Domain\r\n                    </p>\r\n                    "
                + "<p><span class=\"me-2\">&#9679;</span>Tracking and Analyzing Data from Your Google Analytics Dashboard\r\n                    </p>\r\n                    "
                + "<p><span class=\"me-2\">&#9679;</span>Generate Quality Leads Using Advanced Targeting Options\r\n                    </p>\r\n                    "
                + "<p><span class=\"me-2\">&#9679;</span>Boost your website traffic and the sales that you make\r\n                    </p>\r\n                    "
                + "<p><span class=\"me-2\">&#9679;</span>You Can Easily Achieve More Visibility Online\r\n                    </p>");
            // Closes the text column. The image column that follows completes the two-column row.
            builder.CloseElement();
            builder.AddMarkupContent(138, "\r\n                ");
            builder.OpenElement(139, "div");
            builder.AddAttribute(140, "class", "col-md-6");
            builder.OpenElement(141, "div");
            builder.AddAttribute(142, "class", "blur-shadow-image text-center");
            // blur-shadow-image on the wrapper and max-height-600 on the image are style classes
            // from the page's stylesheet.
            RenderImage(builder, 143, "Unleash-the-Power-of-Your-Website.jpg", "img-fluid shadow border-radius-lg max-height-600", true, "Uncover Your Website's Capabilities", "We assist our clients in increasing their web traffic.");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(144, "\r\n\r\n\r\n    ");

            // What does it mean to drive traffic
            builder.OpenElement(145, "section");
            builder.AddAttribute(146, "class", "pt-5");
            builder.OpenElement(147, "div");
            builder.AddAttribute(148, "class", "container");
            // The centred badge, heading and intro, all in literal markup, come before the row of
            // four text columns.
            builder.AddMarkupContent(149, "<div class=\"row\"><div class=\"col-8 mx-auto text-center mb-5\"><span class=\"badge rounded-pill badge-info mb-3 text-dark\">100% Free</span>\r\n"
                + "                    <h3 class=\"mb-2\">What Does It Mean to Drive Traffic to a Website? </h3>\r\n"
                + "                    <h4 class=\"p lead\">\r\n                        Jalritor assists our valued clients in increasing their online traffic, whatever of the source. You will see real-world outcomes in your Google Analytics dashboard in just a short amount of time.\r\n                    </h4></div></div>\r\n            ");
            builder.OpenElement(150, "div");
            builder.AddAttribute(151, "class", "row");
            builder.OpenElement(152, "div");
            builder.AddAttribute(153, "class", "col-lg-3 col-md-6  mb-sm-0 mb-3");
            // The first column opens with a vertical rule shown only from md up, followed by its
            // heading and two paragraphs. Its last paragraph is an element built from parts,
            // because it contains two links.
            builder.AddMarkupContent(154, "<hr class=\"vertical dark d-md-block d-none\">\r\n                    "
                + "<h4 class=\"mb-3\">\r\n                        Definition of Website Traffic\r\n                    </h4>\r\n                    "
                + "<p class=\"mb-3\">\r\n                        Website traffic is the amount of data sent and received by visitors to a website.\r\n                    </p>\r\n                    "
                + "<p class=\"mb-3\">\r\n                        It is an important indicator of the website's popularity and performance, as it shows how many people are visiting the site and how long they are staying.\r\n                    </p>\r\n                    ");
            builder.OpenElement(155, "p");
            builder.AddAttribute(156, "class", "mb-3");
            // This link and the next one are children of the p element opened just above, with the
            // connecting sentence written as markup between them.
            RenderTextLink(builder, 157, "get-organic-website-traffic", "Best Free Website Traffic Generator", "\r\n                            Website traffic can be generated\r\n                        ");
            builder.AddMarkupContent(158, "\r\n                        through various methods including organic search engine results, direct links from other websites, paid advertising, and referral links from\r\n                        ");
            RenderTextLink(builder, 159, "get-social-media-traffic", "Increase Social Traffic Towards Your Website", "\r\n                            social media networks.\r\n                        ");
            builder.CloseElement();
            builder.CloseElement();
            // The second column contains no links, so all of it, including its own opening and
            // closing div tags, is one markup string.
            builder.AddMarkupContent(160, "\r\n                "
                + "<div class=\"col-lg-3 col-md-6 mb-sm-0 mb-3\"><hr class=\"vertical dark d-md-block d-none\">\r\n"
                + "                    <h4 class=\"mb-3\">\r\n                        What Is Jalritor?\r\n\r\n                    </h4>\r\n"
                + "                    <p class=\"mb-3\">\r\n                        Jalritor is a powerful traffic exchange service that can help you drive more visitors to your website.\r\n                    </p>\r\n"
                + "                    <p class=\"mb-3\">\r\n                        With Jalritor, you can easily reach out to thousands of potential customers and get real views for your site.\r\n                    </p>\r\n"
                + "                    <p class=\"mb-3\">\r\n                        It works by letting you earn points when you view others' websites, which then allows you to spend those points on having your page shown, so that it can be seen by other users.\r\n                    </p>\r\n"
                + "                    <p class=\"mb-3\">\r\n                        It's a simple process that is designed to help you get more eyes on your product or services without spending a dime!\r\n                    </p></div>\r\n                ");
            builder.OpenElement(161, "div");
            builder.AddAttribute(162, "class", "col-lg-3 col-md-6 mb-sm-0 mb-3");
            builder.AddMarkupContent(163, "<hr class=\"vertical dark d-md-block d-none\">\r\n                    "
                + "<h4 class=\"mb-3\">\r\n\r\n                        Types Of Web Traffic\r\n\r\n                    </h4>\r\n                    "
                + "<p class=\"mb-3\">\r\n                        Targeted traffic options like PPC (Pay Per Click), organic search engine, display ads and banners, or social media campaigns, are all great ways to get your website seen by the right audience\r\n                    </p>\r\n                    "
                + "<p class=\"mb-3\">\r\n                        Organic traffic increases brand awareness and user engagement while PPC helps you generate leads and boost sales.\r\n                    </p>\r\n                    "
                + "<p class=\"mb-3\">\r\n                        Social media campaigns increase your reach by getting exposure in previously untapped audiences while also helping to build relationships with customers who may be interested in what you offer.\r\n                    </p>\r\n                    ");
            builder.OpenElement(164, "p");
            builder.AddAttribute(165, "class", "mb-3");
            builder.AddMarkupContent(166, "\r\n                        People ");
            RenderTextLink(builder, 167, "", "Premium web traffic exchange that is completely free", "\r\n                            utilize\u00A0traffic exchange\r\n                        ");
            builder.AddMarkupContent(168, " program to drive consistent visitors to their websites; grow your ratings, the better the\u00A0behavioral\u00A0features.\r\n                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(169, "\r\n                ");
            builder.OpenElement(170, "div");
            builder.AddAttribute(171, "class", "col-lg-3 col-md-6 mb-sm-0 mb-3");
            builder.AddMarkupContent(172, "<hr class=\"vertical dark d-md-block d-none\">\r\n                    "
                + "<h4 class=\"mb-3\">\r\n                        Strategies For Increasing Website Traffic\r\n                    </h4>\r\n                    "
                + "<p class=\"mb-3\">\r\n                        Jalritor.com's traffic exchange offers a number of different strategies to increase your website traffic.\r\n                    </p>\r\n                    "
                + "<p class=\"mb-3\">\r\n                        First, you can connect with other websites and their users to drive more visitors back to your site.\r\n                    </p>\r\n                    "
                + "<p class=\"mb-3\">\r\n                        Second, you can use keyword-focused advertisements to bring in targeted visitors that are interested in what you have to offer.\r\n                    </p>\r\n                    ");
            builder.OpenElement(173, "p");
            builder.AddAttribute(174, "class", "mb-3");
            builder.AddMarkupContent(175, "\r\n                        Finally, you can use SEO techniques such as link building and optimizing your content for higher search engine rankings, which will\r\n                        ");
            // The link text breaks up the sentence. The markup after it finishes the sentence
            // inside the same p element.
            RenderTextLink(builder, 176, "boost-website-traffic", "With Jalritor.com, you will boost website traffic for free.", "\r\n                            boost organic website\r\n                        ");
            builder.AddMarkupContent(177, "\r\n                        visitors\r\n                    ");
            builder.CloseElement();
            builder.AddMarkupContent(178, "\r\n                    "
                + "<p class=\"mb-3\">\r\n                        With the right combination of strategies from Jalritor.com's traffic exchange, you'll be able to effectively drive more web users to your site and grow your business!\r\n                    </p>");
            // The first four closes end the column, the row, the container and this section. The
            // fifth ends the section opened before the feature columns, which has contained every
            // block since.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(179, "\r\n\r\n");

            // Take advantage of these features
            builder.OpenElement(180, "section");
            builder.AddAttribute(181, "class");
            builder.OpenElement(182, "div");
            builder.AddAttribute(183, "class", "container py-5");
            builder.OpenElement(184, "div");
            builder.AddAttribute(185, "class", "row align-items-center");
            // On small screens the image column (order-0) comes before this text column (order-1).
            // From lg up the orders swap, and the text sits on the left.
            builder.AddMarkupContent(186, "<div class=\"col-md-6 mb-md-0 mb-4 order-1 order-lg-0\"><h3>\r\n                    How To Take Advantage Of These Features Today\r\n                </h3>\r\n"
                + "                <h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    An easy and effective way to drive traffic to your website\r\n                </h4>\r\n\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    We discussed some of the features that make Jalritor.com a great choice for increasing web visibility and attracting more visitors.\r\n                </p>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    To start taking advantage of these features today, simply sign up for an account on the website and follow the user-friendly tutorials provided by Jalritor.\r\n                </p>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    You can also read through their FAQs section or contact customer service directly if you need help getting started or have questions about how to get the most out of your membership package.\r\n                </p>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    With a few clicks, you'll be well on your way to driving more traffic to your website and seeing results in no time!\r\n                </p></div>\r\n            ");
            builder.OpenElement(187, "div");
            builder.AddAttribute(188, "class", "col-md-6 order-0 order-lg-1 p-0");
            builder.OpenElement(189, "div");
            builder.AddAttribute(190, "class", "text-center");
            // max-height-600 limits the height of the image, and img-fluid stops it from growing
            // wider than its column.
            RenderImage(builder, 191, "Take-Advantage.jpg", "img-fluid max-height-600 mb-3", true, "Take Advantage of Our Options", "A simple and successful method of increasing traffic Service");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(192, "\r\n\r\n");

            // Best service for marketing agency
            builder.OpenElement(193, "section");
            builder.AddAttribute(194, "class");
            builder.OpenElement(195, "div");
            builder.AddAttribute(196, "class", "container py-5");
            builder.OpenElement(197, "div");
            builder.AddAttribute(198, "class", "row align-items-center");
            builder.OpenElement(199, "div");
            builder.AddAttribute(200, "class", "col-md-6 p-0");
            builder.OpenElement(201, "div");
            builder.AddAttribute(202, "class", "blur-shadow-image text-center");
            // This section has no order classes, so the image column comes first at every width.
            // It stacks above the text on small screens and sits on the left on larger ones.
            RenderImage(builder, 203, "The-Best-Marketing-Agency.jpg", "img-fluid max-height-600 mb-3", true, "Provided by the Best Marketing Agency", "Visitors will be driven by an accurate traffic interchange.");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(204, "\r\n            "
                + "<div class=\"col-md-6 mb-md-0 mb-4\"><h3>\r\n                    Best Service For Marketing Agency\r\n                </h3>\r\n"
                + "                <h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    Reliable traffic exchange to drive visitors to your website\r\n                </h4>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    With its user-friendly interface and intuitive platform, Jalritor makes it easier than ever to promote your website and gain new visitors.\r\n                </p>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    Plus, with unbeatable customer service, you can rest assured knowing that you’ll always have someone available to answer questions or address any concerns that may arise.\r\n                </p>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    You can trust that your marketing efforts will be rewarded with increased audience engagement and website visits.\r\n                </p></div>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(205, "\r\n\r\n");

            // Say goodbye to limited visibility
            builder.OpenElement(206, "section");
            // This section uses the same order-0 / order-1 swap as the "take advantage" section:
            // the image comes first on small screens, and from lg up the text sits on the left.
            builder.AddAttribute(207, "class", "mt-5");
            builder.OpenElement(208, "div");
            builder.AddAttribute(209, "class", "container py-5");
            builder.OpenElement(210, "div");
            builder.AddAttribute(211, "class", "row align-items-center");
            builder.AddMarkupContent(212, "<div class=\"col-md-6 mb-md-0 mb-4 order-1 order-lg-0\"><h3>\r\n                    Say Goodbye To Limited Visibility! With Us\r\n                </h3>\r\n"
                + "                <h4 class=\"p text-gradient text-primary mb-md-4 mb-3 font-weight-bolder fs-4\">\r\n                    Discover the power of Jalritor’s traffic exchange\r\n                </h4>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    You can increase the exposure of your website by exchanging site visits with other users. All of this happens in real-time, so you can get an influx of targeted traffic to your website quickly.\r\n                </p>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    Plus, Jalritor has a powerful tracking system that allows you to track how many visitors come from each source, giving you insight into how effective your strategy is.\r\n                </p>\r\n"
                + "                <p class=\"mb-md-4 mb-3\">\r\n                    Take advantage of Jalritor’s traffic exchange today and start driving more organic traffic to your website!\r\n                </p></div>\r\n            ");
            builder.OpenElement(213, "div");
            builder.AddAttribute(214, "class", "col-md-6 order-0 order-lg-1 p-0");
            builder.OpenElement(215, "div");
            builder.AddAttribute(216, "class", "text-center");
            RenderImage(builder, 217, "improve-your-website-exposure.jpg", "img-fluid max-height-600 mb-3", true, "boost the visibility of your website", "Learn about the power of Jalritor's traffic trade");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // The last close ends the final section. After it, no element opened in this method is
            // still open.
            builder.CloseElement();
        }

        /// <summary>
        /// Blazor renders once when this method first returns an incomplete task, here at the
        /// JavaScript call, and once more when the whole task completes. Everything assigned after
        /// the first await is therefore seen only on the second render, and that render waits for
        /// the log request below to finish or fail. The method runs once per component instance, so
        /// the collections it adds to don't collect duplicate entries.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The first await of the method. If the call does not finish synchronously, the first
            // render happens at this point, with AppURL empty and SeoModel unfilled.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            // Every link built from this point, and every render that follows, uses this base. Its
            // value needs a trailing slash, because paths such as "signup" are added without a
            // separator.
            AppURL = _config["AppUrl"];

            // Publisher.Name is set without creating Publisher, so this code depends on the
            // model's constructor or initializer to create that object. If it doesn't, the
            // assignment throws NullReferenceException.
            WebPageJsonldRM webPageJsonldRM = new WebPageJsonldRM();
            webPageJsonldRM.Name = "Drive Traffic & Unlock Your Website's Potential with Jalritor";
            webPageJsonldRM.Description = "Want to drive traffic directly to your website? Jalritor provides real results that you can track directly from your Google Analytics dashboard.";
            webPageJsonldRM.Publisher.Name = "JalriTor.com - Grow Your Online Presence with Jalritor Today";

            // Serialized once, here. The lambda below captures the resulting string, so every
            // render writes the same JSON without serializing again.
            string webPageJsonldJson = System.Text.Json.JsonSerializer.Serialize(webPageJsonldRM);
            // The script type application/ld+json makes the browser treat the content as data and
            // not run it, while crawlers read it as structured data. AddContent puts the JSON in
            // as the script's text.
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldJson);
                builder.CloseElement();
            };

            // Title and Description are separate from the JSON-LD name and description above. Each
            // pair is set on its own, so changing one does not change the other.
            SeoModel.Title = "Drive Traffic & Unlock Your Website Potential with Jalritor";
            SeoModel.Description = "Grow Your Business & Reach More Customers now with jalritor: Take charge of your online visibility, drive traffic to your website blog for reachable success";
            // Built from AppURL and the route path. It matches the Route attribute only while both
            // keep the same literal path.
            SeoModel.CanonicalURL = AppURL + "drive-traffic-to-your-website";

            SeoModel.SiteName = "JalriTor can be a great tool to helps Optimizing for Search Engines and Organic Visibility Growth.";
            SeoModel.OgType = "website";
            // Equal to PageImageURL applied to the same file name, but written out in full.
            SeoModel.OgImageURL = _config["PagesAppURL"] + "assets/img/drive-traffic-to-your-website/Jalritor-Drive-Traffic-to-Your-Website.jpg";
            SeoModel.OgImageType = "image/jpeg";
            // Open Graph dimensions are stored as strings. They describe the image file and must
            // be updated if the file's pixel size changes.
            SeoModel.OgImageHeight = "1080";
            SeoModel.OgImageWidth = "1920";
            SeoModel.OgImageURLAlt = "Jalritor's Role in Growing Your Online Visibility.";
            // Tags and SeeAlso are filled with Add, so both must already be created by SeoModel.
            // The order of the Add calls is the order the items are stored in.
            SeoModel.Tags.Add("Drive Traffic to Your Website");
            SeoModel.Tags.Add("Grow Your Online Visibility");
            SeoModel.Tags.Add("Achieve More Visibility Online");
            SeoModel.Tags.Add("Website Traffic Solution");
            SeoModel.Tags.Add("Generate Quality Leads");

            // The list includes this page's own address and AppURL alone, meaning the site root.
            // The other entries are sibling pages of the site.
            SeoModel.SeeAlso.Add(AppURL + "get-organic-website-traffic");
            SeoModel.SeeAlso.Add(AppURL + "increase-website-traffic-for-free");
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

            // Runs after all render state is set, so a failure here leaves the page fully filled
            // in. Exceptions from the request, from reading the body or from deserializing are
            // caught, so the method completes and Blazor renders the page once more.
            try
            {
                // Calls the client's GET helper with the three strings shown, and awaits the
                // HttpResponseMessage it returns.
                System.Net.Http.HttpResponseMessage httpResponseMessage = await _userAuth_CoreAPI_Client.GetRequestAsync("Infra", "LogScreen", "&url=Drive-Traffic-To-Your-Website");
                // The body is read and deserialized only for success status codes. A body that
                // isn't valid JSON for ReturnStatusResourseModel throws JsonException, which the
                // catch below handles.
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    ReturnStatusResourseModel? returnStatusResourseModel = System.Text.Json.JsonSerializer.Deserialize<ReturnStatusResourseModel>(await httpResponseMessage.Content.ReadAsStringAsync());
                }
            }
            catch (Exception _exp)
            {

            }
        }
    }
}
