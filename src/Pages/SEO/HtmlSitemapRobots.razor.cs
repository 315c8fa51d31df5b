/*
 * Maps the sitemap, robots and ads file paths to a component that, on the client side, renders
 * only a heading and, on initialization, calls a JS function.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace CalreRio.JalriTor.WebApp.Client.Pages.SEO;

/// <summary>
/// Each Route attribute adds one more path to this component, so all seven URLs render the same
/// output.
/// </summary>
[Route("/sitemap.xml")]
[Route("/sitemap-blog.xml")]
[Route("/sitemap-wiki.xml")]
[Route("/sitemap-wiki-tag.xml")]
[Route("/sitemap-tools.xml")]
[Route("/robots.txt")]
[Route("/ads.txt")]
public class SitemapRobots : ComponentBase
{
    [Inject] private NavigationManager? _navManager { get; set; }
    [Inject] private IJSRuntime? _jsRuntime { get; set; }
    [Inject] private IConfiguration? _config { get; set; }

    public string AppURL = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<h1 class=\"fs-2 pt-4 display-6\">\r\n    “HTML Sitemap for Jalritor.com”\r\n</h1>");
    }

    protected override async Task OnInitializedAsync()
    {
        // Runs once, when the component initializes on any of the seven routes.
        await _jsRuntime!.InvokeVoidAsync("sharedController.uninstallServiceWorkerForStaticPages");
    }
}
