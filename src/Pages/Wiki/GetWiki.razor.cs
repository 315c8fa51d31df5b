/*
 * Shows one wiki article chosen by the route segment. OnParametersSetAsync reads the base address
 * and the responsive breakpoint, then fetches the article JSON from the media API. It redirects
 * when the address or the response does not fit, and otherwise fills the SEO model, the share
 * addresses and the tag list. BuildRenderTree draws from these shared fields: a header, a card
 * with share links, a first content block with floating tools, up to eight further blocks each
 * preceded by an ad, and shuffled tag links.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using BlazorWebApp.Core;
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Media;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Wiki
{
    /// <summary>
    /// The segment after /wiki/ is bound to the URL parameter, which is both sent to the API and
    /// compared against the fetched model.
    /// </summary>
    [Route("/wiki/{URL}")]
    public class GetWiki : ComponentBase
    {
        [Inject] private Media_API_Client _media_API_Client { get; set; }
        [Inject] private NavigationManager _navManager { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        [Inject] private IConfiguration _config { get; set; }

        [Parameter]
        public string? URL { get; set; }


        /// <summary>
        /// Both models are created up front, so the renderer can read their properties before any
        /// fetch without a null reference.
        /// </summary>
        public SeoModel _SeoModel = new SeoModel();
        public WikiResourseModel _WikiResourseModel = new WikiResourseModel();
        public string AppURL = String.Empty;
        /// <summary>
        /// Stays null until a successful fetch, which is why the tag loop checks it for null.
        /// </summary>
        public string[] Tags;

        /// <summary>
        /// The first four of these are overwritten from the "||"-separated SocialShareUrls of the
        /// fetched article.
        /// </summary>
        public string twitterShareURL = String.Empty;
        public string facebookShareURL = String.Empty;
        public string linkedinShareURL = String.Empty;
        public string pinterestShareURL = String.Empty;

        /// <summary>
        /// False until the first fetch begins. Together with the URL comparison, it decides whether
        /// a parameter set triggers a new request.
        /// </summary>
        public bool JsRendered = new bool();
        /// <summary>
        /// Holds a breakpoint name returned by JavaScript. The names "md" through "xxl" choose one
        /// component branch and anything else chooses the other.
        /// </summary>
        protected string _FormControlsSize = string.Empty;


        /// <summary>
        /// The page first renders while OnParametersSetAsync is still awaiting, so every value read
        /// here must tolerate the empty initial models. Sequence numbers must stay fixed for each
        /// source position, because the diff pairs frames by sequence.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BlogHtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", _SeoModel);
            builder.CloseComponent();

            builder.OpenElement(2, "section");
            builder.AddAttribute(3, "class", "pt-4");
            // OpenDiv uses two sequence numbers, for the element and its class, so each following
            // call starts two higher: 4 and 5 here, then 6.
            OpenDiv(builder, 4, "page-header");
            OpenDiv(builder, 6, "container");

            OpenDiv(builder, 8, "row");
            OpenDiv(builder, 10, "col-12 text-center");
            builder.OpenElement(12, "h1");
            builder.AddAttribute(13, "class", "mb-0 display-5");
            builder.AddContent(14, _WikiResourseModel.WikiHeader);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            OpenDiv(builder, 15, "row justify-space-between py-5 pt-4 margin-left-14px");
            OpenDiv(builder, 17, "col-md-10 col-lg-8 col-xl-6 mx-auto ps-0 pe-0 ps-md-4 pe-md-4");
            OpenDiv(builder, 19, "card");
            builder.OpenElement(21, "img");
            builder.AddAttribute(22, "class", "card-img-top p-5 pb-0");
            builder.AddAttribute(23, "loading", "eager");
            builder.AddAttribute(24, "alt", _WikiResourseModel.TitleSmall);
            builder.AddAttribute(25, "title", _WikiResourseModel.Title);
            builder.AddAttribute(26, "src", _WikiResourseModel.WikiMainImage);
            builder.CloseElement();

            OpenDiv(builder, 27, "card-body text-start");
            builder.OpenElement(29, "h2");
            builder.AddAttribute(30, "class", "lead text-dark");
            builder.AddContent(31, _WikiResourseModel.WikiDescription);
            builder.CloseElement();

            OpenDiv(builder, 32, "float-end text-end");
            builder.AddMarkupContent(34, "<p class=\"mt-3\">Share this blog</p>");
            OpenDiv(builder, 35, "d-flex justify-content-start");
            // This id lands on the flex div opened just above, because attributes must directly
            // follow their open element, before any child.
            builder.AddAttribute(37, "id", "shareBlock");

            // Each link sits in its own region at a single outer sequence, so the helper's inner
            // numbers 0 to 7 can repeat safely across all seven calls.
            AddShareLink(builder, 38, "Share on twitter", "anchor-hover me-4", twitterShareURL,
                "fab fa-twitter text-lg", "Post this blog in Twitter");
            AddShareLink(builder, 39, "Share on facebook", "anchor-hover text-gradient me-4", facebookShareURL,
                "fab fa-facebook text-lg", "Submit this post in Facebook");
            AddShareLink(builder, 40, "Share on linkedin", "anchor-hover me-4", linkedinShareURL,
                "fab fa-linkedin-in text-lg me-1", "Post this blog in LinkedIn");
            AddShareLink(builder, 41, "Share on pinterest", "text-danger me-4", pinterestShareURL,
                "fab fa-pinterest-p text-lg", "Share this blog in Pinterest");
            // Built from the SEO model, so before a fetch these links contain only the fixed
            // prefixes.
            AddShareLink(builder, 42, "Share on tumblr", "text-dark me-4",
                "http://www.tumblr.com/share/link?name=" + _SeoModel.Title + " " + _SeoModel.CanonicalURL + "&url=" + _SeoModel.CanonicalURL,
                "fab fa-tumblr text-lg", "Share this in Tumblr");
            AddShareLink(builder, 43, "Share on Telegram", "text-info me-4",
                "https://telegram.me/share/url?url=" + _SeoModel.CanonicalURL + "&text=" + _SeoModel.Title,
                "fab fa-telegram text-lg", "Send in Telegram");
            AddShareLink(builder, 44, "Share on whatsapp", "text-success",
                "whatsapp://send?text=" + _SeoModel.Title + " " + _SeoModel.CanonicalURL,
                "fab fa-whatsapp text-lg", "Send in WhatsApp");

            // share block, float-end, card-body, card, column, row, container, page-header, section
            for (int depth = 0; depth < 9; depth++)
            {
                builder.CloseElement();
            }

            builder.OpenElement(46, "section");
            builder.AddAttribute(47, "class", "pt-3");
            OpenDiv(builder, 48, "container");
            OpenDiv(builder, 50, "row");
            builder.AddAttribute(52, "id", "wiki-content");
            OpenDiv(builder, 53, "col-lg-10 col-xl-10 ms-auto me-auto");

            if (!string.IsNullOrEmpty(_WikiResourseModel.WC1))
            {
                // The region gives the block its own sequence space, so the inner numbers 0 to 6
                // cannot clash with the outer 55 and above.
                builder.OpenRegion(55);
                OpenDiv(builder, 0, "row");
                OpenDiv(builder, 2, "col-12 pb-2 text-center");
                // Both branches add the same component under different sequences. When the
                // breakpoint group changes between renders, the diff treats it as a new component
                // and replaces the instance.
                if (_FormControlsSize == "xxl" || _FormControlsSize == "xl" || _FormControlsSize == "lg" || _FormControlsSize == "md")
                {
                    builder.OpenComponent<SlvPush_jalritor_v1_In_Floating_Tools>(4);
                    builder.CloseComponent();
                }
                else
                {
                    builder.OpenComponent<SlvPush_jalritor_v1_In_Floating_Tools>(5);
                    builder.CloseComponent();
                }
                builder.CloseElement();
                builder.CloseElement();
                // MarkupString inserts WC1 as raw HTML rather than encoded text.
                builder.AddContent(6, new MarkupString(_WikiResourseModel.WC1));
                builder.CloseRegion();
            }

            // Blocks WC2 to WC9 keep this order. A null or empty block is skipped together with
            // its ad.
            string[] adSections =
            {
                _WikiResourseModel.WC2,
                _WikiResourseModel.WC3,
                _WikiResourseModel.WC4,
                _WikiResourseModel.WC5,
                _WikiResourseModel.WC6,
                _WikiResourseModel.WC7,
                _WikiResourseModel.WC8,
                _WikiResourseModel.WC9
            };
            foreach (string sectionContent in adSections)
            {
                if (!string.IsNullOrEmpty(sectionContent))
                {
                    // Each loop pass reuses region 56. Sibling regions are then paired by their
                    // order among the output.
                    builder.OpenRegion(56);
                    OpenDiv(builder, 0, "row");
                    OpenDiv(builder, 2, "col-12 text-center pb-5 pt-5 KatciVilamparam");
                    builder.OpenComponent<DisplayResponsiveAds>(4);
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddContent(5, new MarkupString(sectionContent));
                    builder.CloseRegion();
                }
            }

            OpenDiv(builder, 57, "row");
            OpenDiv(builder, 59, "col-12 text-center pb-5 pt-5");
            if (Tags != null && Tags.Count() > 0)
            {
                // Sorting on a fresh Guid per tag shuffles the tags, so their order changes on
                // every render.
                foreach (string tag in Tags.OrderBy(i => Guid.NewGuid()))
                {
                    // Hyphens become spaces for the title, so "seo-tips" gives "seo tips" and
                    // "--a" gives "a".
                    string tagText = string.Join(' ', tag.Split('-', StringSplitOptions.RemoveEmptyEntries));
                    builder.OpenElement(61, "a");
                    builder.AddAttribute(62, "title", "Wiki Tag - " + tagText);
                    builder.AddAttribute(63, "target", "_blank");
                    builder.AddAttribute(64, "class", "anchor-hover me-1 me-1 pe-2 ps-2");
                    // The link and the visible "#" text use the tag as stored, hyphens included,
                    // appended to AppURL and "wiki/tag/".
                    builder.AddAttribute(65, "href", string.Format(AppURL + "wiki/tag/" + tag));
                    builder.AddContent(66, string.Format("#" + tag));
                    builder.CloseElement();
                }
            }

            // tag column, tag row, content column, content row, container, section
            for (int depth = 0; depth < 6; depth++)
            {
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Leaves the div open, so the caller must close it later. This consumes both sequence and
        /// sequence + 1.
        /// </summary>
        private static void OpenDiv(RenderTreeBuilder builder, int sequence, string cssClass)
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "class", cssClass);
        }

        /// <summary>
        /// Draws one share anchor wrapped in a region at the given sequence. Every call therefore
        /// uses the same fixed inner numbers.
        /// </summary>
        private static void AddShareLink(RenderTreeBuilder builder, int sequence, string title, string cssClass,
            string href, string iconClass, string hiddenText)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "a");
            builder.AddAttribute(1, "rel", "noopener");
            builder.AddAttribute(2, "title", title);
            builder.AddAttribute(3, "class", cssClass);
            builder.AddAttribute(4, "target", "_blank");
            builder.AddAttribute(5, "href", href);
            // The icon is hidden from assistive technology, while the text span is hidden visually
            // by d-none. Both strings are placed into markup unescaped.
            builder.AddMarkupContent(6, "<i class=\"" + iconClass + "\" aria-hidden=\"true\"></i>");
            builder.AddMarkupContent(7, "<span class=\"d-none\">" + hiddenText + "</span>");
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Runs on every parameter set, including when a link inside the page changes only URL on
        /// the same instance.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            // Read on every call. It is used as the prefix for the canonical address and the tag
            // links.
            AppURL = _config["AppUrl"];
            // The breakpoint is queried before the fetch, so every render after this call uses the
            // current value at the branch in BuildRenderTree.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            // Fetches each article once, even if the parameters are set again. A link to another
            // article keeps this instance and only changes URL, which fetches that article.
            if (!JsRendered || !string.Equals(URL, _WikiResourseModel.URL, StringComparison.OrdinalIgnoreCase))
            {
                JsRendered = true;
                // The raw route segment is appended as a query parameter for GetWikiDetailsByURL.
                var response = await _media_API_Client.GetRequestAsync("Media", "GetWikiDetailsByURL", "&url=" + URL);
                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();
                    // With default options, System.Text.Json matches property names
                    // case-sensitively. JSON fields whose case differs stay at their default
                    // values.
                    _WikiResourseModel = JsonSerializer.Deserialize<WikiResourseModel>(result);
                    // Compares the browser address case-insensitively with the returned URL. For
                    // example, /wiki/Foo passes when the API returns "foo". An address with a
                    // query string always passes here and is rewritten further down.
                    if (!_navManager.Uri.ToLower().EndsWith(_WikiResourseModel.URL.ToLower()) && !_navManager.Uri.Contains("?"))
                    {
                        _navManager.NavigateTo("pagenotfound");
                    }
                    else
                    {

                        _SeoModel.Title = _WikiResourseModel.Title;
                        _SeoModel.Description = _WikiResourseModel.Description;
                        _SeoModel.CanonicalURL = AppURL + "wiki/" + _WikiResourseModel.URL;
                        _SeoModel.SiteName = "JalriTor.com, real free traffic to your website";
                        _SeoModel.OgType = "article";
                        _SeoModel.OgImageURL = _WikiResourseModel.ThumbnailUrl;
                        _SeoModel.OgImageType = _WikiResourseModel.ImageType;
                        // The image dimensions are stored as strings because the SEO model takes
                        // them as text.
                        _SeoModel.OgImageHeight = _WikiResourseModel.OGImageHeight.ToString();
                        _SeoModel.OgImageWidth = _WikiResourseModel.OGImageWidth.ToString();
                        _SeoModel.OgImageURLAlt = _WikiResourseModel.OgImageURLAlt;

                        // Hands the article's structured data to a JavaScript function that adds
                        // it to the page.
                        await _jsRuntime.InvokeVoidAsync("blogController.addMicroDataToWikiPost", _WikiResourseModel.MicroData);

                        // Expects at least four parts in the order twitter, facebook, linkedin,
                        // pinterest. For example, "t||f||l||p" fills all four.
                        var shareInfo = _WikiResourseModel.SocialShareUrls.Split("||", StringSplitOptions.None);
                        twitterShareURL = shareInfo[0];
                        facebookShareURL = shareInfo[1];
                        linkedinShareURL = shareInfo[2];
                        pinterestShareURL = shareInfo[3];

                        Tags = new string[_WikiResourseModel.Tags.Split(",", StringSplitOptions.None).Count()];
                        // Empty entries are kept, so "seo,,tips" yields three tags and the empty
                        // middle one renders as a link reading "#".
                        Tags = _WikiResourseModel.Tags.Split(",", StringSplitOptions.None);

                        // Only reached when the address has a query string and does not end with
                        // the article URL, since other mismatches were already sent to
                        // pagenotfound. The visitor is moved to the canonical address.
                        if (!_navManager.Uri.ToLower().EndsWith(_WikiResourseModel.URL.ToLower()))
                        {
                            _navManager.NavigateTo(_SeoModel.CanonicalURL, false, false);
                        }
                    }
                }
                else
                {
                    // A 404 from the API means no article matches this URL.
                    if ((response.StatusCode == System.Net.HttpStatusCode.NotFound))
                    {
                        // received 404
                        _navManager.NavigateTo("pagenotfound");
                    }
                    else if (response.StatusCode != System.Net.HttpStatusCode.UpgradeRequired
                        && response.StatusCode != System.Net.HttpStatusCode.Unauthorized
                        && !response.IsSuccessStatusCode)
                    {
                        // 426 and 401 are left to the token handling elsewhere
                        _navManager.NavigateTo("/erroroccurred");
                    }

                }

            }




        }


    }

}
