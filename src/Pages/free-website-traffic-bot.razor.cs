/*
 * Prepares SEO data, a JSON-LD script fragment and a visit log for the traffic-bot page, all
 * inside OnInitializedAsync. The steps run in this order: a JS breakpoint call, the AppUrl read,
 * the JSON-LD fragment, the SeoModel fields and finally the logging request. The class overrides
 * only OnInitializedAsync, so AppURL, SeoModel and WebPageJSONLD are instance state that this
 * method fills in. All three stay at their defaults until the method has passed its first await.
 */
using Microsoft.AspNetCore.Components;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using Microsoft.JSInterop;
using Microsoft.Extensions.Configuration;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages
{
    /// <summary>
    /// Page logic whose visit is logged at the end of OnInitializedAsync. It has no route of its own:
    /// FreeSeoTrafficBotSoftware serves /free-website-traffic-bot.
    /// </summary>
    public class FreeWebsiteTrafficBot : ComponentBase
    {
        [Inject]
        private Microsoft.Extensions.Configuration.IConfiguration _config { get; set; }

        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        [Inject]
        private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }

        [Inject]
        private NavigationManager _navManager { get; set; }

        public string AppURL = string.Empty;

        protected string _FormControlsSize = string.Empty;

        public SeoModel SeoModel = new SeoModel();

        protected RenderFragment? WebPageJSONLD { get; set; }

        /// <summary>
        /// AppURL must be set before the SeoModel lines that join it into links. A missing AppUrl
        /// or PagesAppURL key yields null, which concatenation treats as empty.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            AppURL = _config["AppUrl"];

            #region "SetupLDJSON"
            // Publisher = { Name = ... } sets Name on the Publisher object WebPageJsonldRM already
            // holds, so that property must be non-null after construction. The serialized string
            // is captured once by the fragment below and reused on every render.
            string webPageJsonldRMString = JsonSerializer.Serialize(new WebPageJsonldRM
            {
                Name = "Try Free Website Traffic Bot",
                Description = "A free website traffic bot and booster is reliable service to boost your site's visitors and achieve your business growth.",
                Publisher = { Name = "Jalritor.com: Elevate Your Online Presence" }
            });

            WebPageJSONLD = (builder) =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
                return;
            };
            #endregion

            SeoModel.Title = "Free Website Traffic Bot – Drive Traffic with Jalritor.com";
            SeoModel.Description = "Our free website traffic bot is a reliable service that helps you boost visitors to your site and achieve your business growth safely.";
            // With an AppUrl of B/ this is B/free-website-traffic-bot; the configured base must
            // end in "/" because no separator is added.
            SeoModel.CanonicalURL = AppURL + "free-website-traffic-bot";
            SeoModel.SiteName = "Free Website Traffic Bot with Free Website Traffic Generator";
            SeoModel.OgType = "website";
            SeoModel.OgImageURL = _config["PagesAppURL"] + "assets/img/boost-website-traffic-for-free/free-website-traffic-bot.jpg";
            SeoModel.OgImageType = "image/jpeg";
            SeoModel.OgImageHeight = "1254";
            SeoModel.OgImageWidth = "1893";
            SeoModel.OgImageURLAlt = "Free Website Traffic Bot with Free Website Traffic Generator";
            SeoModel.Tags.Add("free website traffic bot");
            SeoModel.Tags.Add("website traffic bot");
            SeoModel.Tags.Add("free traffic bot");
            SeoModel.Tags.Add("free traffic generator");
            SeoModel.Tags.Add("website traffic booster");
            SeoModel.Tags.Add("free traffic booster");
            SeoModel.Tags.Add("boost free website traffic");
            SeoModel.Tags.Add("bot for traffic");
            SeoModel.Tags.Add("traffic bot website");
            SeoModel.Tags.Add("website traffic exchange");
            SeoModel.Tags.Add("social media bot");
            SeoModel.Tags.Add("automatic website traffic bot");
            SeoModel.Tags.Add("free traffic bot for website");
            SeoModel.Tags.Add("free website bot");
            SeoModel.Tags.Add("increase website traffic for free");
            SeoModel.Tags.Add("get traffic on my website");
            SeoModel.Tags.Add("drive traffic to your websitejalritor");
            SeoModel.Tags.Add("free visitors for a site");
            // These three entries point at related pages; boost-website-traffic in turn lists
            // free-website-traffic-bot among its own SeeAlso entries.
            SeoModel.SeeAlso.Add(AppURL + "drive-traffic-to-your-website");
            SeoModel.SeeAlso.Add(AppURL + "how-it-works");
            SeoModel.SeeAlso.Add(AppURL + "boost-website-traffic");

            SeoModel.SeeAlso.Add(AppURL);
            SeoModel.SeeAlso.Add(AppURL + "contactus");
            SeoModel.SeeAlso.Add(AppURL + "signup");
            SeoModel.SeeAlso.Add(AppURL + "signin");
            SeoModel.SeeAlso.Add(AppURL + "sitemap");


            // Logging comes last; the empty catch absorbs request and JSON parsing failures, so
            // initialization still completes with the prepared values in place.
            try
            {
                var httpResponseMessage = await _userAuth_CoreAPI_Client.GetRequestAsync(
                "Infra",
                "LogScreen",
                "&url=free-website-traffic-bot"
                );

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    var returnStatusResourseModel = JsonSerializer.Deserialize<ReturnStatusResourseModel>(await httpResponseMessage.Content.ReadAsStringAsync());
                }
            }
            catch (Exception) { }
        }
    }
}
