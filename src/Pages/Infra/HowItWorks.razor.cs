/*
 * Renders the public "how it works" page at /how-it-works as a hand-built Blazor render tree, with
 * no Razor markup. OnInitializedAsync runs before the first render and fills the SEO model and the
 * JSON-LD fragment. BuildRenderTree passes that model to the HtmlHead component, then emits a
 * header, four alternating text/image step rows and a closing text section. Three helpers emit the
 * repeated image cards, links and ad blocks, each inside its own render region. After the first
 * render, OnAfterRenderAsync asks browser script to load a microdata JSON file for the page.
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
    /// The route attribute makes this class the page component for /how-it-works without any .razor
    /// markup.
    /// </summary>
    [Route("/how-it-works")]
    public class HowItWorks : ComponentBase
    {
        /// <summary>
        /// Stays null until OnInitializedAsync assigns it. BuildRenderTree checks for null so that
        /// any render before that point simply omits the JSON-LD script.
        /// </summary>
        protected RenderFragment? WebPageJSONLD { get; set; }

        /// <summary>
        /// Sequence numbers are literal constants, so the diffing algorithm can match frames across
        /// renders. Each helper call takes one outer number and opens a region, so the 0-based
        /// numbers inside a helper never clash with the page's own numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HtmlHead>(0);
            // Passes the same SeoModel instance that OnInitializedAsync mutates, so HtmlHead sees
            // the filled title, canonical URL, tags and see-also links.
            builder.AddComponentParameter(1, "SeoModelData", HowItWorksSeoModel);
            builder.CloseComponent();
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }

            builder.OpenElement(3, "header");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "page-header min-vh-50 border-radius-xl mt-4");
            // The configured media base is concatenated directly. A missing "MediaStorageUrl" key
            // yields null, which C# concatenation treats as empty, so the URL becomes a
            // site-relative path.
            builder.AddAttribute(6, "style", "background-image: url('" + _config["MediaStorageUrl"] + "/img/Application/How-Jalritor-com-Works.jpg')");
            builder.AddMarkupContent(7, "<span class=\"mask bg-gradient-dark\"></span>\n");
            // AddMarkupContent inserts this HTML as one raw markup frame. Edits inside the string
            // are rendered verbatim and are not diffed element by element.
            builder.AddMarkupContent(8, "<div class=\"container\"><div class=\"row\"><div class=\"col-lg-8 mx-auto text-white text-center\">"
                + "<h1 class=\"text-white font-weight-bolder display-6\">How our traffic exchange works?</h1>\n"
                + "<h2 class=\"p lead text-white\">We drive real traffic to your URLs. Here are four quick overviews of how trafficswap.example does it.</h2>"
                + "</div></div></div>");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(9, "section");
            builder.AddMarkupContent(10, "<div class=\"container\"><div class=\"row my-5 mb-3 pt-0\"><div class=\"col-md-8 mx-auto text-center ps-0 pe-0\">"
                + "<p class=\"fs-5 lead text-body\">trafficswap.example is an auto-website traffic system that has been designed for affiliates, online marketers, "
                + "and website owners that have websites to promote.</p></div></div></div>\n");
            // Places the first ad block inside the intro section, after the lead paragraph.
            AddAds(builder, 11);
            builder.CloseElement();

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "container pt-6 pt-md-7");

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "row mb-7");
            // In the first step row, Bootstrap order-1/order-0 puts the text above the image on
            // small screens. Both columns are order-lg-0, so on large screens the DOM order
            // applies and the image sits on the left.
            AddImageColumn(builder, 16, "col-12 col-lg-6 ms-auto my-auto order-1 order-lg-0", "/img/HomePage/How-does-it-operate.gif",
                "How to create trafficswap.example account", "What to do to Subscribe here");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "col-12 col-lg-5 me-auto my-auto order-0 order-lg-0");
            builder.AddMarkupContent(19, "<div class=\"p-3 info-horizontal d-flex pt-5 pt-lg-4 pt-xl-3\"><div><p class=\"fs-3\">1. Create your account</p></div></div>\n");
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "p-3 info-horizontal d-flex");
            builder.OpenElement(22, "div");
            builder.OpenElement(23, "p");
            builder.AddContent(24, "To ");
            // Paths are appended to AppURL with no separator added, so links and the canonical URL
            // are only well formed if the configured "AppUrl" ends with one. AddLink's text
            // carries its own leading and trailing spaces because the neighbouring AddContent
            // strings supply the rest of the sentence.
            AddLink(builder, 25, AppURL + "signup", "Join us to boost YouTube traffic", " create an account, ");
            builder.AddContent(26, " enter your name, email address, and a strong password. ");
            builder.CloseElement();
            builder.AddMarkupContent(27, "\n<p>We will send you a verification email, and you will need to confirm yourself from your mailbox.</p>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // These closes end, in order, the inner div, the info-horizontal div, the text column
            // and the row. Dropping one would nest the next step row inside this one.
            builder.CloseElement();

            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "row mb-7");
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "col-12 col-lg-5 me-auto my-auto order-0 order-lg-0 ps-0 ps-lg-5");
            builder.AddMarkupContent(32, "<div class=\"p-3 info-horizontal d-flex pt-5 pt-lg-4 pt-xl-3 \"><div><p class=\"fs-3\">2. Add your website</p></div></div>\n");
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "p-3 info-horizontal d-flex");
            builder.OpenElement(35, "div");
            builder.OpenElement(36, "p");
            AddLink(builder, 37, AppURL + "signin", "Go to dashboard", " Login with your ");
            builder.AddContent(38, "  registered email address and password. ");
            builder.CloseElement();
            builder.AddMarkupContent(39, "\n<p>Enter all the traffic properties you require to increase your page views.</p>\n"
                + "<p>Your website is instantly added to the system and available for traffic.</p>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // The second row reverses the layout. The text comes first in the DOM and the image is
            // order-lg-1, so on large screens the image is on the right.
            AddImageColumn(builder, 40, "col-12 col-lg-6 ms-auto my-auto order-1 order-lg-1", "/img/HomePage/Add-your-website.gif",
                "how to add url", "how to add website to boost traffic");
            builder.CloseElement();

            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "row mb-7");
            // The third row has the image column as order-1 order-lg-0 and the text as order-0
            // order-lg-1. Text is above on small screens and the image is on the left on large
            // screens, keeping the left/right alternation.
            AddImageColumn(builder, 43, "col-12 col-lg-5 ms-auto my-auto order-1 order-lg-0", "/img/HomePage/Receive-traffic.gif",
                "how do my website receive views", "How can people find my website?");
            builder.OpenElement(44, "div");
            builder.AddAttribute(45, "class", "col-12 col-lg-6 me-auto my-auto order-0 order-lg-1");
            builder.AddMarkupContent(46, "<div class=\"p-3 info-horizontal d-flex pt-5 pt-lg-4 pt-xl-3\"><div><p class=\"fs-3\">3. Receive traffic</p></div></div>\n");
            builder.OpenElement(47, "div");
            builder.AddAttribute(48, "class", "p-3 info-horizontal d-flex");
            builder.OpenElement(49, "div");
            builder.AddMarkupContent(50, "<p>Well done!</p>\n");
            builder.OpenElement(51, "p");
            builder.AddContent(52, "Your website is receiving traffic in the manner you specified. You may ");
            AddLink(builder, 53, AppURL + "blog/want-to-drive-high-traffic-to-your-site-instantly-for-free", "Drive High Traffic", " increase your traffic by ");
            builder.AddContent(54, " adding new websites in various slots. ");
            builder.CloseElement();
            builder.AddMarkupContent(55, "\n<p>We guarantee that all the traffic you see on your Google Analytics is genuine.</p>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "class", "row mb-7");
            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "col-12 col-lg-5 me-auto my-auto order-0 order-lg-0 ps-0 ps-lg-5");
            builder.AddMarkupContent(60, "<div class=\"p-3 info-horizontal d-flex pt-5 pt-lg-4 pt-xl-3 \"><div><p class=\"fs-3\">4. Earn credits</p></div></div>\n");
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "p-3 info-horizontal d-flex");
            builder.OpenElement(63, "div");
            builder.AddMarkupContent(64, "<p>Run our auto-surfing exchange software, which automatically visits the websites of other users.</p>\n");
            builder.OpenElement(65, "p");
            builder.AddContent(66, "Each visit earns them hits, which ");
            AddLink(builder, 67, AppURL, "Our home page", "used to increase the number of visitors ");
            builder.AddContent(68, " to your websites. ");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Sequence 69 reuses the image helper for the fourth row. Its region keeps the inner
            // numbers 0–11 separate from the row's own 56–68.
            AddImageColumn(builder, 69, "col-12 col-lg-6 ms-auto my-auto order-1 order-lg-1", "/img/HomePage/How-To-Earn-credits.gif",
                "Earn hits", "how to increase hits");
            builder.CloseElement();
            // This second close ends the "container pt-6" div opened before the first step row.
            builder.CloseElement();

            builder.OpenElement(70, "section");
            builder.OpenElement(71, "div");
            builder.AddAttribute(72, "class", "container");
            builder.OpenElement(73, "div");
            builder.AddAttribute(74, "class", "row my-5 mb-3 pt-0");
            builder.AddMarkupContent(75, "<div class=\"col-md-8 mx-auto text-center ps-0 pe-0\"><p class=\"fs-5 lead text-body\">"
                + "Our traffic booster system offers members the ability to auto-surf and earn hits effortlessly. "
                + "These credits are turned into valuable hits to your sites. Start experiencing the benefits that automated advertising provides!"
                + "</p></div>\n");
            // The second ad block sits inside the closing section's row, between two text columns.
            AddAds(builder, 76);
            builder.AddMarkupContent(77, "\n<div class=\"col-md-8 mx-auto text-center ps-0 pe-0\"><p class=\"fs-5 lead text-body\">"
                + "Our traffic exchange system enables members to generate valuable hits to their sites by simply auto-surfing and earning credits which can be exchanged for targeted visitors."
                + "</p></div>\n");
            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "col-md-8 mx-auto text-center ps-0 pe-0");
            builder.OpenElement(80, "p");
            builder.AddAttribute(81, "class", "fs-5 lead text-body");
            builder.AddContent(82, "Users add their website with all the relevant traffic properties required to ");
            // This link points back to this same page's path.
            AddLink(builder, 83, AppURL + "how-it-works", "a powerful program designed to increase website traffic", " increase page views ");
            builder.AddContent(84, " before it is added to the system and ready for traffic. ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(85, "\n<div class=\"col-md-8 mx-auto text-center ps-0 pe-0\"><p class=\"fs-5 lead text-body\">"
                + "Once this is done, users start receiving genuine traffic as specified in Google Analytics and can further increase their web presence by adding more websites."
                + "</p></div>\n"
                + "<div class=\"col-md-8 mx-auto text-center ps-0 pe-0\"><p class=\"fs-5 lead text-body\">"
                + "With our automated advertising technology, you can start experiencing the benefits of increased site visits from real visitors right away!"
                + "</p></div>");
            builder.CloseElement();
            builder.CloseElement();
            // These three closes end, in order, the row, the container and the closing section.
            builder.CloseElement();
        }

        /// <summary>
        /// Emits one responsive image column with a lazy-loaded card image. The image source is the
        /// configured media base plus imagePath, and columnClass carries the Bootstrap ordering
        /// classes that decide which side of the row it lands on. It is an instance method, unlike
        /// the other helpers, because it reads _config.
        /// </summary>
        private void AddImageColumn(RenderTreeBuilder builder, int sequence, string columnClass, string imagePath, string alt, string title)
        {
            // Opening a region at the caller's sequence scopes the 0–11 numbers below. The same
            // helper can then be called at 16, 40, 43 and 69 in one tree without duplicate
            // sequence numbers.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", columnClass);
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "cursor-pointer");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "card");
            builder.OpenElement(6, "img");
            builder.AddAttribute(7, "class", "img-fluid");
            builder.AddAttribute(8, "src", _config["MediaStorageUrl"] + imagePath);
            builder.AddAttribute(9, "alt", alt);
            builder.AddAttribute(10, "title", title);
            builder.AddAttribute(11, "loading", "lazy");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits one anchor with the "anchor-hover" class inside its own region. The title is the
        /// hover tooltip and the text is the visible content. The text is added as plain content,
        /// so it is not parsed as markup.
        /// </summary>
        private static void AddLink(RenderTreeBuilder builder, int sequence, string href, string title, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "a");
            builder.AddAttribute(1, "href", href);
            builder.AddAttribute(2, "title", title);
            builder.AddAttribute(3, "class", "anchor-hover");
            builder.AddContent(4, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Wraps a DisplayResponsiveAds component in a padded div. It is called at sequences 11 and
        /// 76, and each call gets its own region so both instances keep separate identity during
        /// diffing.
        /// </summary>
        private static void AddAds(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pt-3 pb-3 KatciVilamparam");
            builder.OpenComponent<DisplayResponsiveAds>(2);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }
        
        /// <summary>
        /// Runs after each render, but the firstRender guard limits the script call to once per
        /// component instance. Later re-renders do not add the microdata again.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // The URL is the configured "PagesAppURL" plus a fixed relative JSON path. The
                // call goes to the browser's global sharedController.addMicroDataToPage and
                // returns no value.
                await _jsRuntime.InvokeVoidAsync("sharedController.addMicroDataToPage", _config["PagesAppURL"] + "Microdata/how-it-works.json");
            }
        }
        /// <summary>
        /// No await occurs here, so the method finishes synchronously before the first render.
        /// WebPageJSONLD and the SEO model are therefore ready when BuildRenderTree first runs.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            WebPageJsonldRM webPageJsonldRM = new();
            webPageJsonldRM.Name = "How does our website traffic work?";
            webPageJsonldRM.Description = "Jalritor Traffic Bot is the most powerful Automated Website Traffic program, allowing you to generate hundreds and millions of daily visitors with ease.";
            webPageJsonldRM.Publisher.Name = "trafficswap.example — Drive free targeted traffic to your website";
            // The model is serialized once, and the lambda below captures the resulting string.
            // Later renders re-emit the same JSON without serializing again.
            var webPageJsonldRMString = JsonSerializer.Serialize(webPageJsonldRM);
            // The fragment emits a script element of type application/ld+json holding the
            // serialized model. BuildRenderTree adds it right after the HtmlHead component.
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
            };

            // AppURL must be assigned before the canonical URL and see-also entries below, because
            // they are built from it. The null-forgiving operator only silences the compiler: a
            // missing "AppUrl" key leaves AppURL null, and those URLs become bare relative paths.
            AppURL = _config["AppUrl"]!;
            HowItWorksSeoModel.Title = "How does our traffic booster service work?";
            HowItWorksSeoModel.Description = "Here's a simple summary of just how trafficswap.example tends to work in order to drive traffic to your website.";
            HowItWorksSeoModel.CanonicalURL = AppURL + "how-it-works";
            HowItWorksSeoModel.SiteName = "trafficswap.example, social marketing traffic exchange";
            HowItWorksSeoModel.OgType = "website";
            HowItWorksSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/How-does-it-work-drive-traffic-to-your-blog.jpg";
            HowItWorksSeoModel.OgImageType = "image/jpeg";
            // Height and width are strings here, "1200" each, declaring a square Open Graph image.
            HowItWorksSeoModel.OgImageHeight = "1200";
            HowItWorksSeoModel.OgImageWidth = "1200";
            HowItWorksSeoModel.OgImageURLAlt = "How auto-website traffic system operates";
            // Tags and SeeAlso are added to rather than replaced. They start from the model's own
            // collections, which must already exist when the SeoModel is created, or these Add
            // calls would fail.
            HowItWorksSeoModel.Tags.Add("How does it work");
            HowItWorksSeoModel.Tags.Add("how do we operate");
            HowItWorksSeoModel.Tags.Add("goes in for");
            HowItWorksSeoModel.Tags.Add("does it work? Yes");
            HowItWorksSeoModel.SeeAlso.Add(AppURL);
            HowItWorksSeoModel.SeeAlso.Add(AppURL + "sitemap");
            HowItWorksSeoModel.SeeAlso.Add(AppURL + "about-us");
            HowItWorksSeoModel.SeeAlso.Add(AppURL + "jalritor-videos");
            HowItWorksSeoModel.SeeAlso.Add(AppURL + "contactus");
        }
        #region Common
        /// <summary>
        /// These three members are filled by Blazor property injection before OnInitializedAsync
        /// runs, so they are available to every lifecycle method and to BuildRenderTree.
        /// </summary>
        [Inject]
        private NavigationManager _navManager { get; set; } = default!;
        [Inject]
        private IJSRuntime _jsRuntime { get; set; } = default!;
        [Inject]
        private IConfiguration _config { get; set; } = default!;
        #endregion
        #region Values
        /// <summary>
        /// Starts empty and is set in OnInitializedAsync. Every link path in the render tree is
        /// appended to it.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// Created along with the component and filled in OnInitializedAsync. The same instance is
        /// handed to HtmlHead on every render.
        /// </summary>
        public SeoModel HowItWorksSeoModel = new();
        #endregion
	}
}
