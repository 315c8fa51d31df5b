/*
 * Renders a paged list of wiki articles for one tag, with an SEO head, a header, article cards, ad
 * slots and pagination links. On each parameter change, OnParametersSetAsync reads the configured
 * app URL, rejects a missing tag or an unparsable page, and sends explicit pages 0 and 1 to the
 * bare tag URL. It then calls LoadTagData, which fetches the page from the media API, stores it in
 * _WikiDetailsByTagRM, builds tagFormatted, and fills the shared _SeoModel and the TableJsonld
 * fragment. BuildRenderTree only reads those fields, so until loading completes it renders from
 * their defaults.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Media;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Wiki
{
    /// <summary>
    /// The second route has no type constraint, so any text can arrive in pageNumber and is parsed
    /// in OnParametersSetAsync.
    /// </summary>
    [Route("/wiki/tag/{tagname}")]
    [Route("/wiki/tag/{tagname}/{pageNumber}")]
    public class TagWiki : ComponentBase
    {
        /// <summary>
        /// The render tree is built by hand. Each sequence number marks one source position, so
        /// numbers inside the loops repeat on every iteration. When parts are reordered, the open
        /// and close calls must still pair up, since each CloseElement ends the most recently
        /// opened element.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BlogHtmlHead>(0);
            // The same _SeoModel instance is passed on every render, so the head reflects whatever
            // LoadTagData last wrote into it.
            builder.AddComponentParameter(1, "SeoModelData", _SeoModel);
            builder.CloseComponent();
            // TableJsonld stays null until a successful load, so the first render has no JSON-LD
            // script.
            if (TableJsonld != null)
                builder.AddContent(2, TableJsonld);

            builder.OpenElement(3, "header");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "page-header min-vh-50 border-radius-xl mt-4");
            // The background image path is appended to the MediaStorageUrl configuration value.
            builder.AddAttribute(6, "style", $"background-image: url('{_config["MediaStorageUrl"]}/img/wiki-title/Wiki-bg.jpg')");
            builder.AddMarkupContent(7, "<span class=\"mask bg-primary\"></span>");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "container");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "row");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-lg-8 mx-auto text-white text-center");
            // Only pages after the first show the page number in the headings. For example, tag
            // "seo-tips" on page 3 gives an h1 of "Seo tips — ... for Page 3".
            if (pageNumberInt > 1)
            {
                builder.OpenElement(14, "h1");
                builder.AddAttribute(15, "class", "text-white font-weight-bolder display-6");
                builder.AddContent(16, tagFormatted);
                builder.AddContent(17, $" — Jalritor Wiki Tag for Page {pageNumberInt}");
                builder.CloseElement();
                builder.OpenElement(20, "h2");
                builder.AddAttribute(21, "class", "p lead text-white");
                builder.AddContent(22, tagFormatted);
                builder.AddContent(23, $"'s wiki tag, page {pageNumberInt} for articles related to Online Marketing, SEO and Website Traffic");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(26, "h1");
                builder.AddAttribute(27, "class", "text-white font-weight-bolder display-6");
                builder.AddContent(28, tagFormatted);
                builder.AddContent(29, " — Jalritor Wiki Tag");
                builder.CloseElement();
                builder.OpenElement(31, "h2");
                builder.AddAttribute(32, "class", "p lead text-white");
                builder.AddContent(33, tagFormatted);
                builder.AddContent(34, "'s wiki tag for articles related to Online Marketing, SEO and Website Traffic");
                builder.CloseElement();
            }
            // These five calls close, innermost first, the column, row, container, page-header div
            // and header opened above.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "row");
            builder.OpenElement(38, "div");
            builder.AddAttribute(39, "class", "col-12 text-center pb-3 pt-5 KatciVilamparam");
            builder.OpenComponent<SlvPush_jalritor_v1_In_Floating_Tools>(40);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(42, "section");
            builder.AddAttribute(43, "class", "pb-0");
            builder.OpenElement(44, "div");
            builder.AddAttribute(45, "class", "container");
            builder.OpenElement(46, "div");
            builder.AddAttribute(47, "class", "row");

            // These shuffles run on every render, so summaries and tag order can change each time
            // the component re-renders. Each AddRange appends a reshuffled copy of the list so
            // far, growing it from 4 to 8 to 16 entries, with each value 1 to 4 appearing equally
            // often.
            var summaryVariants = Enumerable.Range(1, 4).OrderBy(a => Guid.NewGuid()).ToList();
            summaryVariants.AddRange(summaryVariants.OrderBy(a => Guid.NewGuid()));
            summaryVariants.AddRange(summaryVariants.OrderBy(a => Guid.NewGuid()));

            foreach (var wiki in _WikiDetailsByTagRM.Wikis)
            {
                // Commas and hyphens both become spaces, so "seo-tips,traffic" reads "seo tips
                // traffic". Null or empty Tags give an empty alt text.
                string tagsText = (wiki.Tags ?? string.Empty).Replace(",", " ").Replace("-", " ");
                // For example, "seo-tips,traffic" gives the alt text "Seo tips traffic".
                string imageAlt = tagsText.Length > 0 ? tagsText.Substring(0, 1).ToUpper() + tagsText.Substring(1) : tagsText;
                // AppUrl is joined to "wiki/" with no separator, so the configured value must end
                // with its own slash for the link to be well formed.
                string wikiURL = $"{AppURL}wiki/{wiki.URL}";

                builder.OpenElement(48, "div");
                builder.AddAttribute(49, "class", "col-lg-4 col-md-6 pt-5");
                builder.OpenElement(50, "div");
                builder.AddAttribute(51, "class", "card");
                builder.OpenElement(52, "a");
                builder.AddAttribute(53, "href", wikiURL);
                builder.AddAttribute(54, "title", wiki.Title);
                builder.OpenElement(55, "img");
                builder.AddAttribute(56, "class", "card-img-top pt-5 ps-5 pe-5");
                builder.AddAttribute(57, "loading", "eager");
                builder.AddAttribute(58, "title", wiki.WikiMainImageALT);
                builder.AddAttribute(59, "alt", imageAlt);
                builder.AddAttribute(60, "src", wiki.WikiMainImage);
                builder.CloseElement();
                builder.OpenElement(62, "p");
                builder.AddAttribute(63, "class", "lead font-weight-bold h3 p-4 pb-0 mb-0");
                builder.AddContent(64, wiki.WikiHeader);
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(66, "div");
                builder.AddAttribute(67, "class", "card-body");
                builder.OpenElement(68, "p");
                builder.AddAttribute(69, "class", "opacity-10");
                // A fresh shuffle is made for each card, so every card independently gets one of
                // the four summary variants with equal chance.
                int variant = summaryVariants.OrderBy(a => Guid.NewGuid()).FirstOrDefault();
                string summary = variant switch
                {
                    1 => $"{wiki.Description}. {wiki.Title}",
                    2 => $"{wiki.Description}. {wiki.WikiDescription}",
                    3 => $"{wiki.Description}. {wiki.OgImageURLAlt}",
                    4 => $"{wiki.Description}. {wiki.WikiMainImageALT}",
                    _ => null
                };
                if (summary != null)
                    builder.AddContent(70, summary.Replace("—", "").Replace("Wiki", "").Replace("wiki", ""));
                builder.CloseElement();

                builder.OpenElement(75, "div");
                builder.AddAttribute(76, "class", "row");
                builder.OpenElement(77, "div");
                builder.AddAttribute(78, "class", "col-12 text-center");
                builder.OpenElement(79, "button");
                builder.AddAttribute(80, "type", "button");
                builder.AddAttribute(81, "class", "btn btn-outline-primary btn-sm mt-3 ps-6 pe-6");
                builder.AddAttribute(82, "title", wiki.OgImageURLAlt);
                builder.AddAttribute(83, "alt", wiki.TagsHidden);
                // wikiURL is declared inside the loop body, so each card's closure captures its
                // own URL. The Func<Task> cast lets Blazor await the handler.
                builder.AddAttribute(84, "onclick", (Func<Task>)(() => NavigateTo(wikiURL)));
                builder.AddContent(85, "Read More");
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(87, "div");
                builder.AddAttribute(88, "class", "col-12 text-center pt-2");
                if (!string.IsNullOrEmpty(wiki.Tags))
                {
                    // Tags are split on commas with no trimming, and the resulting pieces are used
                    // unchanged in both the link text and the href.
                    foreach (var tag in wiki.Tags.Split(",").OrderBy(i => Guid.NewGuid()))
                    {
                        // Only the title attribute has em dashes replaced by spaces; for example,
                        // "a—b" gives "a b".
                        string tagTitle = string.Join(' ', tag.Split('—', StringSplitOptions.RemoveEmptyEntries));
                        builder.OpenElement(89, "a");
                        builder.AddAttribute(90, "target", "_blank");
                        builder.AddAttribute(91, "title", $"Wiki Tag — {tagTitle}");
                        builder.AddAttribute(92, "class", "anchor-hover me-3 font-size-14px");
                        builder.AddAttribute(93, "href", $"{AppURL}wiki/tag/{tag}");
                        builder.AddContent(94, $"#{tag}");
                        builder.CloseElement();
                    }
                }
                // These close, in order, the tag div, the button row, the card body, the card and
                // the grid column.
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                // An ad cell is added to the same row right after the cards whose Id is 2, 3 or 6,
                // taking up one grid position.
                if (wiki.Id == 2 || wiki.Id == 3 || wiki.Id == 6)
                {
                    builder.OpenElement(95, "div");
                    builder.AddAttribute(96, "class", "col-lg-4 col-md-6 pt-5");
                    builder.OpenComponent<DisplayResponsiveAds>(97);
                    builder.CloseComponent();
                    builder.CloseElement();
                }
            }
            // These close the article row, its container and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Pagination is drawn only when the current page has at least one article.
            if (_WikiDetailsByTagRM.Wikis.Count > 0)
            {
                builder.OpenElement(98, "section");
                builder.AddAttribute(99, "class", "py-4");
                builder.OpenElement(100, "div");
                builder.AddAttribute(101, "class", "container");
                builder.OpenElement(102, "div");
                builder.AddAttribute(103, "class", "row justify-space-between py-2");
                builder.AddMarkupContent(104, "<div class=\"col-4 col-md-10\"></div>");
                builder.OpenElement(105, "div");
                builder.AddAttribute(106, "class", "col-4 col-md-2");
                builder.OpenElement(107, "ul");
                builder.AddAttribute(108, "class", "pagination pagination-primary m-4");

                if (_WikiDetailsByTagRM.HasPreviousPage)
                {
                    // A previous page of 0 or 1 links to the bare tag URL, which matches
                    // OnParametersSetAsync sending page 1 to that same URL.
                    if (_WikiDetailsByTagRM.PreviousPageNumber == 1 || _WikiDetailsByTagRM.PreviousPageNumber == 0)
                    {
                        builder.OpenElement(109, "li");
                        builder.AddAttribute(110, "class", "page-item ms-2");
                        builder.OpenElement(111, "a");
                        builder.AddAttribute(112, "class", "page-link");
                        builder.AddAttribute(113, "target", "_blank");
                        builder.AddAttribute(114, "href", $"{AppURL}wiki/tag/{tagname}");
                        builder.AddAttribute(115, "aria-label", "Previous");
                        builder.AddAttribute(116, "title", $"Wiki tag for {tagname} to previous page");
                        builder.AddMarkupContent(117, "<span aria-hidden=\"true\"><i class=\"fa-solid fa-chevron-left\" aria-hidden=\"true\"></i></span>");
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    else
                    {
                        builder.OpenElement(118, "li");
                        builder.AddAttribute(119, "class", "page-item ms-2");
                        builder.OpenElement(120, "a");
                        builder.AddAttribute(121, "class", "page-link");
                        builder.AddAttribute(122, "target", "_blank");
                        builder.AddAttribute(123, "href", $"{AppURL}wiki/tag/{tagname}/{_WikiDetailsByTagRM.PreviousPageNumber}");
                        builder.AddAttribute(124, "title", $"Wiki tag for {tagname} to page {_WikiDetailsByTagRM.PreviousPageNumber}");
                        builder.AddAttribute(125, "aria-label", "Previous");
                        builder.AddMarkupContent(126, "<span aria-hidden=\"true\"><i class=\"fa-solid fa-chevron-left\" aria-hidden=\"true\"></i></span>");
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                }

                // Page 0 or 1 is shown as "1" and linked to the bare tag URL. Any other page is
                // linked with its own number.
                if (_WikiDetailsByTagRM.PageNumber == 1 || _WikiDetailsByTagRM.PageNumber == 0)
                {
                    builder.OpenElement(127, "li");
                    builder.AddAttribute(128, "class", "page-item active ms-2");
                    builder.OpenElement(129, "a");
                    builder.AddAttribute(130, "class", "page-link");
                    builder.AddAttribute(131, "target", "_blank");
                    builder.AddAttribute(132, "href", $"{AppURL}wiki/tag/{tagname}");
                    builder.AddAttribute(133, "title", $"Wiki tag for {tagname} current page");
                    builder.AddContent(134, "1");
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(135, "li");
                    builder.AddAttribute(136, "class", "page-item active ms-2");
                    builder.OpenElement(137, "a");
                    builder.AddAttribute(138, "class", "page-link");
                    builder.AddAttribute(139, "target", "_blank");
                    builder.AddAttribute(140, "href", $"{AppURL}wiki/tag/{tagname}/{_WikiDetailsByTagRM.PageNumber}");
                    builder.AddAttribute(141, "title", $"Wiki tag for {tagname} for page number {_WikiDetailsByTagRM.PageNumber}");
                    builder.AddContent(142, _WikiDetailsByTagRM.PageNumber);
                    builder.CloseElement();
                    builder.CloseElement();
                }

                if (_WikiDetailsByTagRM.HasNextPage)
                {
                    builder.OpenElement(143, "li");
                    builder.AddAttribute(144, "class", "page-item ms-2");
                    builder.OpenElement(145, "a");
                    builder.AddAttribute(146, "class", "page-link");
                    builder.AddAttribute(147, "target", "_blank");
                    builder.AddAttribute(148, "href", $"{AppURL}wiki/tag/{tagname}/{_WikiDetailsByTagRM.NextPageNumber}");
                    builder.AddAttribute(149, "aria-label", "Next");
                    builder.AddAttribute(150, "title", $"Wiki page tag for {tagname} to next page");
                    builder.AddMarkupContent(151, "<span aria-hidden=\"true\"><i class=\"fa-solid fa-chevron-right\" aria-hidden=\"true\"></i></span>");
                    builder.CloseElement();
                    builder.CloseElement();
                }

                // These close the list, its column, the row, the container and the pagination
                // section.
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.AddMarkupContent(152, "<div class=\"row\"><div class=\"col-12 text-center pb-3 pt-5\"></div></div>");
        }

        protected async Task NavigateTo(string url)
        {
            // forceLoad false keeps navigation inside the client-side router, and replace false
            // adds a new history entry.
            _navManager.NavigateTo(url, false, false);
        }
        /// <summary>
        /// Checks are done in this order: a missing tag, an unparsable page number, then a redirect
        /// for pages 0 and 1 before loading the data. Runs again for each new tag or page, as a tag
        /// or page link keeps this instance and only changes its parameters.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            // This is read again on each parameter change before any URL below is built from it.
            AppURL = _config["AppUrl"];
            if (string.IsNullOrEmpty(tagname))
            {
                // The relative path is resolved against the app's base URI.
                _navManager.NavigateTo("pagenotfound", false, false);
                return;
            }
            try
            {
                // Convert.ToInt32 returns 0 for a null string, so the bare tag route gives 0. Text
                // such as "abc" or a value beyond the int range throws, which leads to the
                // not-found page. A value such as "-2" parses and is passed on unchanged.
                pageNumberInt = Convert.ToInt32(pageNumber);
            }
            catch
            {
                _navManager.NavigateTo("pagenotfound", false, false);
                return;
            }
            // An explicit page 0 or page 1 is sent to the bare tag URL, which itself reads as page
            // 0 and stays. Neither branch returns, so loading still runs afterwards.
            if (pageNumberInt == 0 && pageNumber != null)
            {
                _navManager.NavigateTo($"{AppURL}wiki/tag/{tagname}", false, false);
            }
            if (pageNumberInt == 1)
            {
                _navManager.NavigateTo($"{AppURL}wiki/tag/{tagname}", false, false);
            }
            // This runs after any redirect is requested, because NavigateTo does not stop this
            // method.
            await LoadTagData();
        }


        /// <summary>
        /// Fetches one page of articles for the tag and, on success, rebuilds every field
        /// BuildRenderTree reads. On a not-found response or another failed status, it navigates
        /// away instead.
        /// </summary>
        protected async Task LoadTagData()
        {
            // The bare tag URL parses as page 0, so it requests page 1. After this step
            // pageNumberInt is at least 1 for the headings and canonical URL, except for negative
            // input.
            if (pageNumberInt == 0)
            {
                pageNumberInt = 1;
            }
            var httpResponseMessage = await _media_API_Client.GetRequestV2Async("Media", "GetWikiDetailsByTag",
                "?api-version=1.2", $"&pageNumber={pageNumberInt}&wikiTag={tagname}");
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                var readDataSucceedAsString = await httpResponseMessage.Content.ReadAsStringAsync();
                _WikiDetailsByTagRM = JsonSerializer.Deserialize<WikiDetailsByTagRM>(readDataSucceedAsString);
                // An empty result requests the not-found page, but the method still goes on to
                // fill the SEO fields.
                if (_WikiDetailsByTagRM.Wikis.Count == 0)
                {
                    _navManager.NavigateTo("pagenotfound", false, false);
                }
                // Hyphen-separated words are joined with single spaces and empty pieces are
                // dropped. For example, "seo--tips" becomes "Seo tips" after capitalization.
                var tagSplit = tagname.Split('-', StringSplitOptions.RemoveEmptyEntries);
                tagFormatted = string.Join(' ', tagSplit);
                // A tag made only of hyphens leaves nothing to capitalize.
                if (tagFormatted.Length > 0)
                    tagFormatted = char.ToUpper(tagFormatted[0]) + tagFormatted.Substring(1);
                // This counts the words in the formatted tag: "Seo tips" gives 2, while an empty
                // string still gives 1.
                int CountTag = tagFormatted.Split(" ").Count();

                // Pages after the first get a canonical URL and title that carry the page number.
                // Page 1 uses the bare tag URL as its canonical URL.
                if (pageNumberInt > 1)
                {
                    _SeoModel.CanonicalURL = $"{AppURL}wiki/tag/{tagname}/{pageNumberInt}";
                    _SeoModel.Description = $"The most important wiki tag of {tagname}, page {pageNumberInt} for post related to search engine optimization and internet marketing may be found here.";
                    _SeoModel.Title = $"{tagFormatted} — Wiki Tag for free hits | page {pageNumberInt}";
                    _SeoModel.OgImageURLAlt = $"Website Traffic, SEO, and Online Marketing Information Point — Wiki Tag {tagFormatted} | Page {pageNumberInt}";
                }
                else {
                    _SeoModel.CanonicalURL = $"{AppURL}wiki/tag/{tagname}";
                    // Multi-word tags such as "Seo tips" get the blog-traffic title, and
                    // single-word tags get the real-time-traffic title.
                    if (CountTag > 1)
                        _SeoModel.Title = $"{tagFormatted} — Wiki Tag, Traffic to blogs";
                    else
                        _SeoModel.Title = $"{tagFormatted} — Wiki Tag for free real-time traffic";
                    _SeoModel.Description = $"The most important wiki tag of {tagname} for post related to search engine optimization and internet marketing may be found here.";
                    _SeoModel.OgImageURLAlt = $"Website Traffic, SEO, and Online Marketing Information Point — Wiki Tag {tagFormatted}";
                }

                // These Open Graph values are fixed for every tag and page. The image size is
                // stored as text.
                _SeoModel.SiteName = "JalriTor.com, top rated autosurf traffic exchange";
                _SeoModel.OgType = "article";
                _SeoModel.OgImageURL = $"{_config["MediaStorageUrl"]}/img/wiki-title/Jalritor-Wiki.jpg";
                _SeoModel.OgImageType = "image/jpeg";
                _SeoModel.OgImageHeight = "889";
                _SeoModel.OgImageWidth = "1200";
                // A new tag or page replaces the tags of the one before.
                _SeoModel.Tags.Clear();
                _SeoModel.Tags.Add("wiki");
                _SeoModel.Tags.Add("wiki tag");
                _SeoModel.Tags.Add($"wiki tag {tagname}");
                _SeoModel.Tags.Add($"{tagname}");
                TableJsonldRM table_jsonld = new TableJsonldRM();
                table_jsonld.About = $"List of wiki article to increase website traffic of tag {tagname}";
                var TableJsonldRMString = JsonSerializer.Serialize(table_jsonld);
                // The fragment captures this serialized string, so later renders reuse it until
                // the next successful load replaces it.
                TableJsonld = new RenderFragment(builder =>
                {
                    builder.OpenElement(1, "script");
                    builder.AddAttribute(1, "type", "application/ld+json");
                    builder.AddContent(1, TableJsonldRMString);
                    builder.CloseElement();
                });
            }
            else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                // A 404 from the API is treated like a missing tag.
                _navManager.NavigateTo("pagenotfound", false, false);
            }
            else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.UpgradeRequired)
            {
            }
            else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
            }
            else if (!httpResponseMessage.IsSuccessStatusCode)
            {
                // Every other failed status goes to the general error page.
                _navManager.NavigateTo($"/erroroccurred", false, false);
            }
        }
        [Inject] private BlazorWebApp.Core.Media_API_Client _media_API_Client { get; set; }
        [Inject] private NavigationManager _navManager { get; set; }
        [Inject] private Microsoft.JSInterop.IJSRuntime _jsRuntime { get; set; }
        [Inject] private IConfiguration _config { get; set; }
        [Parameter] public string tagname { get; set; }
        /// <summary>
        /// This is null on the bare tag route and holds the raw route text otherwise.
        /// </summary>
        [Parameter] public string? pageNumber { get; set; }
        /// <summary>
        /// This is 0 for the bare route until LoadTagData raises it to 1.
        /// </summary>
        public int pageNumberInt { get; set; }
        /// <summary>
        /// This single instance is mutated in place on each load and passed to BlogHtmlHead.
        /// </summary>
        public SeoModel _SeoModel = new SeoModel();
        /// <summary>
        /// This starts as an empty model, so renders before the first load completes use its
        /// defaults.
        /// </summary>
        public WikiDetailsByTagRM _WikiDetailsByTagRM { get; set; } = new WikiDetailsByTagRM();
        public string AppURL = string.Empty;
        public bool JsRendered = false;
        protected RenderFragment TableJsonld { get; set; }
        public string[] Tags;
        /// <summary>
        /// This stays empty until the first successful load, so the headings show only their fixed
        /// text before then.
        /// </summary>
        public string tagFormatted { get; set; } = string.Empty;
    }
}
