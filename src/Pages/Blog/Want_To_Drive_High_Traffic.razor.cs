/*
 * Renders one fixed blog article page by building the Blazor render tree by hand.
 * OnInitializedAsync reads the app and media base URLs from configuration and fills the SEO model.
 * BuildRenderTree then emits, in order, the head component fed with that model, a header card
 * holding the title, hero image and share links, and the article body, which mixes ad components
 * with internal links built on the app URL. After the first render, OnAfterRenderAsync asks a
 * JavaScript function to attach structured data to the post. Every render frame takes its sequence
 * number from a single counter that the local helper functions share.
 */
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Blog
{
    /// <summary>
    /// Only this exact path reaches the component. It has no route parameters, so the rendered
    /// content never depends on the URL.
    /// </summary>
    [Route("/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free")]
    public class Want_To_Drive_High_Traffic : ComponentBase
    {
        /// <summary>
        /// The null! initialisers only silence nullable warnings. The framework assigns injected
        /// properties before any lifecycle method runs, so they hold real services by the time
        /// OnInitializedAsync or BuildRenderTree reads them.
        /// </summary>
        [Inject]
        private NavigationManager _navManager { get; set; } = null!;
        [Inject] private IJSRuntime _jsRuntime { get; set; } = null!;

        [Inject]
        private IConfiguration _config { get; set; } = null!;
        /// <summary>
        /// Each tuple carries a tooltip title, a prebuilt percent-encoded share URL with the post's
        /// address embedded, icon CSS classes and a description. The same list instance goes to
        /// BlogShareLinks on every render. The URLs are fixed strings, so changing the page route
        /// or title means editing them by hand.
        /// </summary>
        List<(string Title, string Url, string Css, string Description)> shareLinks = new() {
                 ("Share on twitter", "https://twitter.com/intent/tweet?text=Want%20To%20Drive%20High%20Traffic%20To%20Your%20Site%20Instantly%20For%20FREE%3F%0A%0Ahttps%3A//www.jalritor.com/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free%0A%0A%23webtraffic%20%23digitalmarketing%20%23websitetraffic%20%23website%20%23digitalmarketer","fab fa-twitter text-primary text-lg  me-1 ms-1","Post this blog in Twitter"),
                 ("Share on facebook", "https://www.facebook.com/sharer/sharer.php?u=https%3A//www.jalritor.com/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free","fab fa-facebook text-primary text-lg  me-1 ms-1","Submit this post in Facebook"),
("Share on pinterest", "https://pinterest.com/pin/create/button/?url=https%3A//www.jalritor.com/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free&media=https%3A//pages.jalritor.com/JalriTorAssets/img/Blogs/jalritor-automatically-brings-tons-of-visitors-to-your-site-1.jpg&description=Want%20To%20Drive%20High%20Traffic%20To%20Your%20Site%20Instantly%20For%20FREE%3F%0A%0AJalritor.com's%20Autosurf%20Website%20Traffic%20Exchanger%20is%20a%20incredible%20application%20that%20will%20automatically%20deliver%20a%20large%20number%20of%20visitors%20to%20your%20website%20while%20you%20sleep%21","fab fa-pinterest-p text-primary text-lg  me-1 ms-1","Share this blog in Pinterest"),
                 ("Share on linkedin", "https://www.linkedin.com/shareArticle?mini=true&url=https%3A//www.jalritor.com/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free&title=Want%20To%20Drive%20High%20Traffic%20To%20Your%20Site%20Instantly%20For%20FREE%3F&summary=Do%20you%20want%20to%20instantly%20drive%20high%20traffic%20to%20your%20websites,%20blogs%20and%20videos%20for%20free%3F%0A%0A%23webtraffic%20%23digitalmarketing%20%23websitetraffic%20%23website%20%23digitalmarketer&source=","fab fa-linkedin-in text-primary text-lg  me-1 ms-1","Post this blog in LinkedIn"),
                 ("Share on tumblr", "http://www.tumblr.com/share/link?name=Want%20To%20Drive%20High%20Traffic%20To%20Your%20Site%20Instantly%20For%20FREE%3F%20https%3A//www.jalritor.com/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free&url=https://www.jalritor.com/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free","fab fa-tumblr text-primary text-lg  me-1 ms-1","Share this in Tumblr"),
                 ("Share on Telegram", "https://telegram.me/share/url?url=https%3A//www.jalritor.com/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free&text=Do%20you%20want%20to%20instantly%20drive%20high%20traffic%20to%20your%20websites,%20blogs%20and%20videos%20for%20free%3F","fab fa-telegram text-primary text-lg  me-1 ms-1","Send in Telegram"),
                 ("Share on whatsapp", "whatsapp://send?text=Want%20To%20Drive%20High%20Traffic%20To%20Your%20Site%20Instantly%20For%20FREE%3F%20https%3A//www.jalritor.com/blog/want-to-drive-high-traffic-to-your-site-instantly-for-free","fab fa-whatsapp text-primary text-lg","Send in WhatsApp")   };


        /// <summary>
        /// The same instance goes to BlogHtmlHead as SeoModelData. Its fields are filled in
        /// OnInitializedAsync, which never awaits, so they are already set when the first
        /// BuildRenderTree runs.
        /// </summary>
        public SeoModel _SeoModel = new();
        /// <summary>
        /// Stays empty until OnInitializedAsync copies the "AppUrl" setting. Link targets join it
        /// to relative paths with plain concatenation, so the setting must end in "/". For example,
        /// "X/" plus "signup" gives "X/signup", while "X" would give "Xsignup".
        /// </summary>
        public string AppURL = string.Empty;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // One running counter numbers every frame, attribute and component. The tree has no
            // branches or loops, so each call gets the same number on every render, and the diff
            // uses those numbers to match old frames to new ones. Adding conditional or repeated
            // content would shift every later number between renders.
            var seq = 0;

            // AddMarkupContent inserts the string as raw HTML without encoding it. Passages that
            // contain tags are emitted through this helper, and whitespace-only strings keep the
            // spacing between neighbouring elements.
            void Markup(string markup) => builder.AddMarkupContent(seq++, markup);

            // Leaves the div open. Each call must be matched by a later builder.CloseElement, and
            // the closes must come in reverse order of the opens.
            void OpenDiv(string css)
            {
                builder.OpenElement(seq++, "div");
                builder.AddAttribute(seq++, "class", css);
            }

            // The single-argument AddAttribute adds a class attribute with no value, which matches
            // the bare `<p class>` paragraphs written as markup. The paragraph stays open until
            // the caller closes it.
            void OpenParagraph()
            {
                builder.OpenElement(seq++, "p");
                builder.AddAttribute(seq++, "class");
            }

            // Emits a complete, closed anchor styled with the hover class. It is used inline
            // inside open paragraphs and headings, so the text around it comes from the Markup
            // calls before and after.
            void Anchor(string href, string title, string text)
            {
                builder.OpenElement(seq++, "a");
                // string.Format with no arguments returns a plain URL unchanged. Because of that
                // call, href must not contain brace characters, which would be read as format
                // items.
                builder.AddAttribute(seq++, "href", string.Format(href, Array.Empty<object>()));
                builder.AddAttribute(seq++, "title", title);
                builder.AddAttribute(seq++, "class", "anchor-hover");
                // AddContent encodes the link text, so any markup characters in text show as
                // literal characters. This is unlike the Markup helper.
                builder.AddContent(seq++, text);
                builder.CloseElement();
            }

            // Wraps an ad component with no parameters in a full-width centered row and column. It
            // takes four sequence numbers, plus the component's, and closes both divs, leaving the
            // builder at the same nesting depth it started at.
            void AdRow<TAd>() where TAd : IComponent
            {
                OpenDiv("row");
                OpenDiv("col-12 text-center pb-3 pt-3 KatciVilamparam");
                builder.OpenComponent<TAd>(seq++);
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
            }

            // The head component receives the SEO model as its only parameter.
            builder.OpenComponent<BlogHtmlHead>(seq++);
            builder.AddComponentParameter(seq++, "SeoModelData", _SeoModel);
            builder.CloseComponent();
            Markup("\r\n\r\n");

            builder.OpenElement(seq++, "section");
            builder.AddAttribute(seq++, "class", "pt-4");
            OpenDiv("page-header");
            OpenDiv("container");
            // The page heading is emitted as one raw markup block rather than as separate frames.
            Markup("<div class=\"row\"><div class=\"col-12 text-center\"><h1 class=\"mb-0 display-5\">Want To Drive High Traffic To Your Site Instantly For FREE?</h1></div></div>\r\n\r\n            ");
            OpenDiv("row justify-space-between py-5 pt-4 mt-4 margin-left-14px");
            OpenDiv("col-lg-10 col-xl-8 mx-auto ps-0 pe-0 ps-md-4 pe-md-4");
            OpenDiv("card");
            builder.OpenElement(seq++, "img");
            builder.AddAttribute(seq++, "class", "card-img-top");
            builder.AddAttribute(seq++, "loading", "eager");
            builder.AddAttribute(seq++, "alt", "10 Easy Steps to Creating Powerful Landing Pages");
            builder.AddAttribute(seq++, "title", "Creating Effective Landing Pages in 10 Easy Steps");
            // If "MediaStorageUrl" is missing, the indexer yields null and the concatenation
            // leaves only the relative image path. The setting should not end in "/" because the
            // appended path starts with one.
            builder.AddAttribute(seq++, "src", _config["MediaStorageUrl"] + "/img/Blogs/jalritor-automatically-brings-tons-of-visitors-to-your-site-3.jpg");
            builder.CloseElement();
            Markup("\r\n                        ");
            // The negative top margin equal to the block's height pulls the wave SVG up over the
            // bottom 50px of the hero image.
            Markup("<div class=\"position-relative overflow-hidden\" style=\"height:50px;margin-top:-50px;\"><div class=\"position-absolute w-100 top-0 z-index-1\"><svg class=\"waves waves-sm\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\"><defs><path id=\"card-wave\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>\r\n                                    <g class=\"moving-waves\"><use xlink:href=\"#card-wave\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.30)\"></use>\r\n                                        <use xlink:href=\"#card-wave\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>\r\n                                        <use xlink:href=\"#card-wave\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>\r\n                                        <use xlink:href=\"#card-wave\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>\r\n                                        <use xlink:href=\"#card-wave\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>\r\n                                        <use xlink:href=\"#card-wave\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,0.99)\"></use></g></svg></div></div>\r\n                        ");
            OpenDiv("card-body text-start");
            Markup("<h2 class=\"lead text-dark\">\r\n                                Jalritor.com's Autosurf Website Traffic Exchanger is an incredible application that will automatically deliver a large number of visitors to your website even when you sleep!\r\n                            </h2>\r\n\r\n                            ");
            OpenDiv("float-end text-end");
            // Share buttons are drawn from the shareLinks list, floated to the end of the card
            // body.
            builder.OpenComponent<BlogShareLinks>(seq++);
            builder.AddComponentParameter(seq++, "ShareLinks", shareLinks);
            builder.CloseComponent();
            // Eight closes, in order: float-end div, card-body, card, column, row, container,
            // page-header and the section. These match every element opened since the section,
            // apart from the image, which closed itself.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            Markup("\r\n\r\n");

            // The second section holds the article body. Its container, row and column stay open
            // until the four final closes at the end of the method.
            builder.OpenElement(seq++, "section");
            builder.AddAttribute(seq++, "class", "pt-2");
            OpenDiv("container");
            OpenDiv("row");
            OpenDiv("col-lg-10 col-xl-10 ms-auto me-auto");
            // The first ad sits above the article text, inside the content column.
            AdRow<DisplayResponsiveAds>();
            Markup("\r\n                ");
            Markup("<p class=\"text-dark\"><strong>\r\n                        Receiving a gift has always been a pleasant feeling, hasn’t it?\r\n                    </strong></p>\r\n\r\n                ");
            Markup("<p class=\"text-dark\">\r\n                    But that joy lasts only for a while. Imagine getting something that lasts longer and also benefits  your business immensely. Something that can increase your earnings and improve your brand recognition and that too is absolutely FREE!\r\n                </p>\r\n\r\n                ");
            Markup("<p class=\"text-dark pt-4\"><strong>\r\n\r\n                        Hey, that’s a serious matter indeed. No kidding.\r\n                    </strong></p>\r\n\r\n                ");
            Markup("<p class=\"text-dark\">\r\n                    Your website is your brand ambassador. If your site is new, then the traffic would practically be zero or negligible. Or if it is an old site, then bringing traffic from across the world requires huge and consistent efforts.\r\n                </p>\r\n\r\n                ");
            Markup("<p class=\"text-dark\">\r\n                    Be it optimizing the site content, posting regularly on various social media, running effective email campaigns, and what not. You might have tried it all and continue to do it, but with little success.\r\n                </p>\r\n\r\n                ");
            Markup("<p class=\"text-dark pt-4\">\r\n                    That’s the story everywhere. So, why do all these powerful marketing efforts always fall short to bring your site to the top listings of SERP? What more do Google, Bing, Yahoo, and other search engines want?\r\n                </p>\r\n\r\n                ");

            // This paragraph is built frame by frame rather than as one markup string because it
            // contains an Anchor call. It must be closed explicitly afterwards.
            builder.OpenElement(seq++, "p");
            builder.AddAttribute(seq++, "class", "text-dark");
            Markup("<strong> The one-word answer is TRAFFIC.  </strong>\r\n                    Search engines love to ");
            // Relative path joined to AppURL. If AppURL were null the concatenation would yield
            // just the relative path.
            Anchor(AppURL + "blog/10-tips-for-creating-great-landing-pages", "Creating Effective Landing Pages in 10 Easy Steps", " crawl, index, and rank sites on their top pages");
            Markup(" that have a lot of visitors coming from all corners.\r\n                ");
            builder.CloseElement();
            Markup("\r\n\r\n                ");
            Markup("<p class=\"text-dark pt-4\"><strong>\r\n                        Well, that is what popularity is all about, isn’t it?\r\n                    </strong></p>\r\n\r\n                ");
            Markup("<p class=\"text-dark\">\r\n                    As you are not the only brand that is training the guns with all these promotional activities, it overwhelms your audience which website to visit. Unfortunately, this narrows the traffic to your site and gets scattered to your competitors.\r\n                </p>\r\n\r\n                ");
            Markup("<p class=\"text-dark\">\r\n                    So then what? Is there something more to do? Phew, anything more to drive traffic would surely be back-breaking and frustrating. Your hands are already full, right?\r\n                </p>\r\n\r\n                ");

            // Two half-width columns on medium screens and up: an ad on the left and a sign-up
            // pitch on the right. On smaller screens they stack.
            OpenDiv("row");
            OpenDiv("col-md-6 text-center pb-3 pt-3 KatciVilamparam");
            // Opened directly rather than through AdRow, because this ad shares a row with the
            // text column instead of taking a full-width row.
            builder.OpenComponent<DisplayResponsiveAds1>(seq++);
            builder.CloseComponent();
            builder.CloseElement();
            Markup("\r\n\r\n                    ");
            OpenDiv("col-md-6");
            builder.OpenElement(seq++, "h3");
            builder.AddAttribute(seq++, "class", "mt-4 fs-4 lead pt-4");
            Markup("\r\n                            Here is an amazing free website traffic exchanger from www.jalritor.com that automatically brings tonnes of visitors to your site,\r\n                            even when you are sleeping!\r\n                            ");
            Anchor(AppURL + "signup", "Simple sign up to increase your web traffic.", " Just sign up and");
            Markup(" download the exchanger software, and you are good to go.\r\n                        ");
            builder.CloseElement();
            Markup("\r\n                        ");
            Markup("<p class=\"text-dark pt-3\">\r\n                            So, what magic does this traffic exchange software do? Let’s explore the benefits.\r\n                        </p>");
            // Closes the second col-md-6 column and then the row opened for the ad and pitch pair.
            builder.CloseElement();
            builder.CloseElement();
            Markup("\r\n\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    1. Instant Traffic\r\n                </h4>\r\n                ");
            // The paragraph opened here is closed after the trailing markup, once the inline
            // anchor has been emitted.
            OpenParagraph();
            Markup("\r\n                    As soon as you add your site to the exchanger, you will\r\n                    ");
            // Unlike the other links, this one points at the app root itself. The ?? "" turns a
            // null setting into an empty href instead of passing null to string.Format.
            Anchor(AppURL ?? "", "Excellent online traffic exchange for free", " start getting traffic instantly.");
            Markup(" The best thing is, these are high-quality organic traffic, which otherwise would unlikely be your visitor.\r\n                ");
            builder.CloseElement();
            Markup("\r\n\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    2. Bounce Rate Reduction\r\n                </h4>\r\n                ");
            // These paragraphs contain no links, so each is a single raw markup string.
            Markup("<p class>\r\n                    Getting traffic is one thing, but if the bounce rate is high, then such traffic would be counter-productive.\r\n                    Jalritor Traffic Exchanger does a wonderful job of reducing the bounce rate.\r\n                </p>\r\n                ");
            Markup("<p class>\r\n                    You can set the minimum time limit for your visitors to stay on your site. This highly improves your SEO quality and helps in better ranking on organic search positions.\r\n                </p>\r\n\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    3. Social Network Traffic\r\n                </h4>\r\n                ");
            OpenParagraph();
            Markup("\r\n                    Even after consistent posting on social media networks, you can barely get the desired crowd. But with this autosurf\r\n                    platform, it can draw a genuine crowd from\r\n\r\n                    ");
            Anchor(AppURL + "blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business", "Tips and Strategies for Twitter Marketing for Your Online Business", " all popular social networks ");
            Markup(" to your site, including your YouTube videos.\r\n                ");
            builder.CloseElement();
            Markup("\r\n                ");
            Markup("<p class>\r\n                    What more can you ask for?\r\n                </p>\r\n\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    4. Comprehensive Dashboard\r\n                </h4>\r\n                ");
            Markup("<p class>\r\n                    Our dashboard provides real-time analytics of the total hits your sites receive.\r\n                </p>\r\n\r\n                ");
            OpenParagraph();
            Markup("\r\n                    It displays an exhaustive graphical representation of the hits coming from various sources, vis-à-vis,\r\n                    organic, referral, or direct. It also displays the type of device the hits\r\n                    coming to your site. So you are ");
            Anchor(AppURL + "about-us", "About Jalritor.com Traffic Company", " always well-informed about  ");
            Markup("\r\n                    the traffic at all times.\r\n                ");
            builder.CloseElement();
            Markup("\r\n                ");
            // A second full-width ad row splits the numbered list after point four.
            AdRow<DisplayResponsiveAds2>();
            Markup("\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    5. All Device Traffic\r\n                </h4>\r\n                ");
            Markup("<p class>\r\n                    Search engines checks if your site is getting visitors from desktop only or also from mobile devices too. Jalritor traffic exchanger\r\n                    meticulously drives visitors from all types of devices and not just desktops.\r\n                </p>\r\n                ");
            Markup("<p class>\r\n                    So when you cross-check with your Google Analytics account, you can clearly view visitors using mobile phones and tablets with different\r\n                    operating systems accessing your site.\r\n                </p>\r\n\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    6. AdSafe Technology\r\n                </h4>\r\n                ");
            OpenParagraph();
            Markup("\r\n                    If you are worried about whether this will affect your Google Ads on your site, then be assured,\r\n                    this traffic exchanger program does not conflict with Google Ads policy.\r\n                    To preserve your consumers' trust and device security, Our traffic exchange platform automatically filters\r\n                    ");
            Anchor(AppURL + "our-block-list", "adware, malware, and pornographic links blocked", " adware, malware, and pornographic links.");
            builder.CloseElement();
            Markup("\r\n                ");
            Markup("<p class>\r\n                    All it does is bring in genuine and organic traffic to your pages. You can check the real-time visitors from your\r\n                    Google Analytics account. You can continue to monetize your site with Google Ads without the fear of getting penalized.\r\n                </p>\r\n                ");
            Markup("<p class>\r\n                    Be guilt-free.\r\n                </p>\r\n                ");
            // A third ad row follows point six. It reuses the ad component that the half-width
            // column above uses.
            AdRow<DisplayResponsiveAds1>();
            Markup("\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    7. Proactive Support 24/7\r\n                </h4>\r\n                ");
            OpenParagraph();
            Markup("\r\n                    Even the best software would be of no use if\r\n                    there is no support.\r\n                    ");
            Anchor(AppURL + "contactus", "Contact our support team", " Our support team is always");
            Markup(" available whenever you face any difficulty or have a query to be clarified.\r\n                ");
            builder.CloseElement();
            Markup("\r\n                ");
            Markup("<p class>\r\n                    And it doesn’t end there.\r\n                </p>\r\n                ");
            Markup("<p class>\r\n                    The development team consistently updates the quality of the software with more features using advanced technology\r\n                </p>\r\n\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    8. Traffic Boost as a Service\r\n                </h4>\r\n                ");
            OpenParagraph();
            Markup("\r\n                    If you are a site owner, then you are already benefiting from  ");
            Anchor(AppURL + "blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic", "Eight strategies, tactics and tips to increase your Website or blog traffic", " the high volume of traffic.");
            Markup("\r\n                    And if you are a digital marketer, then you may easily charge a whopping fee from your clients for bringing traffic to their site.\r\n                ");
            builder.CloseElement();
            Markup("\r\n                ");
            Markup("<p class>\r\n                    It’s a win-win deal for you and your customers.\r\n                </p>\r\n\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    9. Affiliate Program\r\n                </h4>\r\n                ");
            Markup("<p class>\r\n                    Earn hits for free.\r\n                </p>\r\n                ");
            Markup("<p class>\r\n                    Jalritor offers a referral system wherein you can earn more traffic by referring to your friends and associates who need a traffic boost to their sites.\r\n                </p>\r\n\r\n                ");

            Markup("<h4 class=\"mb-3 mt-5 fs-5\">\r\n                    10. FREE FREE FREE Giveaway\r\n                </h4>\r\n                ");
            Markup("<p class>\r\n                    You are not just getting free traffic to your site, but also the traffic booster software is completely free for you.\r\n                </p>\r\n                ");
            Markup("<p class>\r\n                    Yes, you read it right.\r\n                </p>\r\n                ");
            Markup("<p class=\"lead mt-5\">\r\n                    For webmasters and digital marketers, this automation of increasing traffic to your site is a piece of cake. While they continue to use their traditional marketing techniques, the traffic exchange program provides them with the opportunity to boost their SEO productivity.\r\n                </p>");
            // Closes the content column, row, container and the second section, in that order,
            // leaving the tree balanced.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs after the tree is in the DOM. The firstRender check limits the JavaScript call to
        /// once per component instance, and it is not invoked during prerendering.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Calls a global JavaScript function by its dotted name and passes a relative path
                // to this post's JSON file. If the script defining that function is not loaded,
                // the awaited call throws a JSException.
                await _jsRuntime.InvokeVoidAsync("blogController.addMicroDataToBlogPost", "MicroData/want-to-drive-high-traffic-to-your-site-instantly-for-free.json");
            }
        }
        /// <summary>
        /// Contains no await, so it completes synchronously and both AppURL and the SEO fields are
        /// set before the first render uses them.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The null-forgiving operator only suppresses the nullable warning. A missing "AppUrl"
            // setting still leaves AppURL null, and the relative links then render with no base.
            AppURL = _config["AppUrl"]!;
            #region "SEO data"


            _SeoModel.Title = "Want to drive a huge volume of free traffic to your website?";
            _SeoModel.Description = "Jalritor.com's Autosurf Website Traffic Exchanger is a fantastic application that will deliver a large number of visitors to your website!";
            // The canonical URL repeats the route path from the Route attribute, so the two must
            // be changed together.
            _SeoModel.CanonicalURL = AppURL + "blog/want-to-drive-high-traffic-to-your-site-instantly-for-free";
            _SeoModel.SiteName = "JalriTor.com, get started with the best traffic exchange today";
            _SeoModel.OgType = "article";
            // Unlike the hero image in the card, which uses the file with the "-3" suffix, the
            // social preview image uses the unsuffixed file.
            _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/Blogs/jalritor-automatically-brings-tons-of-visitors-to-your-site.jpg";
            _SeoModel.OgImageType = "image/jpeg";
            // Width and height are stored as strings and describe the preview image as 1200 by 800
            // pixels.
            _SeoModel.OgImageHeight = "800";
            _SeoModel.OgImageWidth = "1200";
            _SeoModel.OgImageURLAlt = "Do you want to get a lot of free traffic to your website right away?";
            // The string carries no offset or zone, so the parsed DateTime has Kind Unspecified.
            _SeoModel.CreatedDate =  DateTime.Parse("2022-05-03T15:33:36");
            // Tags are added to whatever collection the model already holds. Every call to
            // OnInitializedAsync on the same instance would add these four again.
            _SeoModel.Tags.Add("High Traffic");
            _SeoModel.Tags.Add("Increase websites, blogs and videos views");
            _SeoModel.Tags.Add("Traffic Exchanger");
            _SeoModel.Tags.Add("All Device Traffic");
            #endregion

        }
    }
}
