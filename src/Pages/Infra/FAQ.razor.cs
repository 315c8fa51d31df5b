/*
 * Builds the search-engine metadata for the FAQ page in a Blazor component. During initialization
 * it serializes a WebPageJsonldRM into a JSON-LD script fragment and fills FAQSeoModel with a
 * title, canonical URL, Open Graph image data, tags and related links, all joined onto configured
 * base URLs. Initialization has no awaits, so it finishes before the first render and the markup
 * sees the populated values. After that first render, a JavaScript call adds microdata from a JSON
 * file under the configured pages URL.
 */
using CalreRio.JalriTor.ResourceModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Text.Json;


namespace CalreRio.JalriTor.WebApp.Client.Pages.Infra
{
    public partial class FAQ : ComponentBase
    {
        #region Inject Values
        [Inject] private NavigationManager _navManager { get; set; } = default!;
        [Inject] private IJSRuntime _jsRuntime { get; set; } = default!;
        [Inject] private IConfiguration _config { get; set; } = default!;

        #endregion Inject Values
        #region Public Values
        public string AppURL = string.Empty;
        public SeoModel FAQSeoModel = new SeoModel();
        #endregion Public Values

        protected RenderFragment? WebPageJSONLD { get; set; }

        #region Page Load
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // JavaScript interop can only run once the component has rendered, and the check keeps
            // the microdata from being added again on later re-renders.
            if (firstRender)
            {
                await _jsRuntime.InvokeVoidAsync("sharedController.addMicroDataToPage", _config["PagesAppURL"] + "Microdata/FAQ.json");
            }
        }
        protected override async Task OnInitializedAsync()
        {
            var WebPageJSONLDRM = new WebPageJsonldRM();
            WebPageJSONLDRM.Name = "Targeted Website Traffic FAQ";
            WebPageJSONLDRM.Description = "How to Drive Search Traffic to Your Frequently Asked Questions page.";
            WebPageJSONLDRM.Publisher.Name = "JalriTor.com — the best place to get quality, targeted website traffic";
            string WebPageJsonldRMString = JsonSerializer.Serialize(WebPageJSONLDRM);

            // The JSON is serialized once above, and the fragment only writes that fixed string as
            // the script body each time it is rendered.
            WebPageJSONLD = (builder) =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, WebPageJsonldRMString);
                builder.CloseElement();
            };

            // Paths are appended directly with no separator, so this value must end with a slash.
            // A missing key yields null, which concatenates as an empty string and leaves relative
            // paths such as "faq".
            AppURL = _config["AppUrl"];

            FAQSeoModel.Title = "Jalritor's Frequently Asked Questions?";
            FAQSeoModel.Description = "Here's a simple summary of questions and answers that are frequently asked by our clients about our traffic exchange service.";
            FAQSeoModel.CanonicalURL = AppURL + "faq";
            FAQSeoModel.SiteName = "JalriTor.com - free traffic booster software";
            FAQSeoModel.OgType = "website";
            // The image path starts with a slash, so this base URL should not end with one.
            FAQSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/FAQ.jpg";
            FAQSeoModel.OgImageType = "image/jpeg";
            FAQSeoModel.OgImageWidth = "1200";
            FAQSeoModel.OgImageHeight = "800";
            FAQSeoModel.OgImageURLAlt = "Our common questions and answers to increase website traffic";
            FAQSeoModel.Tags.Add("faq");
            FAQSeoModel.Tags.Add("questions and answers");
            FAQSeoModel.Tags.Add("q&a");
            FAQSeoModel.Tags.Add("Frequently Asked Questions");
            FAQSeoModel.Tags.Add("frequently faced questions");
            FAQSeoModel.SeeAlso.Add(AppURL);
            FAQSeoModel.SeeAlso.Add(AppURL + "sitemap");
            FAQSeoModel.SeeAlso.Add(AppURL + "about-us");
            FAQSeoModel.SeeAlso.Add(AppURL + "jalritor-videos");
            FAQSeoModel.SeeAlso.Add(AppURL + "how-it-works");
        }
        #endregion Page Load
    }
}
