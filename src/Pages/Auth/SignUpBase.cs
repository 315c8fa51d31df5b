/*
 * Submits the sign-up form. It reads the analytics cookies and any referral ID kept in browser
 * local storage, then posts the bound SignUpUserResourseModel to the UserAuth SignUpUser endpoint
 * with the submit button disabled, and branches on the status. A 400 shows the server's popup. A
 * success copies the returned status into the injected ReturnStatusRM and moves to the
 * verification-pending page, which reads it. A 426 goes to the update page and any other failure
 * to the error page. Analytics and Clarity events are sent on every branch except the 426 one.
 */
using Blazor.Analytics;
using Blazored.FluentValidation;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using System.Text.Json;
using static Microsoft.AspNetCore.Components.Web.RenderMode;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using System.Text;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth
{
    public class SignUpBase : ComponentBase
    {

        [Inject] protected IJSRuntime _jsRuntime { get; set; }
        [Inject] protected NavigationManager _navManager { get; set; }
        [Inject] protected IConfiguration _config { get; set; }
        [Inject] protected IAnalytics _analytics { get; set; }
        [Inject] public ReturnStatusResourseModel ReturnStatusRM { get; set; }
        [Inject] protected UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
        /// <summary>
        /// Model binding in .NET Blazor page
        /// </summary>
        protected SignUpUserResourseModel SignUpUserRM = new SignUpUserResourseModel();
        /// <summary>
        /// Cleared at the start of each submission; nothing else in this class assigns it.
        /// </summary>
        protected string CaptchaValidateMessage = string.Empty;

        /// <summary>
        /// This method works when submit button is clicked with valid credentials. 
        /// Server-side validation part
        /// </summary>
        /// <returns></returns>
        protected async Task SubmitSignUpUser()
        {

            CaptchaValidateMessage = string.Empty;

            //--- Read cookie from the client device
            var countryName = await _jsRuntime.InvokeAsync<string>("sharedController.readCookie", "CountryName");
            // The cookies are read before the request so their values are ready for the analytics
            // label in whichever branch runs.
            var ip = await _jsRuntime.InvokeAsync<string>("sharedController.readCookie", "IpAddress");

            await _jsRuntime.InvokeVoidAsync("sharedController.disableByID", "submitSignUp");

            //---Start Checking whether local storage has ReferralID or not

            var storedReferralId = await _jsRuntime.InvokeAsync<string>("localStorage.getItem", "ParinturaiKuriyitu");

            if (storedReferralId != null)
            {
                SignUpUserRM.ReferralId = storedReferralId;
            }

            //---Finish Checking whether local storage has ReferralID or not

            // Prepare Web API endpoint to access
            var requestContent = new StringContent(JsonSerializer.Serialize(SignUpUserRM), Encoding.UTF8, "application/json");
            // Posts the model, including any referral ID copied in above, as JSON to the
            // SignUpUser action.
            var response = await _userAuth_CoreAPI_Client.PostRequestAsync("UserAuth", "SignUpUser", requestContent);

            // Re-enabled before the status is examined, so the user can retry after a 400 without
            // reloading.
            await _jsRuntime.InvokeVoidAsync("sharedController.enableByID", "submitSignUp");

            ReturnStatusResourseModel returnStatusRM;

            // Verifying Response
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                var content = await response.Content.ReadAsStringAsync();
                // The 400 body supplies the popup's Status, Title and Message, and its Title also
                // labels the analytics event.
                returnStatusRM = JsonSerializer.Deserialize<ReturnStatusResourseModel>(content);

                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", returnStatusRM.Status, returnStatusRM.Title, returnStatusRM.Message);
                await _analytics.TrackEvent("signup", new { category = "signupbtn", label = countryName + " - " + ip + " - " + returnStatusRM.Title });
                //--- Setting Clarity
                await _jsRuntime.InvokeVoidAsync("sharedController.setClarity", "signup", returnStatusRM.Title);


            }

            // Verifying Response
            else if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();

                // Deserializes the Response message into the return status model class
                returnStatusRM = JsonSerializer.Deserialize<ReturnStatusResourseModel>(content);

                // All four fields are copied into the injected instance rather than replacing it,
                // because the pending page reads ReturnStatusRM's Code when the user asks for the
                // email again.
                this.ReturnStatusRM.Status = returnStatusRM.Status;
                this.ReturnStatusRM.Title = returnStatusRM.Title;
                this.ReturnStatusRM.Message = returnStatusRM.Message;
                this.ReturnStatusRM.Code = returnStatusRM.Code;



                // Reads the Title from the injected copy, which holds the same value as the local
                // result at this point.
                await _analytics.TrackEvent("signup", new { category = "signupbtn", label = countryName + " - " + ip + " - " + this.ReturnStatusRM.Title });
                //--- Setting Clarity
                await _jsRuntime.InvokeVoidAsync("sharedController.setClarity", "signup", returnStatusRM.Title);

                // Navigation comes last, after both tracking calls have completed.
                _navManager.NavigateTo("/signupverificationpending", forceLoad: false);

            }

            // Verifying Response
            else if (response.StatusCode == System.Net.HttpStatusCode.UpgradeRequired)
            {
                // A 426 only redirects to the update page, with no popup or tracking.
                _navManager.NavigateTo("/updaterequired", forceLoad: false);
            }

            // Verifying Response
            else if (!response.IsSuccessStatusCode)
            {
                // Any remaining failure status, for example 500, is logged without cookie data
                // before the user is sent to /erroroccurred.
                await _analytics.TrackEvent("signup", new { category = "signupbtn", label = "erroroccurred" });
                //--- Setting Clarity

                await _jsRuntime.InvokeVoidAsync("sharedController.setClarity", "signup", "erroroccurred");

                _navManager.NavigateTo("/erroroccurred", forceLoad: false);

            }


        }

    }
}
