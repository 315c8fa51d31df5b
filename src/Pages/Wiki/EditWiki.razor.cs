/*
 * Loads one wiki record by its id when the component starts, passes its nine content JSON fields
 * to a JavaScript editor and fills the page metadata and example image paths from the record's
 * URL. SaveWiki posts the same bound model back as JSON, so what it sends is whatever the load and
 * later edits left there. Unauthorized responses lead to an access-denied page and other failures
 * to an error page.
 */
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Media;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Net;
using System.Text;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Wiki
{
    public partial class EditWiki
    {

        [Parameter]
        public string WikiId { get; set; }

        [Inject] private Media_API_Client _media_API_Client { get; set; }
        [Inject] private NavigationManager _navManager { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        [Inject] private IConfiguration _config { get; set; }

        public SeoModel _SeoModel = new SeoModel();
        /// <summary>
        /// Starts as an empty instance so the form can bind before the load finishes, and stays
        /// empty if the load fails.
        /// </summary>
        public WikiResourseModel _WikiResourseModel = new WikiResourseModel();
        public string AppURL = string.Empty;
        public string WikiMainImageExmpl = string.Empty;
        public string ThumbnailUrlExmpl = string.Empty;
        protected async Task SaveWiki()
        {
            StateHasChanged();
            // The whole model is serialized, including fields the editor never changes.
            var content = new StringContent(JsonSerializer.Serialize(_WikiResourseModel), Encoding.UTF8, "application/json");
            var response = await _media_API_Client.PostRequestAsync("Media", "SaveWikiDetails", content);
            // A refused edit shows the server's reason and keeps the form; other failures are
            // handled as a failed load is.
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                // The popup receives the body's Status, Title and Message in that order.
                var result = JsonSerializer.Deserialize<ReturnStatusResourseModel>(await response.Content.ReadAsStringAsync());
                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", result.Status, result.Title, result.Message);
            }
            else if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                // forceLoad and replace are both false, so navigation stays in the client app and
                // adds a history entry.
                _navManager.NavigateTo("/accessdenied", false, false);
            }
            else if (!response.IsSuccessStatusCode)
            {
                // A successful save matches no branch, so no message or navigation follows and the
                // page stays as it is.
                _navManager.NavigateTo("/erroroccurred", false, false);
            }

        }
        protected override async Task OnInitializedAsync()
        {
            AppURL = _config["AppUrl"];

            // WikiId is appended to the query text as is.
            HttpResponseMessage response = await _media_API_Client.GetRequestAsync("Media", "GetWikiDetails", "&wikiId=" + WikiId);

            if (response.IsSuccessStatusCode)
            {
                _WikiResourseModel = JsonSerializer.Deserialize<WikiResourseModel>(await response.Content.ReadAsStringAsync());
                // The editor can only be set up after the record is deserialized, because it takes
                // the WC1 to WC9 fields in order.
                await _jsRuntime.InvokeVoidAsync("blogController.setupWikiEditorJs", _WikiResourseModel.WC1Json, _WikiResourseModel.WC2Json, _WikiResourseModel.WC3Json, _WikiResourseModel.WC4Json, _WikiResourseModel.WC5Json, _WikiResourseModel.WC6Json, _WikiResourseModel.WC7Json, _WikiResourseModel.WC8Json, _WikiResourseModel.WC9Json);

                _SeoModel.Title = _WikiResourseModel.Title;
                _SeoModel.Description = _WikiResourseModel.Description;
                // Plain concatenation adds no slash: an AppUrl ending in "/site/" and a URL of
                // "intro" give ".../site/intro".
                _SeoModel.CanonicalURL = AppURL + _WikiResourseModel.URL;
                // The URL "intro" gives "intro.png" here and "intro-og.jpg" on the next line.
                WikiMainImageExmpl = "https://pages.jalritor.example/assets/img/Wiki/" + _WikiResourseModel.URL + ".png";
                ThumbnailUrlExmpl = "https://pages.jalritor.example/assets/img/Wiki/" + _WikiResourseModel.URL + "-og.jpg";
                _SeoModel.SiteName = "JalriTor.com, best free traffic exchange site";
                _SeoModel.OgType = "website";
                // The OG image is a fixed banner, not one of the wiki's own images.
                _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/JalriTor_SignUp_Banner.jpg";
                _SeoModel.OgImageType = "image/jpeg";
                _SeoModel.OgImageHeight = "660";
                _SeoModel.OgImageWidth = "934";
                _SeoModel.OgImageURLAlt = "Sign Up page banner for JalriTor.com";
            }
            else if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                _navManager.NavigateTo("/accessdenied", false, false);
            }
            else if (!response.IsSuccessStatusCode)
            {
                // Any other failed status ends up here.
                _navManager.NavigateTo("/erroroccurred", false, false);
            }
        }

    }
}
