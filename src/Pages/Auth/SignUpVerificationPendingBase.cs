/*
 * Drives the resend-verification-email button on the verification-pending page.
 * OnResendVerificationEmail sends the Code held in the injected ReturnStatusRM to the
 * ResendVerifyUserEmailAddress endpoint, shows the server's popup or moves to the error page, and
 * then starts the countdown whatever the status. StartTimer disables the button and starts a
 * one-second System.Timers.Timer. Each CountDownTimer tick decrements secondsCounter, and once it
 * reaches zero the tick stops the timer and re-enables the button. Because ticks run off the
 * renderer's thread, each one requests a re-render through InvokeAsync, and Dispose releases the
 * current timer.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using System.Text.Json;
using static Microsoft.AspNetCore.Components.Web.RenderMode;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth
{
    public class SignUpVerificationPendingBase : ComponentBase, IDisposable
    {
        [Inject] protected IJSRuntime _jsRuntime { get; set; }
        [Inject] protected NavigationManager _navManager { get; set; }
        [Inject] protected IConfiguration _config { get; set; }

        [Inject] protected UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
        /// <summary>
        /// Its Code, filled in by the sign-up or sign-in page before navigating here, identifies
        /// the user in the resend request.
        /// </summary>
        [Inject] protected ReturnStatusResourseModel ReturnStatusRM { get; set; }

        /// <summary>
        /// This instance's own timer: each StartTimer call replaces it, and Dispose releases it.
        /// </summary>
        protected System.Timers.Timer ResendEmailTimer;
        /// <summary>
        /// Uses the filled style while the button is usable. StartTimer switches it to the outline
        /// style, and the end of the countdown switches it back.
        /// </summary>
        protected string ResendEmailButtonClass = "btn bg-gradient-warning";

        protected bool ResendEmailDisabled = false;

        /// <summary>
        /// Seconds left before a resend is allowed. Starting at 3, the ticks go 3→2, 2→1, 1→0, and
        /// the fourth tick sees 0 and re-enables the button, about four seconds after the start.
        /// </summary>
        protected int secondsCounter;

        public void StartTimer()
        {
            ResendEmailDisabled = true;
            ResendEmailButtonClass = "btn btn-outline-warning";

            // A missing setting gives null, which Convert.ToInt32 turns into 0, so the button
            // re-enables on the first tick; a non-numeric value throws FormatException.
            secondsCounter = Convert.ToInt32(_config["Auth:MintumAnuppumNeram_Vinatikal"]);

            // The previous timer is disposed before a new one is created, so repeated resends
            // leave no older timer ticking on this component.
            ResendEmailTimer?.Dispose();
            ResendEmailTimer = new System.Timers.Timer(1000);
            ResendEmailTimer.Elapsed += CountDownTimer;
            ResendEmailTimer.Enabled = true;
        }
        /// <summary>
        /// Works like the parameterless overload, except that the count comes from the caller
        /// instead of configuration.
        /// </summary>
        public void StartTimer(int customSeconds)
        {
            ResendEmailDisabled = true;
            ResendEmailButtonClass = "btn btn-outline-warning";

            secondsCounter = customSeconds;

            ResendEmailTimer?.Dispose();
            ResendEmailTimer = new System.Timers.Timer(1000);
            ResendEmailTimer.Elapsed += CountDownTimer;
            ResendEmailTimer.Enabled = true;
        }

        /// <summary>
        /// Raised on a thread-pool thread by System.Timers.Timer; source is the timer that fired.
        /// </summary>
        public void CountDownTimer(Object source, System.Timers.ElapsedEventArgs e)
        {

            if (secondsCounter > 0)
            {
                secondsCounter--;
            }
            else
            {
                ((System.Timers.Timer)source).Enabled = false;
                // The timer is stopped through source, so the one that actually ticked is the one
                // disabled.
                ResendEmailDisabled = false;
                ResendEmailButtonClass = "btn bg-gradient-warning";
            }
            // StateHasChanged must run on the component's dispatcher, so it is marshalled through
            // InvokeAsync; the returned task is not awaited.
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
            // Appends the Code after a leading '&'; a null or empty Code still sends the parameter
            // name with no value.
            string queryString = $"&resendVerificationId=" + ReturnStatusRM.Code;

            // Prepare Web API endpoint to access
            var response = await _userAuth_CoreAPI_Client.GetRequestAsync("UserAuth", "ResendVerifyUserEmailAddress", queryString);

            var content = await response.Content.ReadAsStringAsync();
            // Only the 400 and success answers carry the popup's text, so only they are parsed;
            // any other status, whatever its body, reaches its branch below and the countdown.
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

            // Verifying Response
            else if (response.StatusCode == System.Net.HttpStatusCode.UpgradeRequired)
            {
            }

            // Verifying Response
            else if (!response.IsSuccessStatusCode)
            {
                // Reached by every failure status other than 400 and 426; the countdown below
                // still starts after this call.
                _navManager.NavigateTo("/erroroccurred", forceLoad: false);

            }

            // Runs after every outcome, including the error navigation, so the button is locked
            // for the configured interval even when the request failed.
            StartTimer();
        }
    }
}
