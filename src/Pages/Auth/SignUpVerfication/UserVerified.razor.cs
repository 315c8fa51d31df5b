/*
 * Renders the page shown after a successful email verification. The page has a welcome heading,
 * the Title of the injected ReturnStatusRM, a Sign In link and a Go home link, with an
 * illustration from media storage. OnInitializedAsync reads the app URL and fills the SEO model
 * before the first render, and BuildRenderTree builds the markup from those fields.
 */
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth.SignUpVerfication
{
    /// <summary>
    /// The route declares no segment, so it supplies no value for VerificationId.
    /// </summary>
    [Route("/userVerified")]
    public class UserVerified : ComponentBase
    {
        /// <summary>
        /// Passed to HtmlHead as SeoModelData; OnInitializedAsync sets its title, description and
        /// robots flag before the first render.
        /// </summary>
        public SeoModel UserVerifiedSeoModel = new SeoModel();
        /// <summary>
        /// The shown Title comes from this injected instance as it stands when the page renders;
        /// this page never sets it.
        /// </summary>
        [Inject] private ReturnStatusResourseModel ReturnStatusRM { get; set; } = default!;
        [Inject] private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; } = default!;

        [Inject] IConfiguration _config { get; set; } = default!;
        [Inject] IJSRuntime _jsRuntime { get; set; } = default!;

        [Parameter]
        public string VerificationId { get; set; } = default!;

        /// <summary>
        /// Filled from the "AppUrl" setting in OnInitializedAsync; both the Sign In and Go home
        /// links are built from it.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// The sequence numbers are literal constants tied to each source position, which the
        /// renderer uses to match elements between renders, so they must stay fixed and unique.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", UserVerifiedSeoModel);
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
            builder.AddMarkupContent(11, "<div class=\"col-12 order-3 col-md-1 order-md-1 col-lg-12 order-lg-3\"></div>\r\n                <div class=\"col-12  order-3 col-md-1 order-md-3 col-lg-12 order-lg-3\"></div>\r\n                ");

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-12 col-lg-6 my-auto order-2 order-md-4 order-lg-1");
            builder.AddMarkupContent(14, "<h1 class=\"display-4 text-bolder text-gradient text-success fadeIn1 fadeInBottom mt-5 mb-3\">Welcome!</h1>\r\n                    ");
            // The same Title is rendered twice: this heading shows only below the md breakpoint
            // (d-md-none), the next one only from md up (d-none d-md-block) at the larger fs-3
            // size.
            builder.OpenElement(15, "h4");
            builder.AddAttribute(16, "class", "fadeIn3 fadeInBottom mb-4 d-md-none");
            builder.AddContent(17, ReturnStatusRM.Title);
            builder.CloseElement();
            builder.AddMarkupContent(18, "\r\n                    ");
            builder.OpenElement(19, "h4");
            builder.AddAttribute(20, "class", "fadeIn3 fadeInBottom mb-4 fs-3 d-none d-md-block");
            builder.AddContent(21, ReturnStatusRM.Title);
            builder.CloseElement();
            builder.AddMarkupContent(22, "\r\n                                      \r\n                    ");
            builder.AddMarkupContent(23, "<p class=\"fadeIn2 fadeInBottom fs-6 mb-1\">Your email address was successfully confirmed.</p>\r\n                    ");
            builder.AddMarkupContent(24, "<p class=\"fs-6 fadeIn2 fadeInBottom\">Now you shall sign in and increase your web traffic for free. Enjoy!</p>\r\n\r\n                    ");

            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "col-12 mt-5");
            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "row");

            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "col-12 col-md-6 col-lg-12 col-xl-6 text-center");
            builder.OpenElement(31, "a");
            builder.AddAttribute(32, "class", "btn bg-gradient-success btn-lg w-100");
            builder.AddAttribute(33, "role", "button");
            // Plain concatenation with no separator, so AppUrl needs a trailing slash: with a
            // value ending in "/" the link is that root plus "signin", without one "signin" is
            // glued onto its last segment.
            builder.AddAttribute(34, "href", string.Format(AppURL + "signin"));
            builder.AddAttribute(35, "aria-disabled", "true");
            builder.AddMarkupContent(36, "<i class=\"fa-solid fa-right-to-bracket me-2\"></i>\r\n                                    Sign In\r\n                                ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(37, "\r\n                            ");

            builder.OpenElement(38, "div");
            builder.AddAttribute(39, "class", "col-12 col-md-6 col-lg-12 col-xl-6 text-center");
            builder.OpenElement(40, "a");
            builder.AddAttribute(41, "class", "btn bg-gradient-primary btn-lg w-100");
            builder.AddAttribute(42, "role", "button");
            // The formatted string is just AppURL, so Go home points at the configured app root.
            builder.AddAttribute(43, "href", string.Format($"{AppURL}"));
            builder.AddAttribute(44, "aria-disabled", "true");
            builder.AddMarkupContent(45, "<i class=\"fa-solid fa-house-chimney me-2\"></i>\r\n                                    Go home\r\n                                ");
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(46, "\r\n                ");

            builder.OpenElement(47, "div");
            builder.AddAttribute(48, "class", "col-12 col-md-10 col-lg-6 my-auto order-1 order-md-2 order-lg-2");
            builder.OpenElement(49, "img");
            builder.AddAttribute(50, "class", "w-100 fadeIn1 fadeInBottom");
            // The image location is the "MediaStorageUrl" setting followed by a fixed path.
            builder.AddAttribute(51, "src", _config["MediaStorageUrl"] + "/img/Application/EmailVerified.svg");
            builder.AddAttribute(52, "alt", "Email Verified");
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs before the first render and awaits nothing, so the SEO fields and AppURL are
        /// already set when BuildRenderTree first reads them.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            AppURL = _config["AppUrl"]!;

            UserVerifiedSeoModel.Title = "Jalritor : Email Verified Successfully";
            UserVerifiedSeoModel.Description = "Email Verified Successfully";
            UserVerifiedSeoModel.AllowRobots = false;
        }
    }
}
