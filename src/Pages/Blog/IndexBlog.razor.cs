/*
 * Builds the blog index page: a head component fed with SEO data, two JSON-LD script blocks, a
 * header banner, a floating-tools component and a row of four fixed blog cards. OnInitializedAsync
 * fills the shared state first (the JSON-LD fragments, AppURL and _SeoModel) and may redirect to a
 * not-found page; BuildRenderTree then reads that state. Each card comes from AddBlogCard, which
 * wraps its markup in a region and takes its wave SVG from WaveMarkup. Image and background URLs
 * are prefixed with the MediaStorageUrl setting, and card links with AppURL.
 */
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Text.Json;


namespace CalreRio.JalriTor.WebApp.Client.Pages.Blog
{
    /// <summary>
    /// The route template covers only the page path; OnInitializedAsync applies its own URI check
    /// on top of it and may redirect.
    /// </summary>
    [Route("/blog")]
    public class IndexBlog : ComponentBase
    {
        [Inject] private NavigationManager _navManager { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        [Inject] private IConfiguration _config { get; set; }

        /// <summary>
        /// Both stay null until OnInitializedAsync assigns them, which is why BuildRenderTree
        /// checks for null before adding them.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }
        protected RenderFragment TableJsonld { get; set; }

        /// <summary>
        /// The same instance is handed to BlogHtmlHead during render and filled in
        /// OnInitializedAsync, so the head sees the values set there.
        /// </summary>
        public SeoModel _SeoModel = new SeoModel();
        /// <summary>
        /// Empty until OnInitializedAsync reads the AppUrl setting. No slash is inserted before
        /// "blog/", so a value "A/" yields "A/blog/&lt;slug&gt;", while "A" yields
        /// "Ablog/&lt;slug&gt;".
        /// </summary>
        public string AppURL = string.Empty;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BlogHtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", _SeoModel);
            builder.CloseComponent();
            // The null checks keep rendering valid whenever the fragments are unassigned; since
            // OnInitializedAsync never awaits, they are normally set by the first render.
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }
            if (TableJsonld != null)
            {
                builder.AddContent(3, TableJsonld);
            }

