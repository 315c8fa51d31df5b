/*
 * Renders a static page telling the user that their password-reset verification code has expired.
 * It offers a link back to the forget-password page and a link home. OnInitializedAsync reads the
 * AppUrl setting into AppURL, and BuildRenderTree uses that value for both link targets. The
 * MediaStorageUrl setting supplies the base address of the illustration. OnInitializedAsync never
 * awaits, so AppURL is already set when the first render runs.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using CalreRio.JalriTor.ResourceModel;
using System.Text.Json;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth.ForgetPassword
{
    /// <summary>
    /// VerifyForgetPassword navigates here on the client when its verify request returns 400.
    /// </summary>
    [Route("/forgetpasswordcodeexpired")]
    public class ForgetPasswordCodeExpired : ComponentBase
    {
        public string AppURL = string.Empty;

        [Inject]
        ReturnStatusResourseModel ReturnStatusRM { get; set; }

        [Inject]
        IConfiguration _config { get; set; }

        [Inject]
        IJSRuntime _jsRuntime { get; set; }

        [Parameter]
        public string VerificationId { get; set; }

        /// <summary>
        /// This runs to completion synchronously, so AppURL is filled before the first
        /// BuildRenderTree call. If the AppUrl key is absent, the configuration indexer yields
        /// null.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            AppURL = _config["AppUrl"];
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers inside these fragments apply only to each fragment's own
            // output, so they must be stable but need not differ from the outer builder's numbers.
            RenderFragment titleContent = titleBuilder => titleBuilder.AddContent(2, "Forget Password Code Expired");
            RenderFragment headContent = headBuilder => headBuilder.AddMarkupContent(6, "<meta name=\"robots\" content=\"noindex\">");

            // PageTitle sets the browser tab title, and HeadContent adds a noindex robots meta tag
            // so that search engines skip this page.
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", titleContent);
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n");

            builder.OpenComponent<HeadContent>(4);
            builder.AddAttribute(5, "ChildContent", headContent);
            builder.CloseComponent();
            builder.AddMarkupContent(7, "\r\n\r\n");

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class");

            builder.OpenElement(10, "section");
            builder.AddAttribute(11, "class", "min-vh-100 d-flex align-items-center pt-0");

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "container");

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "row mt-lg-0");
            // These two empty columns only fill space, and their order classes place them among
            // the text and image columns at each breakpoint.
            builder.AddMarkupContent(16, "<div class=\"col-12 order-3 col-md-1 order-md-1 col-lg-12 order-lg-3\"></div>\r\n                <div class=\"col-12  order-3 col-md-1 order-md-3 col-lg-12 order-lg-3\"></div>\r\n                ");

            builder.OpenElement(17, "div");
            // On small screens, order-2 puts this text below the image (order-1), and md also
            // places the image first. From lg up, order-lg-1 moves the text to the left of the
            // image.
            builder.AddAttribute(18, "class", "col-12 col-lg-6 my-auto order-2 order-md-4 order-lg-1");
            builder.AddMarkupContent(19, "<h1 class=\"display-4 text-bolder text-gradient text-success fadeIn1 fadeInBottom mt-5 mb-3\">Ooh, Sorry!</h1>\r\n                    ");
            builder.AddMarkupContent(20, "<h3 class=\"fadeIn3 fadeInBottom opacity-8 mb-4\">Verification Code Expired!</h3>\r\n                    ");
            builder.AddMarkupContent(21, "<p class=\"lead fadeIn2 fadeInBottom\">Verification Code has been expired. Please try again same from Forget Password screen.</p>\r\n\r\n                    ");

            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "col-12 mt-5");

            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "row");

            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "col-12 col-md-6 col-lg-12 col-xl-6 text-center");
            builder.OpenElement(28, "a");
            builder.AddAttribute(29, "class", "btn bg-gradient-success btn-lg w-100 pe-1 ps-1");
            builder.AddAttribute(30, "role", "button");
            // Sends the user back to the forget-password page to request a new code.
            builder.AddAttribute(31, "href", string.Format(AppURL + "forgetpassword"));
            builder.AddAttribute(32, "aria-disabled", "true");
            builder.AddMarkupContent(33, "<i class=\"fa-solid fa-lock-open me-2\"></i>\r\n                                    Forget Password\r\n                                ");
            // Closes the anchor and then its column div.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(34, "\r\n                            ");

            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "col-12 col-md-6 col-lg-12 col-xl-6 text-center");
            builder.OpenElement(37, "a");
            builder.AddAttribute(38, "class", "btn bg-gradient-primary btn-lg w-100");
            builder.AddAttribute(39, "role", "button");
            // The home button links to the bare base address.
            builder.AddAttribute(40, "href", string.Format(AppURL));
            builder.AddAttribute(41, "aria-disabled", "true");
            builder.AddMarkupContent(42, "<i class=\"fa-solid fa-house-chimney me-2\"></i>\r\n                                    Go home\r\n                                ");
            builder.CloseElement();
            builder.CloseElement();

            // Ends the button row, the col-12 mt-5 wrapper and the text column, in that order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(43, "\r\n                ");

            builder.OpenElement(44, "div");
            builder.AddAttribute(45, "class", "col-12 col-md-10 col-lg-6 my-auto order-1 order-md-2 order-lg-2");
            builder.OpenElement(46, "img");
            builder.AddAttribute(47, "class", "w-100 fadeIn1 fadeInBottom");
            // MediaStorageUrl is joined with a leading slash, so unlike AppUrl it is expected
            // without a trailing one.
            builder.AddAttribute(48, "src", _config["MediaStorageUrl"] + "/img/Application/SignUpVerificationIdExpired.svg");
            builder.AddAttribute(49, "alt", "Sign Up Verification Id Expired");
            builder.CloseElement();
            builder.CloseElement();

            // Unwinds the row, the container, the section and the outer div, leaving all thirteen
            // opened elements closed.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
