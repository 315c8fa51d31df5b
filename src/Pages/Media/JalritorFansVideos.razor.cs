/*
 * Renders a page of fan videos as a card grid, with SEO head data and two JSON-LD script blocks.
 * OnInitializedAsync fills the shared fields first: the SEO model, the two JSON-LD fragments and
 * the app URL. It then awaits the media API for the video list, and BuildRenderTree reads those
 * fields on each render. Everything set before the await is already in place on the first render,
 * but the grid is still the empty initial list, so that render shows only the header and the top
 * ad. A non-success response sends the user to an error route instead of filling the list.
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

using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Media
{
    [Route("/jalritor-fans-videos")]
    public class JalritorFansVideos : ComponentBase
    {
        /// <summary>
        /// Passed to BlogHtmlHead as its SeoModelData parameter on every render, so the values set
        /// in OnInitializedAsync reach the head once the component re-renders.
        /// </summary>
        public SeoModel _SeoModel = new();
        /// <summary>
        /// Starts as an empty list rather than null, so the first render draws an empty row.
        /// Deserializing a JSON body of null replaces it with null, which the guard in
        /// BuildRenderTree also handles.
        /// </summary>
        public List<VideoResourseModel>? _VideoResourseList = new List<VideoResourseModel>();

        /// <summary>
        /// The four injected services are declared nullable, and the code dereferences them with
        /// the null-forgiving operator on the assumption that injection has filled them.
        /// </summary>
        [Inject] private Media_API_Client?     _media_API_Client     { get; set; }
        [Inject] private NavigationManager?    _navManager           { get; set; }
        [Inject] private IJSRuntime?           _jsRuntime            { get; set; }
        [Inject] private IConfiguration?       _config               { get; set; }

        public string AppURL = string.Empty;

        /// <summary>
        /// Both fragments stay null until OnInitializedAsync assigns them, and BuildRenderTree
        /// emits each one only when it is non-null.
        /// </summary>
        protected RenderFragment? WebPageJSONLD { get; set; }
        protected RenderFragment? TableJsonld { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BlogHtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", _SeoModel);
            builder.CloseComponent();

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
            // If MediaStorageUrl is missing, concatenating null gives an empty string, and the
            // background URL becomes the bare path "/img/Application/...".
            builder.AddAttribute(7, "style", "background-image: url('" + _config!["MediaStorageUrl"] + "/img/Application/jalritor-fans-videos.jpg')");
            builder.AddMarkupContent(8, "<span class=\"mask bg-gradient-dark\"></span>");
            // Added as raw markup, so the HTML is not encoded; that is why the ampersand is
            // written as the entity &amp;.
            builder.AddMarkupContent(9, "<div class=\"container\"><div class=\"row\"><div class=\"col-lg-8 mx-auto text-white text-center\">"
                + "<h1 class=\"text-white font-weight-bolder display-6\">Our fan videos to increase website traffic</h1>"
                + "<h2 class=\"p lead text-white\">Jalritor.com's fan &amp; followers videos were indeed highly recommended generating page traffic.</h2>"
                + "</div></div></div>");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "row");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-12 text-center pb-3 pt-3");
            builder.OpenComponent<DisplayResponsiveAds>(14);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(15, "section");
            builder.AddAttribute(16, "class", "pb-0");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "container");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "row");

            // A null or empty list skips the loop, leaving the container row open and empty but
            // still closed correctly below.
            if (_VideoResourseList != null && _VideoResourseList.Count > 0)
            {
                // Zero-based index of the current card, used only to decide where the vertical ad
                // cells go.
                int position = 0;
                foreach (VideoResourseModel video in _VideoResourseList)
                {
                    builder.OpenElement(21, "div");
                    builder.AddAttribute(22, "class", "col-lg-4 col-md-6 pt-5");
                    builder.OpenElement(23, "div");
                    builder.AddAttribute(24, "class", "card");

                    // The thumbnail and header are wrapped in one anchor that points at URL1,
                    // while the button further down navigates to URL2.
                    builder.OpenElement(25, "a");
                    builder.AddAttribute(26, "href", video.URL1);
                    builder.AddAttribute(27, "title", video.Title1);
                    builder.OpenElement(28, "img");
                    builder.AddAttribute(29, "class", "card-img-top");
                    builder.AddAttribute(30, "loading", "eager");
                    builder.AddAttribute(31, "title", video.ThumbnailUrlTitle);
                    builder.AddAttribute(32, "alt", video.ThumbnailAlt);
                    builder.AddAttribute(33, "src", video.ThumbnailUrl);
                    builder.CloseElement();
                    builder.OpenElement(34, "p");
                    builder.AddAttribute(35, "class", "lead font-weight-bold h3 p-4 pb-0 mb-0");
                    builder.AddContent(36, video.Header);
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(37, "div");
                    builder.AddAttribute(38, "class", "card-body");
                    builder.OpenElement(39, "p");
                    builder.AddAttribute(40, "class", "opacity-10");
                    builder.AddContent(41, video.Description);
                    builder.CloseElement();
                    builder.OpenElement(42, "div");
                    builder.AddAttribute(43, "class", "row");
                    builder.OpenElement(44, "div");
                    builder.AddAttribute(45, "class", "col-12 text-center");
                    builder.OpenElement(46, "button");
                    builder.AddAttribute(47, "type", "button");
                    builder.AddAttribute(48, "class", "btn btn-outline-primary btn-sm mt-3 ps-6 pe-6");
                    builder.AddAttribute(49, "title", video.Title2);
                    // Each foreach iteration has its own video variable, so every button's lambda
                    // captures its own card and navigates to that card's URL2. Without forceLoad,
                    // the navigation stays inside the app.
                    builder.AddAttribute(50, "onclick", EventCallback.Factory.Create(this, () => _navManager!.NavigateTo(video.URL2)));
                    builder.AddMarkupContent(51, "Read More");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.CloseElement();
                    builder.CloseElement();

                    // Inserts an ad cell after the cards at indexes 1, 2, 5 and 6, that is, after
                    // the 2nd, 3rd, 6th and 7th cards. For 8 videos the row gets 12 cells; for 4
                    // videos it gets 6.
                    if (position == 1 || position == 2 || position == 5 || position == 6)
                    {
                        builder.OpenElement(52, "div");
                        builder.AddAttribute(53, "class", "col-lg-4 col-md-6 pt-5 text-center");
                        builder.OpenComponent<DisplayVerticalResponsiveAds>(54);
                        builder.CloseComponent();
                        builder.CloseElement();
                    }

                    position++;
                }
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The JSON-LD fragments and SEO fields are set before the only await, so the first render
        /// already carries them.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Webpage JSON

            WebPageJsonldRM webPageJsonldRM = new();
            webPageJsonldRM.Name = "Sign up for free website traffic";
            webPageJsonldRM.Description = "Traffic Exchange For Free! Super simple, easy, fast. just click button to start! it increase your visitors, rankings.";
            webPageJsonldRM.Publisher.Name = "JalriTor.com — Drive Traffic to Your Website, Blogs, And Videos";

            // Serialized once here and captured by the fragment lambda, so later re-renders reuse
            // the same string without serializing again.
            string WebPageJsonldRMString = JsonSerializer.Serialize(webPageJsonldRM);
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(2, "type", "application/ld+json");
                builder.AddContent(3, WebPageJsonldRMString);
                builder.CloseElement();
            };

            TableJsonldRM tableJsonldRM = new ();
            tableJsonldRM.About = "List of videos from our fans and followers";

            string tableJsonldRMString = JsonSerializer.Serialize(tableJsonldRM);
            TableJsonld = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(2, "type", "application/ld+json");
                builder.AddContent(3, tableJsonldRMString);
                builder.CloseElement();
            };


            // The null-forgiving operator only silences the compiler; if the key is missing,
            // AppURL becomes null and the canonical URL is just the slug.
            AppURL = _config!["AppUrl"]!;

            _SeoModel.Title = "Our followers videos for you to drive traffic to your page";
            _SeoModel.Description = "We encourage you to check out and enjoy our fan videos on YouTube and other media platforms to boost traffic to your blog posts.";
            _SeoModel.CanonicalURL = AppURL + "jalritor-fans-videos";

            _SeoModel.SiteName = "JalriTor.com is an Google AdSense safe guaranteed website traffic service";
            _SeoModel.OgType = "article";
            // Uses the TitleImages folder, unlike the header background, which uses Application;
            // the height and width below describe this image.
            _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/jalritor-fans-videos.jpg";
            _SeoModel.OgImageType = "image/jpeg";
            _SeoModel.OgImageHeight = "932";
            _SeoModel.OgImageWidth = "1130"; //1130 X 932
            _SeoModel.OgImageURLAlt = "Jalritor videos from YouTube and other sources";

            _SeoModel.CreatedDate = DateTime.Parse("2022-05-4T15:33:36");

            _SeoModel.Tags.Add("Jalritor Videos");
            _SeoModel.Tags.Add("Jalritor YouTube");
            _SeoModel.Tags.Add("Jalritor platform videos");

            // Awaited after all the static setup, so a slow or failing call delays only the video
            // list and the error redirect, not the head data.
            HttpResponseMessage responseVideoResourse = await _media_API_Client!.GetRequestAsync("Media", "GetAllVideoFans","");

            if (responseVideoResourse.IsSuccessStatusCode)
            {
                // Uses default JsonSerializer options, so property names are matched
                // case-sensitively and JSON names must match the model's names exactly. When the
                // method completes, Blazor re-renders and the grid appears.
                _VideoResourseList = JsonSerializer.Deserialize<List<VideoResourseModel>>(await responseVideoResourse.Content.ReadAsStringAsync());
            }
            else if (!responseVideoResourse.IsSuccessStatusCode)
            {
                // On a non-success status the list keeps its empty initial value, and the user is
                // sent to the error route within the app.
                _navManager!.NavigateTo("/erroroccurred", forceLoad: false);
            }
        }
    }
}
