/*
 * Checks a sign-up email verification link by sending the verification id from the URL to the
 * UserAuth API as soon as the page initializes, then acts on the HTTP status. The page renders
 * only an HtmlHead with a noindex SEO model. The visible result is either a popup on 409 or
 * navigation elsewhere. Before a redirect on 400 or success, the API's status is copied into the
 * injected ReturnStatusResourseModel.
 */
#nullable disable
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using BlazorWebApp.Core;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Text.Json;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Forms;
using static System.Net.WebRequestMethods;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth.SignUpVerfication
{
    /// <summary>
    /// On the route without an id, VerificationId stays null, and null concatenates as an empty
    /// value in the query string.
    /// </summary>
    [Route("/verifyuseremailaddress")]
    [Route("/verifyuseremailaddress/{verificationId}")]
    public class VerifyUserEmailAddress : ComponentBase
    {
        public SeoModel VerifyUserEmailAddressSeoModel = new SeoModel();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HtmlHead>(0);
            builder.AddAttribute(1, "SeoModelData", VerifyUserEmailAddressSeoModel);
            builder.CloseComponent();
        }

        /// <summary>
        /// The SEO fields are set before the first await, so the first render of HtmlHead already
        /// carries them.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            VerifyUserEmailAddressSeoModel.Title = "Jalritor : Sign Up Verify User Email Address";
            VerifyUserEmailAddressSeoModel.Description = "Jalritor : Sign Up Verify User Email Address";
            VerifyUserEmailAddressSeoModel.AllowRobots = false;
            await VerifyUserEmailAddressAsync();
        }

        /// <summary>
        /// The body is deserialized for every status before any check. A 409 only shows a popup.
        /// The 401 check is a separate if, and the 400 and success checks form a third chain. The
        /// statuses are distinct, so at most one branch runs.
        /// </summary>
        protected async Task VerifyUserEmailAddressAsync()
        {
            var queryString = "&verificationId=" + VerificationId;
            var response = await _userAuth_CoreAPI_Client.GetRequestAsync("UserAuth", nameof(VerifyUserEmailAddress), queryString);
            var jsonRes = await response.Content.ReadAsStringAsync();
            var returnStatusRM = JsonSerializer.Deserialize<ReturnStatusResourseModel>(jsonRes);
            if (response.StatusCode == HttpStatusCode.Conflict)
            {
                await _jsRuntime.InvokeVoidAsync(
                    "sharedController.showSweetAlertPopup",
                    returnStatusRM.Status,
                    returnStatusRM.Title,
                    returnStatusRM.Message);
            }
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                _navManager.NavigateTo("/invalidverification");
            }
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                // Copied field by field so the next page can read the result from the injected
                // instance.
                ReturnStatusRM.Status = returnStatusRM.Status;
                ReturnStatusRM.Title = returnStatusRM.Title;
                ReturnStatusRM.Message = returnStatusRM.Message;
                ReturnStatusRM.Code = returnStatusRM.Code;
                _navManager.NavigateTo("/verificationcodeexpired");
            }
            else if (response.IsSuccessStatusCode)
            {
                ReturnStatusRM.Status = returnStatusRM.Status;
                ReturnStatusRM.Title = returnStatusRM.Title;
                ReturnStatusRM.Message = returnStatusRM.Message;
                ReturnStatusRM.Code = returnStatusRM.Code;
                _navManager.NavigateTo("/userverified");
            }
        }


        [Parameter]
        public string VerificationId { get; set; }

        [Inject]
        private ReturnStatusResourseModel ReturnStatusRM { get; set; } = null!;

        [Inject]
        private NavigationManager _navManager { get; set; } = null!;
        [Inject]
        UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }


        [Inject]
        private IConfiguration _config { get; set; }
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
    }
}
