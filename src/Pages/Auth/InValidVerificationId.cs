/*
 * Renders the page at /invalidverification that tells the user a verification request was
 * rejected. It shows a head component fed with an SEO model, a message block, a "Go home" link to
 * the configured application URL and an illustration from media storage. OnInitializedAsync fills
 * the SEO model and AppURL before the framework first calls BuildRenderTree, so the head component
 * and the link see those values on the first render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using static Microsoft.AspNetCore.Components.Web.RenderMode;
using Microsoft.JSInterop;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth
{
    [Route("/invalidverification")]
    public class InValidVerificationId : ComponentBase
    {
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        /// <summary>
        /// Supplies the AppUrl and MediaStorageUrl settings that the page reads during
        /// initialization and rendering.
        /// </summary>
        [Inject] private IConfiguration _config { get; set; }

        /// <summary>
        /// Created along with the component and filled in OnInitializedAsync, then handed to
        /// HtmlHead as its SeoModelData parameter on every render.
        /// </summary>
        SeoModel InValidVerificationIdSeoModel = new SeoModel();

        protected override async Task OnInitializedAsync()
        {
            InValidVerificationIdSeoModel.Title = "In Valid Verification ID";
            InValidVerificationIdSeoModel.Description = "In Valid Verification ID";
            // AllowRobots is turned off for this page; how that flag is written into the head is
            // up to HtmlHead.
            InValidVerificationIdSeoModel.AllowRobots = false;

            // A missing AppUrl key makes the configuration indexer return null, and the href below
            // turns that null into an empty string.
            AppURL = _config["AppUrl"];
        }

        /// <summary>
        /// Starts empty so the field has a defined value before initialization stores the
        /// configured URL in it.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// Each builder call takes a fixed sequence number tied to its place in the source. The
        /// renderer uses these numbers to diff one render against the next, so they must stay
        /// constant and must not be computed at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<HtmlHead>(0);
            __builder.AddComponentParameter(1, "SeoModelData", InValidVerificationIdSeoModel);
            __builder.CloseComponent();
            __builder.AddMarkupContent(2, "\r\n\r\n");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class");
            __builder.OpenElement(5, "section");
            __builder.AddAttribute(6, "class", "min-vh-100 d-flex align-items-center");
            __builder.OpenElement(7, "div");
            __builder.AddAttribute(8, "class", "container");
            __builder.OpenElement(9, "div");
            __builder.AddAttribute(10, "class", "row mt-lg-0");
            // Two empty grid columns that take part only in the breakpoint-dependent ordering of
            // the row.
            __builder.AddMarkupContent(11, "<div class=\"col-12 order-3 col-md-1 order-md-1 col-lg-12 order-lg-3\"></div>\r\n                <div class=\"col-12  order-3 col-md-1 order-md-3 col-lg-12 order-lg-3\"></div>\r\n                ");
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "class", "col-12 col-lg-6 my-auto order-2 order-md-4 order-lg-1");
            __builder.AddMarkupContent(14, "<h1 class=\"display-4 text-bolder text-gradient text-success fadeIn1 fadeInBottom mt-5 mb-3\">Ooh, Sorry!</h1>\r\n                    ");
            __builder.AddMarkupContent(15, "<h3 class=\"fadeIn3 fadeInBottom opacity-8 mb-4\">Invalid Request</h3>\r\n                    ");
            __builder.AddMarkupContent(16, "<p class=\"lead fadeIn2 fadeInBottom\"> An invalid request for verification is made.</p>\r\n\r\n                    ");
            __builder.OpenElement(17, "div");
            __builder.AddAttribute(18, "class", "col-12 mt-5");
            __builder.OpenElement(19, "div");
            __builder.AddAttribute(20, "class", "row");
            __builder.OpenElement(21, "a");
            __builder.AddAttribute(22, "class", "btn bg-gradient-primary btn-lg w-100");
            __builder.AddAttribute(23, "role", "button");
            // The link points at the configured application root; with no AppUrl setting the href
            // is empty.
            __builder.AddAttribute(24, "href", string.Format(AppURL ?? ""));
            __builder.AddAttribute(25, "aria-disabled", "true");
            __builder.AddMarkupContent(26, "<i class=\"fa-solid fa-house-chimney me-2\"></i>\r\n                                Go home\r\n                            ");
            // Closes the link, the inner row, the column wrapper and the text column, in that
            // order.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(27, "\r\n                ");
            __builder.OpenElement(28, "div");
            __builder.AddAttribute(29, "class", "col-12 col-md-10 col-lg-6 my-auto order-1 order-md-2 order-lg-2");
            __builder.OpenElement(30, "img");
            __builder.AddAttribute(31, "class", "w-100 fadeIn1 fadeInBottom");
            // If MediaStorageUrl is unset, C# concatenation treats the null as empty, which leaves
            // a root-relative image path.
            __builder.AddAttribute(32, "src", _config["MediaStorageUrl"] + "/img/Application/invalidverification.svg");
            __builder.AddAttribute(33, "alt", "invalid verification Expired");
            __builder.CloseElement();
            __builder.CloseElement();
            // Closes the row, container, section and outer div opened at the top of the render.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
