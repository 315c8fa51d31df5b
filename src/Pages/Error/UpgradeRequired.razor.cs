/*
 * Page shown after an application update, reachable from two routes. Initialization makes two JS
 * calls: enableButtonsAfter5Seconds, and then uninstallServiceWorker. The page renders a disabled
 * "Go to Homepage" button, which sends the user to the root and then calls the JS reloadPage
 * function. It also renders static instructions with embedded videos on clearing the browser
 * cache, and an image from the media storage URL in configuration.
 */
using CalreRio.JalriTor.ResourceModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Threading.Tasks;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Error
{
    /// <summary>
    /// Both routes resolve to this same component, so either address shows an identical page.
    /// </summary>
    [Route("/upgradeRequired")]
    [Route("/updateRequired")]
    public class UpgradeRequired : ComponentBase
    {
        [Inject] private IConfiguration _config { get; set; }
        [Inject] private NavigationManager _navManager { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }

        public string AppURL = string.Empty;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // PageTitle and HeadContent output only through a HeadOutlet placed elsewhere in the
            // app's component tree.
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Update Required")));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n");

            builder.OpenComponent<HeadContent>(4);
            // The noindex meta tag keeps crawlers from indexing this page.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(head => head.AddMarkupContent(6, "<meta name=\"robots\" content=\"noindex\">")));
            builder.CloseComponent();
            builder.AddMarkupContent(7, "\r\n\r\n");

            builder.OpenElement(8, "section");
            builder.AddAttribute(9, "class", "d-flex align-items-center pt-0");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "container");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "row");
            // Empty columns that only take part in the responsive ordering through their order-*
            // classes.
            builder.AddMarkupContent(14,
                "<div class=\"col-12 order-3 col-md-1 order-md-1 col-lg-12 order-lg-3\"></div>\r\n" +
                "<div class=\"col-12  order-3 col-md-1 order-md-3 col-lg-12 order-lg-3\"></div>\r\n");

            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "col-12 col-lg-6 my-auto order-2 order-md-4 order-lg-1");
            builder.AddMarkupContent(17, "<h1 class=\"display-1 text-bolder text-gradient text-danger pb-2\">App Updated!</h1>\r\n");
            builder.AddMarkupContent(18, "<h2>Clearing your browser's storage.</h2>\r\n");
            builder.AddMarkupContent(19, "<p class=\"lead pt-2\">Please wait until we clear your browser cache, local storage, and cookies for jalritor.com.</p>\r\n");
            builder.AddMarkupContent(20, "<p class=\"lead\">If you face any issues, please click the Homepage button.</p>\r\n");

            builder.OpenElement(21, "button");
            // The handler returns a Task, and the EventCallback awaits it, so both steps of
            // ReloadPageAsync run on a single click.
            builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ReloadPageAsync));
            builder.AddAttribute(23, "class", "btn bg-gradient-dark mt-4");
            builder.AddAttribute(24, "id", "btn-updateRequired-Homepage");
            // AddAttribute with only a name adds a bare "disabled" attribute. Nothing in this
            // component removes it, so enabling the button depends on the JS call made during
            // initialization.
            builder.AddAttribute(25, "disabled");
            builder.AddContent(26, "Go to Homepage");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(27, "\r\n");

            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "col-lg-6 my-auto position-relative order-1 order-md-1 order-lg-2");
            builder.OpenElement(30, "img");
            builder.AddAttribute(31, "class", "w-100 position-relative");
            // A missing "MediaStorageUrl" key concatenates as empty and leaves a relative image
            // path.
            builder.AddAttribute(32, "src", _config["MediaStorageUrl"] + "/img/Application/UpgradeApplication.svg");
            builder.AddAttribute(33, "alt", "Error 404!");
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(34, "\r\n\r\n");

            // Raw markup inserted without diffing its inner nodes; editing these iframes means
            // editing the string itself.
            builder.AddMarkupContent(35,
                "<div class=\"row pt-6 pt-lg-4\"><div class=\"col-md-12 text-center\"><h4 class>How to Clear the Browser Cache in “Google Chrome Browser”</h4></div>\r\n" +
                "<div class=\"col-lg-6 text-center pt-4\"><h5 class=\"pb-2 lead\">Desktop Version</h5>\r\n" +
                "<div class=\"ratio ratio-16x9 min-height-300px\"><iframe src=\"https://www.youtube.com/embed/XHJUmPBJ6j0?playlist=XHJUmPBJ6j0&autoplay=1&rel=0&showinfo=0&color=white&iv_load_policy=3\" title=\"Promo Video for Premium YouTube Traffic Exchange and Booster for Websites, Blogs, and Web Applications — Jalritor.com\" frameborder=\"0\" allowfullscreen></iframe></div></div>\r\n" +
                "<div class=\"col-lg-6 text-center pt-4\"><h5 class=\"pb-2 lead\">Mobile Version</h5>\r\n" +
                "<div class=\"ratio ratio-16x9 min-height-300px\"><iframe src=\"https://www.youtube.com/embed/pkrnH8zHJaE?playlist=pkrnH8zHJaE&autoplay=1&rel=0&showinfo=0&color=white&iv_load_policy=3\" title=\"Promo Video for Premium YouTube Traffic Exchange and Booster for Websites, Blogs, and Web Applications — Jalritor.com\" frameborder=\"0\" allowfullscreen></iframe></div></div>\r\n" +
                "<div class=\"col-md-6\"></div></div>\r\n");

            builder.AddMarkupContent(36,
                "<div class=\"row pt-6 pt-lg-6\"><div class=\"col-md-12 text-center\"><h4 class>How to Clear the Browser Cache in “Mozilla Firefox Browser”</h4></div>\r\n" +
                "<div class=\"col-lg-3 text-center pt-4\"></div>\r\n" +
                "<div class=\"col-lg-6 text-center pt-4\"><h5 class=\"pb-2 lead\">Desktop Version</h5>\r\n" +
                "<div class=\"ratio ratio-16x9 min-height-300px\"><iframe src=\"https://www.youtube.com/embed/fc-1BJ0b4wA?playlist=fc-1BJ0b4wA&autoplay=1&rel=0&showinfo=0&color=white&iv_load_policy=3\" title=\"Promo Video for Premium YouTube Traffic Exchange and Booster for Websites, Blogs, and Web Applications — Jalritor.com\" frameborder=\"0\" allowfullscreen></iframe></div></div></div>");
        }

        protected override async Task OnInitializedAsync()
        {
            // The two JS calls run in sequence, so if this one throws, AppURL is not set and the
            // service worker call below does not run.
            await _jsRuntime.InvokeVoidAsync("appController.enableButtonsAfter5Seconds");
            AppURL = _config["AppUrl"];

            await _jsRuntime.InvokeVoidAsync("sharedController.uninstallServiceWorker");
        }

        protected async Task ReloadPageAsync()
        {
            // The navigation to the root is requested before the JS reloadPage call is awaited.
            _navManager.NavigateTo("/", false, false);
            await _jsRuntime.InvokeVoidAsync("sharedController.reloadPage");
        }
    }
}
