using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using System.Text.Json;
using static Microsoft.AspNetCore.Components.Web.RenderMode;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth
{
    /// <summary>
    /// Page for an expired verification link. It offers a resend with the same countdown as the
    /// verification-pending page.
    /// </summary>
    public class VerificationCodeExpiredBase : ComponentBase, IDisposable
    {
        [Inject] protected NavigationManager _navManager { get; set; }
        [Inject] protected IJSRuntime _jsRuntime { get; set; }
        [Inject] protected IConfiguration _config { get; set; }

        [Inject] protected UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
        [Inject] protected ReturnStatusResourseModel ReturnStatusRM { get; set; }

        /// <summary>
        /// This instance's own timer, replaced on each StartTimer call and released by Dispose.
        /// </summary>
        protected System.Timers.Timer ResendEmailTimer;
        protected string ResendEmailButtonClass = "btn bg-gradient-warning";
        protected bool ResendEmailDisabled = false;

        protected int secondsCounter;

        public void StartTimer()
        {
            ResendEmailDisabled = true;
            ResendEmailButtonClass = "btn btn-outline-warning";

            // Same setting as the verification-pending page. A missing value becomes 0, so the
            // button re-enables on the first tick.
            secondsCounter = Convert.ToInt32(_config["Auth:MintumAnuppumNeram_Vinatikal"]);

            ResendEmailTimer?.Dispose();
            ResendEmailTimer = new System.Timers.Timer(1000);
            ResendEmailTimer.Elapsed += CountDownTimer;
            ResendEmailTimer.Enabled = true;
        }

        public void CountDownTimer(Object source, System.Timers.ElapsedEventArgs e)
        {

            if (secondsCounter > 0)
            {
                secondsCounter--;
            }
            else
            {
                ((System.Timers.Timer)source).Enabled = false;
                ResendEmailButtonClass = "btn bg-gradient-warning";
                ResendEmailDisabled = false;
            }
            // The re-render goes through InvokeAsync because Elapsed is raised outside the
            // renderer's dispatcher.
            InvokeAsync(StateHasChanged);
        }

        public void Dispose() => ResendEmailTimer?.Dispose();


        /// <summary>
        /// This method works when submit button is clicked with valid credentials. 
        /// Server-side validation part
        /// </summary>
        /// <returns></returns>
        protected async Task OnResendVerificationEmail()
        {
            string queryString = $"&resendVerificationId=" + ReturnStatusRM.Code;

            // Prepare Web API endpoint to access
            var response = await _userAuth_CoreAPI_Client.GetRequestAsync("UserAuth", "ResendVerifyUserEmailAddress", queryString);

            // Only the 400 and success answers carry the popup's text, so only they are parsed;
            // any other status, whatever its body, goes on to the error page and the countdown.
            var content = await response.Content.ReadAsStringAsync();
            var contentResult = response.StatusCode == System.Net.HttpStatusCode.BadRequest || response.IsSuccessStatusCode
                ? JsonSerializer.Deserialize<ReturnStatusResourseModel>(content)
                : null;

            // Verifying Response
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", contentResult.Status, contentResult.Title, contentResult.Message);
            }

            // Verifying Response
            else if (response.IsSuccessStatusCode)
            {
                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", contentResult.Status, contentResult.Title, contentResult.Message);
            }
            else
            {
                _navManager.NavigateTo("/erroroccurred", forceLoad: false);
            }

            StartTimer();
        }
    }
}
