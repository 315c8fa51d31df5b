/*
 * Serves the /wiki route: on initialization it builds two JSON-LD script fragments, checks the
 * current address and then loads the wiki article list from the media API. A successful response
 * fills the article list and the SEO fields. A 404 response or a rejected address redirects to
 * pagenotfound, and most other failures redirect to /erroroccurred. The JSON-LD fragments are
 * assigned before the address check, so they are already set even when the method returns early.
 */
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Media;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Net;
using System.Text.Json;
using BlazorWebApp.Core;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Wiki
{
    [Route("/wiki")]
    public partial class HomeWiki : ComponentBase
    {
        /// <summary>
        /// Used for the single GET to the Media controller's GetWikiDetailsForSitemap action.
        /// </summary>
        [Inject] private BlazorWebApp.Core.Media_API_Client _media_API_Client { get; set; }
        [Inject] private NavigationManager _navManager { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        [Inject] private IConfiguration _config { get; set; }

        /// <summary>
        /// Filled only when the fetch succeeds; otherwise it keeps the defaults of a new SeoModel.
        /// </summary>
        public SeoModel _SeoModel = new SeoModel();
        /// <summary>
        /// Starts empty and stays empty when the address is rejected or the fetch fails.
        /// </summary>
        public List<WikiResourseModel> _WikiResoursesModel = new List<WikiResourseModel>();

        public string AppURL = string.Empty;
        public string[] Tags;

        protected RenderFragment TableJsonld { get; set; }
        protected RenderFragment WebPageJSONLD { get; set; }

        public bool JsRendered;

        protected async override Task OnInitializedAsync()
        {
            // FOR JSONLD

            // Table
            TableJsonldRM _table_jsonld = new TableJsonldRM();
            _table_jsonld.About = "List of wiki articles";

            // Serialized once here, so the fragment below writes this fixed string on every
            // render.
            string tableJsonldRMString = JsonSerializer.Serialize(_table_jsonld);

            TableJsonld = new RenderFragment((builder) =>
            {
                // Emits a script element with type application/ld+json whose text is the
                // serialized JSON.
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, tableJsonldRMString);
                builder.CloseElement();
            });

            WebPageJsonldRM _WebPageJsonld = new WebPageJsonldRM();
            _WebPageJsonld.Name = "Content remains King, but what constitutes excellent content? - Wiki";
            _WebPageJsonld.Description = "Aside from technological optimization, one of the most significant aspects for a strong position on search engines like Google is high-quality content.";
            _WebPageJsonld.Publisher.Name = "JalriTor.com — Drive free targeted web traffic";

            // Serialized after Name, Description and Publisher.Name are set, so those values are
            // included.
            string webPageJsonldRMString = JsonSerializer.Serialize(_WebPageJsonld);

            WebPageJSONLD = new RenderFragment((builder) =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
            });



            // The canonical URL below appends "wiki" directly to this value, so it needs a
            // trailing slash: a value ending in "/" gives ".../wiki".
            AppURL = _config["AppUrl"];

            // A URL ending in "/wiki" before any fragment, or carrying any query string, passes. Everything else,
            // including "/wiki/", is sent to pagenotfound, without the fetch below.
            if (!_navManager.Uri.Split('#')[0].EndsWith("/wiki") && !_navManager.Uri.Contains("?"))
            {
                // Passing false for forceLoad keeps this a client-side navigation, and the return
                // skips the API call.
                _navManager.NavigateTo("pagenotfound", false);
                return;
            }


            // Loading Content From Content Repository
            var wikiPostResult = await _media_API_Client.GetRequestAsync("Media", "GetWikiDetailsForSitemap", "");
            if (wikiPostResult.IsSuccessStatusCode)
            {
                // Uses default JsonSerializer options, so JSON property names must match the
                // model's property names exactly, including case.
                _WikiResoursesModel = JsonSerializer.Deserialize<List<WikiResourseModel>>(await wikiPostResult.Content.ReadAsStringAsync());

                // Page Title, Meta Description, Meta Keywords and Icon Registration-->

                _SeoModel.Title = "Website Traffic and SEO Knowledge Base — Wiki";
                _SeoModel.Description = "The most significant search engine optimization and internet marketing phrases. All related subjects may be found here.";
                _SeoModel.CanonicalURL = AppURL + "wiki";
                _SeoModel.SiteName = "JalriTor.com - get traffic on your website for free";
                _SeoModel.OgType = "article";
                // The configured storage base should not end in a slash, because the path added
                // here already starts with one.
                _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/wiki-title/Jalritor-Wiki.jpg";
                _SeoModel.OgImageType = "image/jpeg";
                _SeoModel.OgImageHeight = "889";
                _SeoModel.OgImageWidth = "1200";
                _SeoModel.OgImageURLAlt = "Knowledge Base for Website Traffic, SEO, and Online Marketing - Wiki";
            }
            else
            {
                // A 404 is handled like a rejected address. UpgradeRequired and Unauthorized cause
                // no navigation, leaving the empty list and default SEO fields in place.
                if (wikiPostResult.StatusCode == HttpStatusCode.NotFound)
                {
                    _navManager.NavigateTo("pagenotfound", false);
                }
                else if (wikiPostResult.StatusCode == HttpStatusCode.UpgradeRequired)
                {
                }
                else if (wikiPostResult.StatusCode == HttpStatusCode.Unauthorized)
                {
                }
                else
                {
                    if (!wikiPostResult.IsSuccessStatusCode)
                    {
                        // Any other failure status goes to the absolute /erroroccurred path.
                        _navManager.NavigateTo("/erroroccurred", false);
                    }
                }
            }
        }
    }
}
