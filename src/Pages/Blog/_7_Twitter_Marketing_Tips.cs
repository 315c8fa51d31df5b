/*
 * Renders one blog article as a Blazor component built directly with RenderTreeBuilder calls
 * instead of a markup template. OnInitializedAsync runs first: it sends addresses that fail a
 * route check to a not-found page, reads AppUrl and MediaStorageUrl from configuration, and fills
 * the SEO model. BuildRenderTree then hands that model to BlogHtmlHead and emits a header card and
 * the article body, whose internal links are prefixed with AppURL. Three static helpers emit
 * repeated shapes (headings, ad rows, paragraphs around a link) from a base sequence number plus
 * fixed offsets. After the first render, a JavaScript function is called once per instance to
 * attach the post's microdata file.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Blog
{
    /// <summary>
    /// An attribute argument must be a compile-time constant, which is why the route is a const;
    /// OnInitializedAsync checks the current address against the same constant, so editing it
    /// changes both the route and the check.
    /// </summary>
    [Route(PageRoute)]
    public class _7_Twitter_Marketing_Tips : ComponentBase
    {
        /// <summary>
        /// The share URLs, the canonical URL and the microdata file name repeat this slug as
        /// literal text rather than building it from this constant, so a slug change has to be made
        /// in each of them.
        /// </summary>
        private const string PageRoute = "/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business";
        /// <summary>
        /// It starts with '/', and both the card image and the Open Graph image append it directly
        /// to MediaStorageUrl, so that setting should not end in '/' or the result holds a doubled
        /// slash.
        /// </summary>
        private const string BlogImagePath = "/img/Blogs/7-twitter-marketing-pro-tips-tactics-for-your-online-business-1.jpg";
        /// <summary>
        /// Shared by every row emitted through AddAdRow; the half-width ad column beside tip 1
        /// writes its own class string with col-md-6 instead.
        /// </summary>
        private const string AdColumnClass = "col-12 text-center pb-3 pt-3 KatciVilamparam";
        private const string SectionHeadingClass = "mb-3 mt-5 fs-5";

        /// <summary>
        /// Emitted as one raw markup frame, so the renderer does not diff inside it and quotes must
        /// stay escaped. The negative top margin equal to its 50px height pulls the block up over
        /// the lower edge of the image that precedes it in the card.
        /// </summary>
        private const string CardWavesMarkup =
            "<div class=\"position-relative overflow-hidden\" style=\"height:50px;margin-top:-50px;\"><div class=\"position-absolute w-100 top-0 z-index-1\">" +
            "<svg class=\"waves waves-sm\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\">" +
            "<defs><path id=\"card-wave\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>" +
            "<g class=\"moving-waves\"><use xlink:href=\"#card-wave\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.30)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>" +
            "<use xlink:href=\"#card-wave\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,0.99)\"></use></g></svg></div></div>";

        /// <summary>
        /// Injected by the framework when the component is created, before OnInitializedAsync runs,
        /// so it is usable there; private properties are allowed as injection targets.
        /// </summary>
        [Inject]
        private NavigationManager _navManager { get; set; }

        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        /// <summary>
        /// Each tuple is (Title, Url, CssClass, AltText) for one of seven share buttons and is
        /// passed unchanged to BlogShareLinks. The URLs are literal, already percent-encoded
        /// strings that repeat the article's absolute address and title, so changes to either have
        /// to be edited into each entry.
        /// </summary>
        private List<(string Title, string Url, string CssClass, string AltText)> shareLinks = new List<(string Title, string Url, string CssClass, string AltText)>
        {
            ("Share on twitter","https://twitter.com/intent/tweet?text=https%3A//www.jalritor.example/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business%0A%0A7%20Twitter%20Marketing%20Pro%20Tips%20and%20Tactics%20for%20Your%20Online%20Business%0A%0A%23twitter%20%23Marketing%20%23tips%20%23TwitterMarketing%0A","fab fa-twitter text-lg me-1 ms-1","Post this blog in Twitter"),
            ("Share on facebook","https://www.facebook.com/sharer/sharer.php?u=https%3A//www.jalritor.example/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business","fab fa-facebook text-lg me-1 ms-1","Submit this post in Facebook"),
            ("Share on pinterest","https://pinterest.com/pin/create/button/?url=https%3A//www.jalritor.example/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business&media=https%3A//pages.jalritor.example/JalriTorAssets/img/Blogs/7-twitter-marketing-pro-tips-tactics-for-your-online-business-1.jpg&description=7%20Twitter%20Marketing%20Tips%20and%20Strategies%20for%20Your%20Online%20Business%0A%0AThese%20are%20seven%20fast%20and%20easy%20Twitter%20Marketing%20methods%20for%20growing%20your%20revenue%20and%20advertising%20your%20business%20online.%0A","fab fa-pinterest-p text-lg me-1 ms-1","Share this blog in Pinterest"),
            ("Share on linkedin","https://www.linkedin.com/shareArticle?mini=true&url=https%3A//www.jalritor.example/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business&title=7%20Twitter%20Marketing%20Pro%20Tips%20and%20Tactics%20for%20Your%20Online%20Business&summary=Quick%20and%20Easy%20Twitter%20Marketing%20Tips%20and%20Tactics%20to%20Help%20You%20Improve%20your%20Online%20Business.%0A%0A%23twitter%20%23Marketing%20%23tips%20%23TwitterMarketing&source=","fab fa-linkedin-in text-lg me-1 ms-1","Post this blog in LinkedIn"),
            ("Share on tumblr","http://www.tumblr.com/share/link?name=7%20Twitter%20Marketing%20Pro%20Tips%20and%20Tactics%20for%20Your%20Online%20Business%20https%3A//www.jalritor.example/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business&url=https://www.jalritor.example/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business","fab fa-tumblr text-lg me-1 ms-1","Share this in Tumblr"),
            ("Share on Telegram","https://telegram.me/share/url?url=https%3A//www.jalritor.example/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business&text=7%20Twitter%20Marketing%20Pro%20Tips%20and%20Tactics%20for%20Your%20Online%20Business","fab fa-telegram text-lg me-1 ms-1","Send in Telegram"),
            ("Share on whatsapp","whatsapp://send?text=7%20Twitter%20Marketing%20Pro%20Tips%20and%20Tactics%20for%20Your%20Online%20Business%20https%3A//www.jalritor.example/blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business","fab fa-whatsapp text-lg me-1 ms-1","Send in WhatsApp")
        };

        /// <summary>
        /// The indexer returns null for a missing key, and string concatenation treats null as
        /// empty, so a missing MediaStorageUrl leaves only the relative image path.
        /// </summary>
        [Inject]
        private IConfiguration _config { get; set; }

        /// <summary>
        /// One instance per component, filled in OnInitializedAsync and passed to BlogHtmlHead on
        /// every render.
        /// </summary>
        public SeoModel _SeoModel = new SeoModel();
        /// <summary>
        /// Replaced in OnInitializedAsync with the AppUrl setting, which can be null when that key
        /// is absent; link paths are appended with no separator, so a value ending in '/' yields
        /// addresses such as ".../blog/...".
        /// </summary>
        public string AppURL = String.Empty;

        /// <summary>
        /// Frames are matched between renders by sequence number, so each region keeps its own
        /// range: 0 and 1 here, 10 to 36 in the header and 100 onward in the article.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The head component comes first and receives the model that OnInitializedAsync has
            // already filled, because that method has no await and finishes before the first
            // render.
            builder.OpenComponent<BlogHtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", _SeoModel);
            builder.CloseComponent();

            // The two sections are emitted in this order and appear in the page in the same order.
            BuildHeaderSection(builder);
            BuildArticleSection(builder);
        }

        /// <summary>
        /// Opens a chain of nested elements (section, page header, container, row, column, card)
        /// and closes them all at the end, so any element added here must be opened and closed in
        /// matching pairs.
        /// </summary>
        private void BuildHeaderSection(RenderTreeBuilder builder)
        {
            builder.OpenElement(10, "section");
            builder.AddAttribute(11, "class", "pt-4");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "page-header");
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "container");
            // Markup content is inserted as raw HTML without encoding, unlike AddContent.
            builder.AddMarkupContent(16, "<div class=\"row\"><div class=\"col-12 text-center\"><h1 class=\"mb-0 display-5\">7 Twitter Marketing Tips and Strategies for Your Online Business</h1></div></div>");

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "row justify-space-between py-5 pt-4 mt-4 margin-left-14px");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "col-lg-10 col-xl-8 mx-auto ps-0 pe-0 ps-md-4 pe-md-4");
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "card");

            builder.OpenElement(23, "img");
            builder.AddAttribute(24, "loading", "eager");
            builder.AddAttribute(25, "class", "card-img-top");
            builder.AddAttribute(26, "alt", "7 Twitter Marketing Pro Tips and Tricks to Help You Grow Your Online Business");
            builder.AddAttribute(27, "title", "7 Twitter Marketing Tips and Tricks for Your Online Business");
            // Built the same way as OgImageURL in OnInitializedAsync, so the visible image and the
            // Open Graph image stay the same file.
            builder.AddAttribute(28, "src", _config["MediaStorageUrl"] + BlogImagePath);
            builder.CloseElement();

            // Placed between the image and the card body so the waves overlay the image's bottom
            // edge.
            builder.AddMarkupContent(29, CardWavesMarkup);

            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "card-body text-start");
            builder.AddMarkupContent(32, "<h2 class=\"lead text-dark\">These are seven fast and easy Twitter Marketing tricks for growing your revenue and advertising your business online.</h2>");
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "float-end text-end");
            // The share buttons sit in a right-floated block inside the card body, after the
            // subtitle.
            builder.OpenComponent<BlogShareLinks>(35);
            builder.AddComponentParameter(36, "ShareLinks", shareLinks);
            builder.CloseComponent();
            builder.CloseElement();
            // These two closes end the float block and the card body; the six below close card,
            // column, row, container, page header and section, innermost first.
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Lays out one column holding the article text, with three ad rows spread through it, and
        /// closes its section, container, row and column with the four closes at the end.
        /// </summary>
        private void BuildArticleSection(RenderTreeBuilder builder)
        {
            builder.OpenElement(100, "section");
            builder.AddAttribute(101, "class", "pt-2");
            builder.OpenElement(102, "div");
            builder.AddAttribute(103, "class", "container");
            builder.OpenElement(104, "div");
            builder.AddAttribute(105, "class", "row");
            builder.OpenElement(106, "div");
            builder.AddAttribute(107, "class", "col-lg-10 col-xl-10 ms-auto me-auto");

            // Takes sequence numbers 110 to 114, leaving 120 free for the first paragraph.
            AddAdRow<DisplayResponsiveAds>(builder, 110);

            builder.AddMarkupContent(120, "<p class=\"text-dark\">Because Twitter is designed for direct contact, it is difficult to use press releases, marketing texts, and other unilateral strategies and expect to succeed.</p>");
            // Each link address is AppURL plus a relative path passed through string.Format with
            // no arguments, so the combined text is read as a format string and a brace in the
            // configured AppUrl would throw FormatException.
            AddParagraphWithLink(builder, 130, "text-dark",
                "Customers want to communicate to you and to one another. Twitter has expanded at a quick pace, opening the way for internet marketers ",
                string.Format(AppURL + "blog/want-to-drive-high-traffic-to-your-site-instantly-for-free"),
                "Drive High Traffic To Your Site Instantly For FREE",
                " to reach out to prospective customers.",
                null);

            builder.AddMarkupContent(140, "<h3 class=\"mt-4 fs-4 lead\">We've put up a list of seven pro Twitter marketing strategies, tactics and tips that you may use to obtain potential clients for your business online.</h3>");

            // Tip 1 gets its own two-column row: text on the left, a half-width ad on the right,
            // then a closing paragraph added after the ad column but still inside this row.
            builder.OpenElement(150, "div");
            builder.AddAttribute(151, "class", "row");
            builder.OpenElement(152, "div");
            builder.AddAttribute(153, "class", "col-md-6");
            AddHeading(builder, 154, "1. Maintaining a Constant Profile Image");
            builder.AddMarkupContent(155, "<p class>A great profile photograph may produce a wonderful first impression. Also, attempt to maintain the image you're projecting consistent.</p>");
            builder.AddMarkupContent(156, "<p class>Changing the profile photograph too frequently in promotion is unprofessional.</p>");
            // With textBefore null the paragraph opens directly with the anchor, whose visible
            // text is " Having a unique "; the rest of the sentence follows the link.
            AddParagraphWithLink(builder, 160, "",
                null,
                string.Format(AppURL + "unique-value-finder"),
                "The unique value finder for increase website traffic",
                " Having a unique ",
                " brand image on each social network may also be quite effective. It creates the impression to others that you are attempting to transmit two separate messages, which confuses potential consumers.");
            builder.CloseElement();
            builder.OpenElement(170, "div");
            builder.AddAttribute(171, "class", "col-md-6 text-center pb-3 pt-3 KatciVilamparam");
            // Opened with no parameters, like the ad components placed through AddAdRow.
            builder.OpenComponent<DisplayResponsiveAds1>(172);
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(173, "<p class>As a consequence, the first thing to consider is maintaining a profile photograph and biography on all social platforms where you participate.</p>");
            builder.CloseElement();

            AddHeading(builder, 180, "2. Being Socially Active");
            builder.AddMarkupContent(181, "<p class>If you want others to notice your business on Twitter, you must be committed to what you do. You should seek out followers, RT messages, and then share their contributions. You should make it your job to start and engage in business-related talks.</p>");
            AddParagraphWithLink(builder, 190, "",
                "This allows you to pique the curiosity of people in your industry. Engage in social interactions with others around you. Twitter is a fantastic place to find some real potential  ",
                string.Format(AppURL ?? ""),
                "get google website traffic",
                "customers for your business.",
                null);

            AddHeading(builder, 200, "3. Tweet Unique and Valuable Information");
            builder.AddMarkupContent(201, "<p class>Users on Twitter will remain around as long as you feel what you're offering is actually valuable. Sharing simply your posts and materials is not recommended. You should share more often. Whether it's from your own website or someone else's, try to contribute stuff that others will find useful.</p>");
            AddParagraphWithLink(builder, 210, "",
                "As a result, you'll have a timeline  ",
                string.Format(AppURL + "about-us"),
                "About our Marketing Bureau",
                " full of useful information about ",
                " your particular market, inspiring a large number of people to follow you, communicate with you, and explore business opportunities with you.");

            AddHeading(builder, 220, "4. Make Your Posts Public");
            builder.AddMarkupContent(221, "<p class>Make use of memorable names in your messaging for your website's content.</p>");
            builder.AddMarkupContent(222, "<p class>Before accessing your website, a visitor will be exposed to your initiative through a tweet. As a result, an engaging title that grabs visitors' attention, as well as a link to their promotions and information that meets your target client's needs, is recommended.</p>");
            builder.AddMarkupContent(223, "<p class>As a consequence, your 280-character promise should be constant. If you have a consistent and clear brand image to convey the rationale for your business to potential clients, Twitter will certainly become a significant marketing tool for your start-up.</p>");
            builder.AddMarkupContent(224, "<p class>In addition to compelling names and consistency in your website's material, it's also vital to make your messages establish a discussion that results in a huge reaction from clients. To get the word out, retweet your messages or say people who might be fascinated. Your first goal should be to get people to come to your event.</p>");

            AddHeading(builder, 230, "5. Frequently share other people's tweets");
            builder.AddMarkupContent(231, "<p class>Retweeting your users' tweets regularly is the best way to show that you are actually interested in supporting them.</p>");
            builder.AddMarkupContent(232, "<p>As a consequence, there's a good chance that your company's users will want to follow it, share information with it, and create a relationship with it.</p>");
            builder.AddMarkupContent(233, "<p>While cultivating ties with their followers, they share useful information. It's a lot easier to retweet other people's tweets now! However, the prize you will receive as a consequence is fantastic.</p>");

            // A different ad component from the rows at 110 and 310, placed between tips 5 and 6.
            AddAdRow<DisplayResponsiveAds2>(builder, 240);

            AddHeading(builder, 250, "6. Do Not Use Auto-Send Direct Messages");
            AddParagraphWithLink(builder, 260, "",
                "It's not ",
                string.Format(AppURL + "bot"),
                "What is the purpose of the Jalritor traffic exchange bot?",
                " a good idea to send automated",
                " direct messages to new followers. Because most microblogging network users consider this practice to be spam, if you partake in it, your brand will suffer.");
            // Unlike the other paragraphs built by the helper, this one passes null and so gets no
            // class attribute.
            AddParagraphWithLink(builder, 270, null,
                "Simply stand out by ",
                string.Format(AppURL + "contactus"),
                "Reach our support team",
                "individually communicating with each",
                " of your followers rather than automating the process.");
            builder.AddMarkupContent(280, "<p>It's easy to use Twitter, but getting something out of it is more challenging. It requires your dedication. If you're serious about Twitter marketing, you should implement the aforementioned suggestions.</p>");
            builder.AddMarkupContent(281, "<p>I am certain you will find a solution. \"View the people around you as human,\" is my best advice for marketing success.</p>");

            AddHeading(builder, 290, "7. Use Twitter ads to reach more");
            AddParagraphWithLink(builder, 300, "",
                "Promoted Tweets can help you reach more people much more effectively. Using paid Twitter advertisements from your daily  is an ",
                string.Format(AppURL + "blog/10-tips-for-creating-great-landing-pages"),
                "Creating Effective Landing Pages in 10 Easy Steps",
                " easy and great strategy to approach",
                " your intended audience more quickly than waiting for organic reach.");

            // The same component type as the first ad row, but at its own base sequence 310, so
            // each occurrence is a separate frame with its own instance.
            AddAdRow<DisplayResponsiveAds>(builder, 310);

            builder.AddMarkupContent(320, "<p class>They also make it possible for people to find your business even if they don't follow your hashtags and brands. When you use a promoted tweet, your tweets appears in the feeds of persons who share your public's interests.</p>");
            builder.AddMarkupContent(321, "<p>You pay a monthly fee as long as the promoted Tweet remains online. People may respond with sponsored Tweets much like they are doing with organic content.</p>");
            builder.AddMarkupContent(322, "<p class=\"lead mt-5\">However, the more you strive to assist your followers, the more you will grow on Twitter and the more you will be able to accomplish on Twitter.</p>");

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Uses three consecutive sequence numbers from the base. AddContent HTML-encodes the text,
        /// so characters such as '&lt;' or '&amp;' show literally instead of forming markup.
        /// </summary>
        private static void AddHeading(RenderTreeBuilder builder, int sequence, string text)
        {
            builder.OpenElement(sequence, "h4");
            builder.AddAttribute(sequence + 1, "class", SectionHeadingClass);
            builder.AddContent(sequence + 2, text);
            builder.CloseElement();
        }

        /// <summary>
        /// The IComponent constraint is what OpenComponent&lt;TAd&gt; requires; the ad component
        /// gets no parameters, and the row uses sequence numbers base to base+4.
        /// </summary>
        private static void AddAdRow<TAd>(RenderTreeBuilder builder, int sequence) where TAd : IComponent
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "class", "row");
            builder.OpenElement(sequence + 2, "div");
            builder.AddAttribute(sequence + 3, "class", AdColumnClass);
            builder.OpenComponent<TAd>(sequence + 4);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        // cssClass: null renders no class attribute, an empty string renders a bare class attribute.
        private static void AddParagraphWithLink(RenderTreeBuilder builder, int sequence, string cssClass,
            string textBefore, string href, string title, string linkText, string textAfter)
        {
            // Each part has a fixed offset from base to base+8 whether or not it is emitted, so an
            // absent optional text never shifts the numbers of the link; callers space their bases
            // 10 apart to leave room.
            builder.OpenElement(sequence, "p");
            if (cssClass == "")
            {
                builder.AddAttribute(sequence + 1, "class");
            }
            else if (cssClass != null)
            {
                builder.AddAttribute(sequence + 1, "class", cssClass);
            }
            // A null textBefore emits nothing, so the paragraph starts with the anchor.
            if (textBefore != null)
            {
                builder.AddContent(sequence + 2, textBefore);
            }
            // The anchor is always emitted, with href and title passed as given and the shared
            // hover class.
            builder.OpenElement(sequence + 3, "a");
            builder.AddAttribute(sequence + 4, "href", href);
            builder.AddAttribute(sequence + 5, "title", title);
            builder.AddAttribute(sequence + 6, "class", "anchor-hover");
            builder.AddContent(sequence + 7, linkText);
            builder.CloseElement();
            // A null textAfter ends the paragraph right after the anchor.
            if (textAfter != null)
            {
                builder.AddContent(sequence + 8, textAfter);
            }
            builder.CloseElement();
        }

        /// <summary>
        /// After-render callbacks run only in the browser and never during prerendering, so
        /// JavaScript interop is available here; checking firstRender limits the call to once per
        /// component instance.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // The named function must already exist in the page's scripts, otherwise
                // InvokeVoidAsync faults with a JSException. It receives a relative path to a JSON
                // file named after the route slug.
                await _jsRuntime.InvokeVoidAsync("blogController.addMicroDataToBlogPost", "MicroData/7-twitter-marketing-pro-tips-tactics-for-your-online-business.json");
            }
        }

        /// <summary>
        /// Contains no await, so it completes synchronously and AppURL and the SEO fields are set
        /// before BuildRenderTree first runs.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Only a URI whose path, before any fragment, ends with the exact route or that carries
            // a query string stays here. EndsWith is ordinal and case-sensitive while Blazor route
            // matching ignores case, so a differently cased address renders this component and is
            // then sent to the relative "pagenotfound" address.
            if (!_navManager.Uri.Split('#')[0].EndsWith(PageRoute) && !_navManager.Uri.Contains("?"))
            {
                // The relative address is resolved against the app's base URI. Execution continues
                // past this call, so the configuration reads and SEO fields below are still set on
                // this instance.
                _navManager.NavigateTo("pagenotfound");
            }

            // Must be assigned before the first render, because every internal link in the article
            // and the canonical URL below are built from it.
            AppURL = _config["AppUrl"];
            _SeoModel.Title = "7 Twitter Marketing Tips and Tricks for Your Online Business";
            _SeoModel.Description = "Quick and easy Twitter marketing tips and tactics to help you improve your online business and increase your earnings.";
            // With AppUrl missing, AppURL is null and concatenation leaves only the relative path
            // here.
            _SeoModel.CanonicalURL = AppURL + "blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business";
            _SeoModel.SiteName = "JalriTor.example, best youtube traffic exchange";
            _SeoModel.OgType = "article";
            _SeoModel.OgImageURL = _config["MediaStorageUrl"] + BlogImagePath;
            _SeoModel.OgImageType = "image/jpeg";
            // Height and width are stored as strings, not numbers.
            _SeoModel.OgImageHeight = "870";
            _SeoModel.OgImageWidth = "1304";
            _SeoModel.OgImageURLAlt = "7 Twitter Marketing Pro Tips and Tricks to Help You Grow Your Online Business";
            // Parsed from a fixed ISO 8601 string that has no offset, so the resulting DateTime
            // has Kind Unspecified.
            _SeoModel.CreatedDate = DateTime.Parse("2022-05-01T15:33:36");
            // Tags is used without a null check, so SeoModel must supply the collection on
            // construction; because initialization runs once per instance, each tag is added once.
            _SeoModel.Tags.Add("Twitter");
            _SeoModel.Tags.Add("Online Business");
            _SeoModel.Tags.Add("Twitter Marketing");
            _SeoModel.Tags.Add("Tips and Tactics");
        }
    }
}
