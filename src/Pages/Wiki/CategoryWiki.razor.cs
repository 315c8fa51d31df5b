/*
 * Routed page that lists the wiki articles of one category, one page at a time, for both
 * /wiki/category/{categoryname} and the same address with a page number. OnParametersSetAsync
 * reads configuration and the screen breakpoint from JavaScript, validates the route values,
 * redirects page 0 or 1 to the bare address, fetches the page from the media API and fills the SEO
 * model and the display name. BuildRenderTree then draws header, article cards and pagination from
 * that shared state, so every render reflects whatever that method last stored. Each render helper
 * uses its own band of sequence numbers so their frames never collide.
 */
using BlazorWebApp.Core;
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Media;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Net;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Wiki
{
    [Route("/wiki/category/{categoryname}")]
    [Route("/wiki/category/{categoryname}/{pageNumber}")]
    public class CategoryWiki : ComponentBase
    {
        /// <summary>
        /// Used as the visible content of the Previous and Next links; hidden from screen readers,
        /// which read the link's aria-label instead.
        /// </summary>
        private const string ChevronLeftMarkup = "<span aria-hidden=\"true\"><i class=\"fa-solid fa-chevron-left\" aria-hidden=\"true\"></i></span>";
        private const string ChevronRightMarkup = "<span aria-hidden=\"true\"><i class=\"fa-solid fa-chevron-right\" aria-hidden=\"true\"></i></span>";
        /// <summary>
        /// One wave shape, defined once per card and drawn several times by the layers below.
        /// </summary>
        private const string WavePath = "M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z";

        /// <summary>
        /// Each entry is the vertical offset and fill of one stacked wave layer drawn by
        /// BuildWavesMarkup; the last, nearly opaque and offset furthest down, is drawn on top of
        /// the others.
        /// </summary>
        private static readonly (string Y, string Fill)[] WaveLayers =
        {
            ("-1", "rgba(255,255,255,0.30)"),
            ("3", "rgba(255,255,255,0.35)"),
            ("5", "rgba(255,255,255,0.25)"),
            ("8", "rgba(255,255,255,0.20)"),
            ("13", "rgba(255,255,255,0.15)"),
            ("16", "rgba(255,255,255,0.99)")
        };

        [Inject]
        private Media_API_Client _media_API_Client { get; set; }

        [Inject]
        private NavigationManager _navManager { get; set; }

        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        [Inject]
        private IConfiguration _config { get; set; }

        /// <summary>
        /// Route slug with words joined by hyphens, such as seo-tools; it is sent to the API, put
        /// into links and split for the display name.
        /// </summary>
        [Parameter]
        public string categoryname { get; set; }

        /// <summary>
        /// Raw route text; null when the address has no page segment.
        /// </summary>
        [Parameter]
        public string pageNumber { get; set; }

        /// <summary>
        /// Parsed page number; 0 stands for a missing segment and is turned into 1 before the
        /// fetch.
        /// </summary>
        public int pageNumberInt { get; set; }

        public SeoModel _SeoModel = new SeoModel();

        public WikiDetailsByTagRM _WikiDetailsByTagRM { get; set; } = new WikiDetailsByTagRM();

        public string[] Tags;

        /// <summary>
        /// Read from the AppUrl setting and joined directly to relative paths such as
        /// wiki/category/, with no separator added in between.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// Breakpoint name returned by JavaScript; xxl, xl or lg pick the vertical ad in the
        /// article list, anything else, including the empty start value, picks the responsive one.
        /// </summary>
        protected string _FormControlsSize = string.Empty;
        /// <summary>
        /// Human-readable category name built from the slug, used in titles, headings and SEO text.
        /// </summary>
        public string categoryFormatted { get; set; } = string.Empty;

        public bool JsRendered;

        /// <summary>
        /// Blazor renders once at the first await here, so BuildRenderTree first runs against the
        /// default model and renders again when this method finishes. Runs again for each new
        /// category or page, as a page link keeps this instance and only changes its parameters.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            AppURL = _config["AppUrl"];
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            // Without a slug there is nothing to fetch, so the method stops after redirecting.
            if (string.IsNullOrEmpty(categoryname))
            {
                _navManager.NavigateTo("pagenotfound", false, false);

                return;
            }

            try
            {
                // Convert.ToInt32 turns a null string into 0, so the bare address parses; text
                // that is not a whole number or is out of range throws and leads to the not-found
                // page. Negative numbers parse and reach the fetch as they are.
                pageNumberInt = Convert.ToInt32(pageNumber);
            }
            catch
            {
                _navManager.NavigateTo("pagenotfound", false, false);

                return;
            }

            // An explicit page 0 or page 1 navigates to the address without a page segment, so
            // page one has a single URL; that address itself reads as page 0 and stays. These
            // branches do not return, so the fetch below still runs.
            if (pageNumberInt == 0 && pageNumber != null)
            {
                _navManager.NavigateTo(AppURL+ "wiki/category/" + categoryname, false, false);
            }

            if (pageNumberInt == 1)
            {
                _navManager.NavigateTo(AppURL + "wiki/category/" + categoryname, false, false);
            }

            if (pageNumberInt == 0)
            {
                // Example: /wiki/category/seo-tools gives pageNumber null, pageNumberInt 0, and
                // the fetch asks for page 1.
                pageNumberInt = 1;
            }

            // For page 1 of seo-tools the query parts are ?api-version=1.2 and
            // &pageNumber=1&wikiCategory=seo-tools; the slug is appended as it came from the
            // route.
            HttpResponseMessage response = await _media_API_Client.GetRequestV2Async("Media", "GetWikiDetailsByCategory", "?api-version=1.2", "&pageNumber=" + pageNumberInt + "&wikiCategory=" + categoryname);
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();

                // Replaces the whole model, so the list and pagination read only this response's
                // values.
                _WikiDetailsByTagRM = JsonSerializer.Deserialize<WikiDetailsByTagRM>(responseString);

                // An empty page redirects but does not return, so the SEO fields below are still
                // filled.
                if (_WikiDetailsByTagRM.Wikis.Count == 0)
                {
                    _navManager.NavigateTo("pagenotfound", false, false);
                }

                // Example: seo-tools splits into seo and tools, joins to seo tools and becomes Seo
                // tools; empty pieces from doubled or edge hyphens are dropped.
                string[] Words = categoryname.Split('-', StringSplitOptions.RemoveEmptyEntries);
                categoryFormatted = string.Join(' ', Words);
                // A name made only of hyphens leaves nothing to capitalize.
                if (categoryFormatted.Length > 0)
                    categoryFormatted = char.ToUpper(categoryFormatted[0]) + categoryFormatted.Substring(1);

                // Because empty pieces were dropped above, this counts words: Seo tools gives 2.
                int CategoryFormattedCount = categoryFormatted.Split(" ").Count();

                // Both branches below overwrite Title, Description and CanonicalURL, so these
                // three first values never survive.
                _SeoModel.Title = categoryFormatted + " - Wiki Category to boost SEO & page views";
                _SeoModel.Description = "The most important wiki category of " + categoryname + " for post related to internet marketing and search engine optimization(SEO) available here.";
                _SeoModel.CanonicalURL = AppURL + "wiki/category/" + categoryname;

                // Later pages carry their own canonical address and the page number in title,
                // description and image alt text; page one uses the bare address, the same one the
                // redirects above lead to.
                if (pageNumberInt > 1)
                {
                    _SeoModel.CanonicalURL = AppURL + "wiki/category/" + categoryname + "/" + pageNumberInt.ToString();
                    _SeoModel.Description = "The most important wiki category of " + categoryname + ", page " + pageNumberInt.ToString() + " for post related to internet marketing and search engine optimization(SEO) available here.";
                    _SeoModel.Title = categoryFormatted + " — Wiki Category for free hits | page " + pageNumberInt.ToString();
                    _SeoModel.OgImageURLAlt = "SEO, Website Traffic and Online Marketing Data Portal - Wiki Category " + categoryFormatted + " | page " + pageNumberInt.ToString();
                }
                else
                {
                    _SeoModel.CanonicalURL = AppURL + "wiki/category/" + categoryname;

                    // Title suffix depends on word count, with three or more words getting the
                    // shortest one; e.g. Seo tools (2 words) becomes Seo tools — Wiki Category for
                    // free traffic.
                    if (CategoryFormattedCount > 2)
                    {
                        _SeoModel.Title = categoryFormatted + " — Wiki Category";
                    }
                    else if (CategoryFormattedCount > 1)
                    {
                        _SeoModel.Title = categoryFormatted + " — Wiki Category for free traffic";
                    }
                    else
                    {
                        _SeoModel.Title = categoryFormatted + " — Wiki Category real-time traffic";
                    }

                    _SeoModel.Description = "The most important wiki category of " + categoryname + " for post related to internet marketing and search engine optimization(SEO) available here.";
                    _SeoModel.OgImageURLAlt = "SEO, Website Traffic and Online Marketing Data Portal - Wiki Category " + categoryFormatted;
                }

                _SeoModel.SiteName = "JalriTor.com, easy way to boost your website traffic for free";
                _SeoModel.OgType = "article";
                // Image URL built from the MediaStorageUrl setting; type, height and width below
                // describe that one image.
                _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/wiki-title/Jalritor-Wiki.jpg";
                _SeoModel.OgImageType = "image/jpeg";
                _SeoModel.OgImageHeight = "889";
                _SeoModel.OgImageWidth = "1200";
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                _navManager.NavigateTo("pagenotfound", false, false);
            }
            else if (response.StatusCode != HttpStatusCode.UpgradeRequired && response.StatusCode != HttpStatusCode.Unauthorized && response.IsSuccessStatusCode == false)
            {
                // Any other failure goes to the error page; 401 and 426 responses navigate nowhere
                // and leave the model as it stood.
                _navManager.NavigateTo("/erroroccurred", false, false);
            }
        }

        /// <summary>
        /// Drawn in order header, article list, optional pagination and a trailing empty row;
        /// helpers use separate sequence bands (0–29, 40–93, 100–168, and 200 here).
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            BuildHeader(builder);
            BuildWikiList(builder);

            // No pagination when the page holds no articles.
            if (_WikiDetailsByTagRM.Wikis.Count > 0)
            {
                BuildPagination(builder);
            }

            builder.AddMarkupContent(200, "<div class=\"row\"><div class=\"col-12 text-center pb-3 pt-5\"></div></div>");
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            // BlogHtmlHead receives the SEO model as OnParametersSetAsync has filled it so far.
            builder.OpenComponent<BlogHtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", _SeoModel);
            builder.CloseComponent();

            builder.OpenElement(2, "header");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "page-header min-vh-50 border-radius-xl mt-4");
            builder.AddAttribute(5, "style", "background-image: url('" + _config["MediaStorageUrl"] + "/img/wiki-title/Wiki-Category.jpg')");
            builder.AddMarkupContent(6, "<span class=\"mask bg-primary\"></span>");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "container");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "row");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "col-lg-8 mx-auto text-white text-center");

            // Pages after the first name the page number in both headings; otherwise the plain
            // headings are used.
            if (pageNumberInt > 1)
            {
                builder.OpenElement(13, "h1");
                builder.AddAttribute(14, "class", "text-white font-weight-bolder display-6");
                builder.AddContent(15, categoryFormatted + " - Jalritor Wiki Category for Page " + pageNumberInt);
                builder.CloseElement();

                builder.OpenElement(16, "h2");
                builder.AddAttribute(17, "class", "p lead text-white");
                builder.AddContent(18, categoryFormatted + "'s wiki category, page " + pageNumberInt + " for articles related to Website Traffic, SEO and Online Marketing.");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(19, "h1");
                builder.AddAttribute(20, "class", "text-white font-weight-bolder display-6");
                builder.AddContent(21, categoryFormatted + " - Jalritor Wiki Category");
                builder.CloseElement();

                builder.OpenElement(22, "h2");
                builder.AddAttribute(23, "class", "p lead text-white");
                builder.AddContent(24, categoryFormatted + "'s wiki category for articles related to Website Traffic, SEO and Online Marketing.");
                builder.CloseElement();
            }

            // Closes, in order, the column, row, container, background div and header.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "row");
            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "col-12 text-center pb-3 pt-5 KatciVilamparam");
            // Floating tools component in its own centered row below the header.
            builder.OpenComponent<SlvPush_jalritor_v1_In_Floating_Tools>(29);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildWikiList(RenderTreeBuilder builder)
        {
            builder.OpenElement(40, "section");
            builder.AddAttribute(41, "class", "pb-0");
            builder.OpenElement(42, "div");
            builder.AddAttribute(43, "class", "container");
            builder.OpenElement(44, "div");
            builder.AddAttribute(45, "class", "row");

            // Builds 16 values: 1–4 shuffled, then the list plus a shuffled copy of itself (8),
            // then again (16), so each of 1–4 appears four times. ToList copies each shuffle
            // before AddRange extends the source.
            List<int> descriptionVariants = Enumerable.Range(1, 4).OrderBy(a => Guid.NewGuid()).ToList();
            descriptionVariants.AddRange(descriptionVariants.OrderBy(a => Guid.NewGuid()).ToList());
            descriptionVariants.AddRange(descriptionVariants.OrderBy(a => Guid.NewGuid()).ToList());

            foreach (WikiSlimResourseModel wiki in _WikiDetailsByTagRM.Wikis)
            {
                BuildWikiCard(builder, wiki, descriptionVariants);

                // An ad slot follows the cards whose API Id is 2, 3 or 6, so placement depends on
                // those ids, not on card position.
                if (wiki.Id == 2 || wiki.Id == 3 || wiki.Id == 6)
                {
                    builder.OpenElement(90, "div");
                    builder.AddAttribute(91, "class", "col-lg-4 col-md-6 pt-5 text-center");

                    if (_FormControlsSize == "xxl" || _FormControlsSize == "xl" || _FormControlsSize == "lg")
                    {
                        builder.OpenComponent<DisplayVerticalResponsiveAdsFixed>(92);
                        builder.CloseComponent();
                    }
                    else
                    {
                        builder.OpenComponent<DisplayResponsiveAds>(93);
                        builder.CloseComponent();
                    }

                    builder.CloseElement();
                }
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildWikiCard(RenderTreeBuilder builder, WikiSlimResourseModel wiki, List<int> descriptionVariants)
        {
            // Suffixing WikiId keeps each card's SVG path id distinct on the page, since the wave
            // layers reference it by id; two cards with the same WikiId would share one id.
            string waveId = "card-wave" + wiki.WikiId;
            // Example: seo-tools,traffic becomes seo tools traffic; null tags give an empty
            // string.
            string tagText = (wiki.Tags ?? string.Empty).Replace(",", " ").Replace("-", " ");
            // Uppercases only the first character (Seo tools traffic); empty text is left as it
            // is, since Remove(1) would throw on it.
            string imageAlt = tagText.Length > 0 ? tagText.Remove(1).ToUpper() + tagText.Substring(1) : tagText;

            builder.OpenElement(50, "div");
            builder.AddAttribute(51, "class", "col-lg-4 col-md-6 pt-5");
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "card");

            // The link wraps the image, the wave strip and the header text, and is closed after
            // them.
            builder.OpenElement(54, "a");
            builder.AddAttribute(55, "href", AppURL + "wiki/" + wiki.URL);
            builder.AddAttribute(56, "title", wiki.Title);

            builder.OpenElement(57, "img");
            builder.AddAttribute(58, "class", "card-img-top pt-5 ps-5 pe-5");
            builder.AddAttribute(59, "loading", "eager");
            builder.AddAttribute(60, "title", wiki.WikiMainImageALT);
            builder.AddAttribute(61, "alt", imageAlt);
            builder.AddAttribute(62, "src", wiki.WikiMainImage);
            builder.CloseElement();

            builder.AddMarkupContent(63, BuildWavesMarkup(waveId));

            builder.OpenElement(64, "p");
            builder.AddAttribute(65, "class", "lead font-weight-bold h3 p-4 pb-0 mb-0");
            builder.AddContent(66, wiki.WikiHeader);
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(67, "div");
            builder.AddAttribute(68, "class", "card-body");

            builder.OpenElement(69, "p");
            builder.AddAttribute(70, "class", "opacity-10");

            // Shuffles the list and takes its first value, so each card independently gets variant
            // 1–4 at random, and a re-render can show a different summary.
            int variant = descriptionVariants.OrderBy(a => Guid.NewGuid()).FirstOrDefault();
            // Picks which article field follows the description; anything outside 1–4, such as 0
            // from an empty list, maps to null and the guard below writes no text.
            string summarySuffix = variant switch
            {
                1 => wiki.Title,
                2 => wiki.WikiDescription,
                3 => wiki.OgImageURLAlt,
                4 => wiki.WikiMainImageALT,
                _ => null
            };

            if (variant >= 1 && variant <= 4)
            {
                // Example: Intro and Seo Wiki Tips give Intro. Seo  Tips; the replacements remove
                // substrings, so Wiki inside a longer word is cut too.
                builder.AddContent(71, (wiki.Description + ". " + summarySuffix).Replace("—", "").Replace("Wiki", "").Replace("wiki", ""));
            }

            builder.CloseElement();

            builder.OpenElement(72, "div");
            builder.AddAttribute(73, "class", "row");

            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "col-12 text-center");
            builder.OpenElement(76, "button");
            builder.AddAttribute(77, "type", "button");
            builder.AddAttribute(78, "class", "btn btn-outline-primary btn-sm mt-3 ps-6 pe-6");
            builder.AddAttribute(79, "title", wiki.OgImageURLAlt);
            builder.AddAttribute(80, "alt", wiki.TagsHidden);
            // Created with this component as receiver so it re-renders after the click; navigation
            // stays inside the app, with no forced reload.
            builder.AddAttribute(81, "onclick", EventCallback.Factory.Create(this, () => _navManager.NavigateTo(AppURL + "wiki/" + wiki.URL, false, false)));
            builder.AddMarkupContent(82, "Read More");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(83, "div");
            builder.AddAttribute(84, "class", "col-12 text-center pt-2");

            if (!string.IsNullOrEmpty(wiki.Tags))
            {
                // Tags are shuffled on each render; each links to wiki/tag/ with its raw slug and
                // shows #slug, while the title uses the spaced name, e.g. seo-tools gives title
                // Wiki Tag - seo tools.
                foreach (string tag in wiki.Tags.Split(",").OrderBy(a => Guid.NewGuid()))
                {
                    string tagName = string.Join(' ', tag.Split('-', StringSplitOptions.RemoveEmptyEntries));

                    builder.OpenElement(85, "a");
                    builder.AddAttribute(86, "title", "Wiki Tag - " + tagName);
                    builder.AddAttribute(87, "class", "anchor-hover me-3 font-size-14px");
                    builder.AddAttribute(88, "href", AppURL + "wiki/tag/" + tag);
                    builder.AddContent(89, "#" + tag);
                    builder.CloseElement();
                }
            }

            // Closes, in order, the tag column, the button row, the card body, the card and the
            // column wrapper.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private static string BuildWavesMarkup(string waveId)
        {
            // Each layer becomes a use element pointing at the path defined below by id, shifted
            // right by 48 and down by the layer's y, with its own fill.
            string layers = string.Concat(WaveLayers.Select(layer =>
                "<use xlink:href=\"#" + waveId + "\" x=\"48\" y=\"" + layer.Y + "\" fill=\"" + layer.Fill + "\"></use>"));

            // The strip's negative top margin equal to its height pulls the waves up over the
            // lower edge of the card image; the path sits in defs so it is drawn only through the
            // use elements.
            return "<div class=\"position-relative overflow-hidden\" style=\"height:50px;margin-top:-50px;\">"
                + "<div class=\"position-absolute w-100 top-0 z-index-1\">"
                + "<svg class=\"waves waves-sm\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\">"
                + "<defs><path id=\"" + waveId + "\" d=\"" + WavePath + "\"></path></defs>"
                + "<g class=\"moving-waves\">" + layers + "</g>"
                + "</svg></div></div>";
        }

        /// <summary>
        /// Reads page numbers and flags from the API model rather than the route, and emits
        /// previous, current and next items, each through AddPageLink.
        /// </summary>
        private void BuildPagination(RenderTreeBuilder builder)
        {
            builder.OpenElement(100, "section");
            builder.AddAttribute(101, "class", "py-4");
            builder.OpenElement(102, "div");
            builder.AddAttribute(103, "class", "container");
            builder.OpenElement(104, "div");
            builder.AddAttribute(105, "class", "row justify-space-between py-2");
            builder.AddMarkupContent(106, "<div class=\"col-4 col-md-10\"></div>");
            builder.OpenElement(107, "div");
            builder.AddAttribute(108, "class", "col-4 col-md-2");
            builder.OpenElement(109, "ul");
            builder.AddAttribute(110, "class", "pagination pagination-primary m-4");

            if (_WikiDetailsByTagRM.HasPreviousPage)
            {
                // A previous page of 0 or 1 links to the bare address, matching the single URL
                // page one is given in OnParametersSetAsync.
                if (_WikiDetailsByTagRM.PreviousPageNumber == 1 || _WikiDetailsByTagRM.PreviousPageNumber == 0)
                {
                    AddPageLink(builder, 120, "page-item ms-2",
                        AppURL + "wiki/category/" + categoryname,
                        "Wiki category for " + categoryname + " to previous page",
                        "Previous", ChevronLeftMarkup);
                }
                else
                {
                    AddPageLink(builder, 130, "page-item ms-2",
                        AppURL + "wiki/category/" + categoryname + "/" + _WikiDetailsByTagRM.PreviousPageNumber,
                        "Wiki category for " + categoryname + " to page " + _WikiDetailsByTagRM.PreviousPageNumber,
                        "Previous", ChevronLeftMarkup);
                }
            }

            // The current page is always shown; 0 or 1 is labelled 1 and links to the bare
            // address, and it has no aria-label.
            if (_WikiDetailsByTagRM.PageNumber == 1 || _WikiDetailsByTagRM.PageNumber == 0)
            {
                AddPageLink(builder, 140, "page-item active ms-2",
                    AppURL + "wiki/category/" + categoryname,
                    "Wiki category for " + categoryname + " current page",
                    null, "1");
            }
            else
            {
                AddPageLink(builder, 150, "page-item active ms-2",
                    AppURL + "wiki/category/" + categoryname + "/" + _WikiDetailsByTagRM.PageNumber,
                    "Wiki category for " + categoryname + " for page number " + _WikiDetailsByTagRM.PageNumber,
                    null, _WikiDetailsByTagRM.PageNumber.ToString());
            }

            // The next link exists only when the API reports a next page, and it uses the API's
            // NextPageNumber.
            if (_WikiDetailsByTagRM.HasNextPage)
            {
                AddPageLink(builder, 160, "page-item ms-2",
                    AppURL + "wiki/category/" + categoryname + "/" + _WikiDetailsByTagRM.NextPageNumber,
                    "Wiki page category for " + categoryname + " to next page",
                    "Next", ChevronRightMarkup);
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits one li holding a link, using sequence through sequence+8, so callers space their
        /// bases by at least 9 (120, 130 and so on). A null ariaLabel omits the attribute; content
        /// is added as raw markup so the chevron spans render as HTML, and target _blank opens the
        /// link in a new tab.
        /// </summary>
        private static void AddPageLink(RenderTreeBuilder builder, int sequence, string itemClass, string href, string title, string ariaLabel, string content)
        {
            builder.OpenElement(sequence, "li");
            builder.AddAttribute(sequence + 1, "class", itemClass);
            builder.OpenElement(sequence + 2, "a");
            builder.AddAttribute(sequence + 3, "class", "page-link");
            builder.AddAttribute(sequence + 4, "target", "_blank");
            builder.AddAttribute(sequence + 5, "href", href);
            builder.AddAttribute(sequence + 6, "title", title);

            if (ariaLabel != null)
            {
                builder.AddAttribute(sequence + 7, "aria-label", ariaLabel);
            }

            builder.AddMarkupContent(sequence + 8, content);
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
