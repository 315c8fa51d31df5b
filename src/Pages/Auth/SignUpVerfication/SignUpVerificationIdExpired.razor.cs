/*
 * Renders the page shown when a sign-up email verification id has expired. The page has a resend
 * button guarded by a countdown and a link back to the app root. OnInitializedAsync fills the SEO
 * model and app URL from configuration and starts the countdown, so the button starts disabled. A
 * System.Timers.Timer ticks once a second through CountDownTimer, which lowers secondsCounter and,
 * at zero, stops itself and re-enables the button; BuildRenderTree reads ResendEmailDisabled,
 * ResendEmailButtonClass and secondsCounter on each render. A click runs
 * OnResendVerificationEmail, which asks the auth API to resend, shows a popup or moves to the
 * error page, then restarts the countdown.
 */
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Net;
using System.Text.Json;
namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth.SignUpVerfication
{
    /// <summary>
    /// Both routes map to this page; without the segment, VerificationId stays null and the resend
    /// falls back to the injected ReturnStatusRM's Code.
    /// </summary>
    [Route("/signUpVerificationIdExpired")]
    [Route("/signUpVerificationIdExpired/{verificationId}")]
    public class SignUpVerificationIdExpired : ComponentBase, IDisposable
    {
        /// <summary>
        /// Passed to HtmlHead on each render; its fields are set in OnInitializedAsync, which runs
        /// before the first render.
        /// </summary>
        public SeoModel SignUpVerificationIdExpiredSeoModel = new SeoModel();
        [Inject] private ReturnStatusResourseModel ReturnStatusRM { get; set; } = default!;
        [Inject] private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; } = default!;

        [Inject] IConfiguration _config { get; set; } = default!;
        [Inject] IJSRuntime _jsRuntime { get; set; } = default!;
        [Inject] NavigationManager _navManager { get; set; } = default!;

        [Parameter]
        public string VerificationId { get; set; } = default!;

        /// <summary>
        /// Set from the "AppUrl" configuration key in OnInitializedAsync and used as the Go home
        /// link's target.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// The sequence numbers are literal constants tied to each source position, which the
        /// renderer uses to match elements between renders, so they must stay fixed and unique.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", SignUpVerificationIdExpiredSeoModel);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\r\n\r\n");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class");
            builder.OpenElement(5, "section");
            builder.AddAttribute(6, "class", "min-vh-100 d-flex align-items-center pt-0");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "container");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "row mt-lg-0");
            builder.AddMarkupContent(11, "<div class=\"col-12 order-3 col-md-1 order-md-1 col-lg-12 order-lg-3\"></div>\r\n                <div class=\"col-12  order-3 col-md-1 order-md-3 col-lg-12 order-lg-3\"></div>\r\n\r\n                ");

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-12 col-lg-6 my-auto order-2 order-md-4 order-lg-1");
            builder.AddMarkupContent(14, "<h1 class=\"display-4 text-bolder text-gradient text-success fadeIn1 fadeInBottom mt-5 mb-3\">Ooh, Sorry!</h1>\r\n                    ");
            builder.AddMarkupContent(15, "<h3 class=\"fadeIn3 fadeInBottom opacity-8 mb-4\">Email address verification code expired!</h3>\r\n                    ");
            builder.AddMarkupContent(16, "<p class=\"lead fadeIn2 fadeInBottom\">Please click on resend verification button to verify your account again.</p>\r\n\r\n                    ");

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "col-12 mt-5");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "row");

            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "col-12 col-md-6 col-lg-12 col-xl-6 text-center");
            builder.OpenElement(23, "button");
            builder.AddAttribute(24, "type", "button");
            // When ResendEmailDisabled is false the value is null, and Blazor leaves a null-valued
            // attribute out, so the button renders enabled.
            builder.AddAttribute(25, "disabled", ResendEmailDisabled ? "disabled" : null);
            // Created with this component as receiver, so the page re-renders after the handler's
            // task completes.
            builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnResendVerificationEmail));
            builder.AddAttribute(27, "class", ResendEmailButtonClass + " btn-lg w-100 pe-5 ps-5 mb-1");
            builder.AddMarkupContent(28, "<i class=\"fa-solid fa-paper-plane me-2\"></i> Resend Email\r\n                                ");
            builder.CloseElement();
            builder.AddMarkupContent(29, "\r\n\r\n                                ");
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "mb-4");
            builder.OpenElement(32, "p");
            builder.AddAttribute(33, "class", "opacity-6 mb-4");
            // An empty display value lets the paragraph show while the countdown runs; "none"
            // hides it once the button is enabled again.
            builder.AddAttribute(34, "style", "display:" + (ResendEmailDisabled ? "" : "none"));
            builder.AddMarkupContent(35, "\r\n                                        Resend email after ");
            // Updated on each tick through the InvokeAsync(StateHasChanged) call in
            // CountDownTimer.
            builder.AddContent(36, secondsCounter);
            builder.AddMarkupContent(37, " seconds\r\n                                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(38, "\r\n                            ");

            builder.OpenElement(39, "div");
            builder.AddAttribute(40, "class", "col-12 col-md-6 col-lg-12 col-xl-6 text-center");
            builder.OpenElement(41, "a");
            builder.AddAttribute(42, "class", "btn bg-gradient-primary btn-lg w-100 mt-0");
            builder.AddAttribute(43, "role", "button");
            builder.AddAttribute(44, "href", string.Format($"{AppURL}"));
            builder.AddAttribute(45, "aria-disabled", "true");
            builder.AddMarkupContent(46, "<i class=\"fa-solid fa-house-chimney me-2\"></i>\r\n                                    Go home\r\n                                ");
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(47, "\r\n                ");

            builder.OpenElement(48, "div");
            builder.AddAttribute(49, "class", "col-12 col-md-10 col-lg-6 my-auto order-1 order-md-2 order-lg-2");
            builder.OpenElement(50, "img");
            builder.AddAttribute(51, "class", "w-100 fadeIn1 fadeInBottom");
            // The image location is the "MediaStorageUrl" setting followed by a fixed path; a
            // missing setting concatenates as empty, leaving just the path.
            builder.AddAttribute(52, "src", _config["MediaStorageUrl"] + "/img/Application/SignUpVerificationIdExpired.svg");
            builder.AddAttribute(53, "alt", "Sign Up Verification Id Expired");
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        #region CountDown Timer
        /// <summary>
        /// This instance's own timer. StartTimer replaces it on each call, and Dispose releases it
        /// when the page goes.
        /// </summary>
        protected System.Timers.Timer ResendEmailTimer = default!;
        /// <summary>
        /// Nothing is awaited, so this completes synchronously; starting the timer here means the
        /// resend button is already disabled on the first render.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            AppURL = _config["AppUrl"]!;

            SignUpVerificationIdExpiredSeoModel.Title = "Jalritor : Sign Up Verification ID Expired";
            SignUpVerificationIdExpiredSeoModel.Description = "Sign Up Email address verification process timed out ";
            SignUpVerificationIdExpiredSeoModel.AllowRobots = false;
            StartTimer();
        }
        /// <summary>
        /// These three fields are written by StartTimer and CountDownTimer and read by
        /// BuildRenderTree to draw the button state and the countdown text.
        /// </summary>
        protected bool ResendEmailDisabled = false;
        protected int secondsCounter = 0;

        protected string ResendEmailButtonClass = "btn bg-gradient-warning";
        public void StartTimer()
        {
            ResendEmailDisabled = true;
            ResendEmailButtonClass = "btn btn-outline-warning";
            // Countdown length in seconds, from configuration; Convert.ToInt32 gives 0 for a
            // missing key and throws FormatException on non-numeric text. Example: a value of 30
            // is lowered on 30 ticks, and the 31st tick, finding 0, re-enables the button about 31
            // seconds after the start.
            secondsCounter = Convert.ToInt32(_config["Auth:MintumAnuppumNeram_Vinatikal"]);

            // Disposing the previous timer first keeps a single timer ticking, so a repeated
            // resend does not lower the counter twice per second.
            ResendEmailTimer?.Dispose();
            ResendEmailTimer = new System.Timers.Timer
            {
                Interval = 1000
            };
            // Elapsed fires on a thread-pool thread every Interval, and keeps repeating (AutoReset
            // defaults to true) until the handler disables the timer.
            ResendEmailTimer.Elapsed += this.CountDownTimer;
            ResendEmailTimer.Enabled = true;
        }
        /// <summary>
        /// Each tick either counts down by one or, at zero, stops the timer that raised it and
        /// restores the enabled button style.
        /// </summary>
        public void CountDownTimer(object source, System.Timers.ElapsedEventArgs e)
        {
            if (secondsCounter > 0)
            {
                secondsCounter--;
            }
            else
            {
                ((System.Timers.Timer)source).Enabled = false;
                ResendEmailDisabled = false;
                ResendEmailButtonClass = "btn bg-gradient-warning";
            }
            // The timer thread is not the renderer's, so the render request is marshalled onto the
            // component's dispatcher through InvokeAsync.
            InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Blazor calls this when the component is removed, stopping the timer so no further ticks
        /// reach a page that is gone.
        /// </summary>
        public void Dispose() => ResendEmailTimer?.Dispose();
        #endregion
        /// <summary>
        /// The id sent is the one in the link (VerificationId), else the Code of the injected
        /// ReturnStatusRM.
        /// </summary>
        protected async Task OnResendVerificationEmail()
        {
            // The fragment starts with "&" and is handed to GetRequestAsync as its third argument.
            string RequestQS = "&resendVerificationId=" + (VerificationId ?? ReturnStatusRM.Code);

            HttpResponseMessage response = await _userAuth_CoreAPI_Client.GetRequestAsync("UserAuth", "ResendVerifyUserEmailAddress", RequestQS);

            // Only the bad request and success answers carry the popup's text, so only they are
            // parsed; any other status, whatever its body, goes to the error page and StartTimer.
            var contentResult = response.StatusCode == HttpStatusCode.BadRequest || response.IsSuccessStatusCode
                ? JsonSerializer.Deserialize<ReturnStatusResourseModel>(await response.Content.ReadAsStringAsync())
                : null;
            // Bad request and success show the same popup. Any other status goes to the error page.
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                // The popup is drawn by the page's JavaScript function
                // sharedController.showSweetAlertPopup, given the parsed Status, Title and Message
                // in that order.
                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", contentResult!.Status, contentResult.Title, contentResult.Message);
            }
            else if (response.IsSuccessStatusCode)
            {
                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", contentResult!.Status, contentResult.Title, contentResult.Message);
            }
            else
            {
                // forceLoad false keeps the navigation inside the running app instead of reloading
                // the page from the server.
                _navManager.NavigateTo("/erroroccurred", forceLoad: false);
            }

            // Runs after every outcome, including the error navigation, so the button is disabled
            // again and the countdown restarts from the configured value.
            StartTimer();
           
        }
    }
}
