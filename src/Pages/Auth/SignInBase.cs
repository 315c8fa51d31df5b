/*
 * Handles the sign-in form submission. It reads the country and IP cookies for analytics labels,
 * then disables the submit button while the bound credentials are posted to the UserAuth
 * SignInUser endpoint. After re-enabling the button it branches on the HTTP status. A success
 * stores the returned token through TokenAuthStateProvider, notifies the page script and moves to
 * the dashboard. A 401 or 400 shows the server's message, except one specific 400 title, which
 * copies the status into the injected ReturnStatusRM for the verification-pending page. Every
 * branch except the 426 one records an analytics event and a Clarity tag.
 */
using Blazor.Analytics;
using Blazored.FluentValidation;
using FluentValidation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using static Microsoft.AspNetCore.Components.Web.RenderMode;
using System.Text;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth
{
    public class SignInBase : ComponentBase
    {
        [Inject] protected IJSRuntime _jsRuntime { get; set; }
        [Inject] protected NavigationManager _navManager { get; set; }
        [Inject] protected IAnalytics _analytics { get; set; }
        /// <summary>
        /// The page at /signupverificationpendingsignin reads ReturnStatusRM's Code to resend the
        /// email. It sees the values copied here only if the registration gives both pages the same
        /// instance.
        /// </summary>
        [Inject] public ReturnStatusResourseModel ReturnStatusRM { get; set; }
        [Inject] protected UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
        /// <summary>
        /// Receives the token and its expiry after a successful sign-in.
        /// </summary>
        [Inject] protected TokenAuthStateProvider _authStateProvider { get; set; }

        /// <summary>
        /// Model binding in .NET Blazor page
        /// </summary>
        protected SignInUserResourseModel SignInUserRM = new SignInUserResourseModel();


        /// <summary>
        /// This method works when submit button is clicked with valid credentials. 
        /// Server-side validation part
        /// </summary>
        /// <returns></returns>
        protected async Task SubmitSignInUser()
        {
            // Read cookie from the client device
            var countryName = await _jsRuntime.InvokeAsync<string>("sharedController.readCookie", "CountryName");
            // Both cookie values only feed analytics labels; a null result concatenates as an
            // empty string.
            var ip = await _jsRuntime.InvokeAsync<string>("sharedController.readCookie", "IpAddress");

            // The button stays disabled during the request so the form can't be posted twice. It
            // is re-enabled as soon as the response arrives, before any branch runs.
            await _jsRuntime.InvokeVoidAsync("sharedController.disableByID", "submitSignIn");

            // Prepare Web API endpoint to access
            var requestContent = new StringContent(JsonSerializer.Serialize(SignInUserRM), Encoding.UTF8, "application/json");
            // The whole bound model is serialized to JSON and posted to the SignInUser action of
            // the UserAuth controller through the client wrapper.
            var response = await _userAuth_CoreAPI_Client.PostRequestAsync("UserAuth", "SignInUser", requestContent);

            await _jsRuntime.InvokeVoidAsync("sharedController.enableByID", "submitSignIn");

            ReturnStatusResourseModel returnStatusRM;

            // Each status takes one branch of this chain, so a 401 is recorded once.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                // The 401 body is read as a ReturnStatusResourseModel whose Status, Title and
                // Message fill the popup and the analytics label.
                returnStatusRM = JsonSerializer.Deserialize<ReturnStatusResourseModel>(await response.Content.ReadAsStringAsync());

                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", returnStatusRM.Status, returnStatusRM.Title, returnStatusRM.Message);
                
                await _analytics.TrackEvent("signin", new { category = "signinbtn", label = countryName + " - " + ip + " - " + returnStatusRM.Title });
                //--- Setting Clarity

                await _jsRuntime.InvokeVoidAsync("sharedController.setClarity", "signin", returnStatusRM.Title);
            }

            else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                var content = await response.Content.ReadAsStringAsync();
                // A 400 body has the same shape, and its Title decides the branch further down.
                returnStatusRM = JsonSerializer.Deserialize<ReturnStatusResourseModel>(content);

                await _analytics.TrackEvent("signin", new { category = "signinbtn", label = countryName + " - " + ip + " - " + returnStatusRM.Title });

                 //--- Setting Clarity
                await _jsRuntime.InvokeVoidAsync("sharedController.setClarity", "signin", returnStatusRM.Title);


                // An exact match on the server's title chooses between the pending-verification
                // page and a plain popup. Any change to that wording on the server sends
                // unverified users to the popup instead.
                if (returnStatusRM.Title == "Your Email Address is not verified")
                {
                    //Setting ReturnStatusRM for the next page

                    this.ReturnStatusRM.Status = returnStatusRM.Status;
                    this.ReturnStatusRM.Title = returnStatusRM.Title;
                    this.ReturnStatusRM.Message = returnStatusRM.Message;
                    this.ReturnStatusRM.Code = returnStatusRM.Code;

                    // Navigation follows the copy of all four fields, so the next page finds Code
                    // filled.
                    _navManager.NavigateTo("/signupverificationpendingsignin", forceLoad: false);
                }
                else
                {
                    await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", returnStatusRM.Status, returnStatusRM.Title, returnStatusRM.Message);
                }


            }


            // Verifying Response
            else if (response.IsSuccessStatusCode)
            {

                var content = await response.Content.ReadAsStringAsync();
                // The success body is an AuthTokenResourceModel. Its token, the model itself and
                // its ExpireOn are all passed to the state provider before anything else happens.
                var AuthTokenResourceModelResult = JsonSerializer.Deserialize<AuthTokenResourceModel>(content);

                // Creating UI Session for Authentication
                await _authStateProvider.SetTokenAsync(AuthTokenResourceModelResult.AuthToken, AuthTokenResourceModelResult, AuthTokenResourceModelResult.ExpireOn);

                //Called to update the Auth state in the Client
                await _jsRuntime.InvokeVoidAsync("authController.onSignInSuccess");
                //--- Setting Clarity

                await _analytics.TrackEvent("signin", new { category = "signinbtn", label = countryName + " - " + ip + " - Success" });
                // The success label uses the fixed text "Success" in place of a server title.
                await _jsRuntime.InvokeVoidAsync("sharedController.setClarity", "signin", "Success");

                // Navigating to Dashboad
                _navManager.NavigateTo("dashboard", forceLoad: false);
            }

            // Verifying Response
            else if (response.StatusCode == System.Net.HttpStatusCode.UpgradeRequired)
            {
                // 426 is not a success code, so testing it after IsSuccessStatusCode still reaches
                // it. This branch only navigates and records no analytics.
                _navManager.NavigateTo("/updaterequired", forceLoad: false);
            }

            // Verifying Response
            else if (!response.IsSuccessStatusCode)
            {
                // Every status not matched above, for example 404 or 500, ends here. The label
                // carries no cookie data, and the user stays on the form with no popup.
                await _analytics.TrackEvent("signin", new { category = "signinbtn", label = "erroroccurred" });
                //--- Setting Clarity

                await _jsRuntime.InvokeVoidAsync("sharedController.setClarity", "signin", "erroroccurred");
            }


        }

    }
}