            builder.OpenElement(4, "header");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "page-header min-vh-50 border-radius-xl mt-4");
            // The configuration indexer returns null for a missing MediaStorageUrl key, which
            // concatenates as empty and leaves a URL starting at "/img/".
            builder.AddAttribute(7, "style", "background-image: url('" + _config["MediaStorageUrl"] + "/img/Application/Jalritor-Blog-Posts.jpg')");
            builder.AddMarkupContent(8, "<span class=\"mask bg-gradient-primary\"></span>\r\n        ");
            builder.AddMarkupContent(9,
                "<div class=\"container\"><div class=\"row\"><div class=\"col-lg-8 mx-auto text-white text-center\">" +
                "<h1 class=\"text-white font-weight-bolder display-6\">Jalritor.com Blog Posts</h1>\r\n" +
                "<h2 class=\"p lead text-white\">\r\nPlease have a look at our most recent news, blogs, articles, and guest posts.\r\n</h2>" +
                "</div></div></div>");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "row");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-12 text-center pb-3 pt-3");
            // Renders a component with no parameters, centred in its own full-width row above the
            // cards.
            builder.OpenComponent<SlvPush_jalritor_v1_In_Floating_Tools>(14);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(15, "section");
            builder.AddAttribute(16, "class", "pb-0");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "container");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "row");

            // Sequence numbers 21, 25, 26 and 27 each open one region per card, and wave numbers 1
            // to 4 keep every card's SVG path id distinct on the page.
            AddBlogCard(builder, 21, 1,
                "8-easy-and-secret-ways-to-increase-website-or-blog-traffic",
                "8 Simple Ways to Increase Traffic to Your Website or Blog",
                "Ways to Increase Website",
                "Blog Traffic Boost Secrets",
                "8-secret-and-easy-ways-to-increase-website-or-blog-traffic.jpg",
                "8 Easy and Secret Ways to Increase Website or Blog Traffic",
                "More site traffic can develop your business, grow your product offering, open more areas and foster more administrations and items.",
                "Blog - Secret ways to get page views",
                "Blog - Unknown methods for increasing page visitors");

            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "col-lg-4 col-md-6 pt-5");
            // OpenElement, unlike OpenComponent above, emits this name as a plain HTML tag inside
            // a grid cell placed between the first and second cards.
            builder.OpenElement(24, "VDO_AI_jalritor_v2_InMobile_Floating_Tools");
            builder.CloseElement();
            builder.CloseElement();

            AddBlogCard(builder, 25, 2,
                "want-to-drive-high-traffic-to-your-site-instantly-for-free",
                "Want to get a lot of traffic to your website right away for free?",
                "Want To Drive High Traffic To Your Site",
                "instantly drive huge volume of traffic",
                "jalritor-automatically-brings-tons-of-visitors-to-your-site-3.jpg",
                "Want To Drive High Traffic To Your Site Instantly For FREE?",
                "Jalritor.com is a brilliant Autosurf Web Traffic Exchanger that will bring a great amount of visitors to the website automatically.",
                "Blog - Increase website traffic Instantly",
                "Blog - Free traffic to your website");

            AddBlogCard(builder, 26, 3,
                "7-twitter-marketing-pro-tips-tactics-for-your-online-business",
                "7 Twitter Marketing Pro Strategies and Tactics",
                "7 Twitter Marketing Pro Tips and Tactics",
                "Twitter Marketing Tips Improve your Online Business",
                "7-twitter-marketing-pro-tips-tactics-for-your-online-business-1.jpg",
                "7 Twitter Marketing Pro Tips and Tactics for Your Online Business",
                "Seven expert strategies and techniques Twitter marketing tactics for growing revenue and online promotion of your business.",
                "Blog - 7 Twitter Marketing Pro Strategies and Tactics",
                "Blog - Twitter Suggestions to Boost Your Online Business");

            AddBlogCard(builder, 27, 4,
                "10-tips-for-creating-great-landing-pages",
                "Simple Steps for Creating Powerful Landing Pages",
                "Tips for Creating Effective Landing Pages",
                "Simple Steps to Creating Effective Landing Pages",
                "10-tips-for-creating-great-landing-pages-1.jpg",
                "10 Easy Tips for Creating Great Landing Pages",
                "The 10 criteria assist firms in creating landing pages that both attract visitors and provide a strong return on investment (ROI).",
                "Blog - ten-point simple steps for home page",
                "Blog - For the home page, there are ten simple steps to follow.");

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits one grid cell holding a card: an anchor wrapping the image, wave overlay and
        /// heading, then a body with the summary and a Read More button. The region lets sequence
        /// numbers restart at 0 for each card, so a caller needs only one distinct number per call.
        /// Both the anchor and the button lead to AppURL + "blog/" + slug.
        /// </summary>
        private void AddBlogCard(RenderTreeBuilder builder, int sequence, int waveNumber, string slug,
            string linkTitle, string imageTitle, string imageAlt, string imageFile, string heading,
            string summary, string buttonTitle, string buttonAlt)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-lg-4 col-md-6 pt-5");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card");

            builder.OpenElement(4, "a");
            builder.AddAttribute(5, "href", AppURL + "blog/" + slug);
            builder.AddAttribute(6, "title", linkTitle);
            builder.OpenElement(7, "img");
            builder.AddAttribute(8, "class", "card-img-top");
            builder.AddAttribute(9, "loading", "eager");
            builder.AddAttribute(10, "title", imageTitle);
            builder.AddAttribute(11, "alt", imageAlt);
            // Blog images sit under "/img/Blogs/" beneath MediaStorageUrl, and imageFile is
            // appended exactly as given, without encoding.
            builder.AddAttribute(12, "src", _config["MediaStorageUrl"] + "/img/Blogs/" + imageFile);
            builder.CloseElement();
            // The wave block is 50px tall with a -50px top margin, so it rises over the bottom
            // edge of the image instead of taking extra space below it.
            builder.AddMarkupContent(13, WaveMarkup(waveNumber));
            // AddMarkupContent inserts heading and summary as raw HTML rather than encoded text,
            // so any tags in these strings are rendered.
            builder.AddMarkupContent(14, "<p class=\"lead font-weight-bold h3 p-4 pb-0 mb-0\">\r\n" + heading + "\r\n</p>");
            builder.CloseElement();

            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "card-body");
            builder.AddMarkupContent(17, "<p class=\"opacity-10\">\r\n" + summary + "\r\n</p>\r\n");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "row");
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "col-12 text-center");
            builder.OpenElement(22, "button");
            builder.AddAttribute(23, "type", "button");
            builder.AddAttribute(24, "class", "btn btn-outline-primary btn-sm mt-3 ps-6 pe-6");
            builder.AddAttribute(25, "title", buttonTitle);
            builder.AddAttribute(26, "alt", buttonAlt);
            // The handler navigates to the same address as the card's anchor and returns an
            // already completed task; the lambda captures slug and reads AppURL at click time.
            builder.AddAttribute(27, "onclick", new Func<Task>(() =>
            {
                _navManager.NavigateTo(AppURL + "blog/" + slug);
                return Task.CompletedTask;
            }));
            builder.AddContent(28, "Read More");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds the SVG overlay for one card. The path is defined once with id "card-wave" +
        /// waveNumber and drawn six times through use elements at y offsets -1, 3, 5, 8, 13 and 16
        /// with differing white opacities; waveNumber 2 gives the id "card-wave2", referenced as
        /// "#card-wave2". Two cards sharing a number would repeat an id within the page.
        /// </summary>
        private static string WaveMarkup(int waveNumber)
        {
            var waveId = "card-wave" + waveNumber;
            return "<div class=\"position-relative overflow-hidden\" style=\"height:50px;margin-top:-50px;\">" +
                   "<div class=\"position-absolute w-100 top-0 z-index-1\">" +
                   "<svg class=\"waves waves-sm\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\">" +
                   "<defs><path id=\"" + waveId + "\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>\r\n" +
                   "<g class=\"moving-waves\">" +
                   "<use xlink:href=\"#" + waveId + "\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.30)\"></use>\r\n" +
                   "<use xlink:href=\"#" + waveId + "\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>\r\n" +
                   "<use xlink:href=\"#" + waveId + "\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>\r\n" +
                   "<use xlink:href=\"#" + waveId + "\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>\r\n" +
                   "<use xlink:href=\"#" + waveId + "\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>\r\n" +
                   "<use xlink:href=\"#" + waveId + "\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,0.99)\"></use>" +
                   "</g></svg></div></div>\r\n";
        }

        /// <summary>
        /// Builds both JSON-LD strings, sets AppURL and fills _SeoModel. It contains no await, so
        /// it finishes synchronously and the first render already sees all of this state.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The Publisher block is a nested object initializer without new, so it sets Name on
            // the object WebPageJsonldRM already holds; a null Publisher there would throw.
            var webPageJsonldRMString = JsonSerializer.Serialize(new WebPageJsonldRM()
            {
                Name = "Jalritor Blog - The web traffic blog by jalritor",
                Description = "Jalritor’s Marketing Blog – attracting readers – covers everything you need to know to master inbound marketing.",
                Publisher =
                {
                    Name = "JalriTor.com - increase website traffic for free",
                },
            });

            var tableJsonldRMString = JsonSerializer.Serialize(new TableJsonldRM()
            {
                About = "List of our blogs",
            });


            // Each fragment places its precomputed JSON string as the text of a script element
            // typed application/ld+json; the strings are serialized once here, not on every
            // render.
            TableJsonld = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, tableJsonldRMString);
                builder.CloseElement();
            };

            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
            };

            // Read before the redirect check and before CanonicalURL, which is built from it as
            // AppURL + "blog".
            AppURL = _config["AppUrl"];

            // Redirects unless the URI, before any fragment, ends in "/blog" or has a query
            // string. For example, "/blog?page=2" stays, while "/blog/" goes to the not-found
            // page. The relative target resolves against the app's base URI, and the rest of the
            // method still runs afterwards.
            if ((!_navManager.Uri.Split('#')[0].EndsWith("/blog")) && (!_navManager.Uri.Contains("?")))
            {
                _navManager.NavigateTo("pagenotfound");
            }

            
            _SeoModel.Title = "The Jalritor news, blogs and articles";
            _SeoModel.Description = "Get the most recent news, blogs, articles, and guest pieces from jalritor.com to increase website traffic for free";
            _SeoModel.CanonicalURL = AppURL+"blog";
            _SeoModel.SiteName = "JalriTor.com, free traffic generator online";
            _SeoModel.OgType = "article";
            _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/jalritor-Blogs.jpg";
            _SeoModel.OgImageType = "image/jpeg";
            // The og image height and width are fixed strings, 933 and 1400; nothing here reads
            // them from the image file.
            _SeoModel.OgImageHeight = "933";
            _SeoModel.OgImageWidth = "1400";
            _SeoModel.OgImageURLAlt = "Jalritor.com has the most up-to-date news, blogs, articles, and guest postings.";
            _SeoModel.CreatedDate = DateTime.Parse("2022-02-12T15:33:36");
            // Tags is added to rather than replaced, so SeoModel must supply a non-null collection
            // before this runs.
            _SeoModel.Tags.Add("Jalritor Blog");
            _SeoModel.Tags.Add("Jalritor news");
            _SeoModel.Tags.Add("Jalritor articles");
            _SeoModel.Tags.Add("Jalritor guest posts");
            
        }
    }
}
