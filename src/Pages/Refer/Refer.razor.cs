/*
 * Handles referral links. The page renders only head metadata, which asks a prerenderer for a 301
 * redirect to the signup page, plus a page title. OnInitializedAsync runs a fixed sequence of
 * awaited calls: it disables ads through the ads client, sets a cookie through JS, logs the
 * referral id, makes a second API call, then stores the id in localStorage. Only after all of
 * these finish does it force a full browser load of the signup page, so any failing call stops the
 * redirect.
 */
using BlazorWebApp.Core;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Refer;

[Route("/refer")]
public class Refer : ComponentBase
{
    /// <summary>
    /// Bound from the referralid query string value, which can arrive null when the parameter is
    /// absent; OnInitializedAsync normalizes that to an empty string.
    /// </summary>
    [SupplyParameterFromQuery] [Parameter] public string? referralid { get; set; } = string.Empty;

    [Inject] private Ads_API_Client? _ads_API_Client { get; set; }
    [Inject] private UserAuth_CoreAPI_Client? _userAuth_CoreAPI_Client { get; set; }
    [Inject] private NavigationManager? _navManager { get; set; }
    [Inject] private IConfiguration? _config { get; set; }
    [Inject] private IJSRuntime? _jsRuntime { get; set; }

    /// <summary>
    /// Assigned at the start of OnInitializedAsync before any await, so the first render's Location
    /// meta already holds the full signup URL.
    /// </summary>
    public string AppURL = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<HeadContent>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(head =>
        {
            head.AddMarkupContent(2, "<meta name=\"prerender-status-code\" content=\"301\">");
            head.OpenElement(3, "meta");
            head.AddAttribute(4, "name", "prerender-header");
            // Built as AppURL plus "signup", so AppURL needs a trailing slash for the header to
            // point at the right path.
            head.AddAttribute(5, "content", "Location: " + AppURL + "signup");
            head.CloseElement();
        }));
        builder.CloseComponent();

        builder.OpenComponent<PageTitle>(6);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(title =>
        {
            title.AddContent(8, "Refer User");
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        AppURL = _config!["AppUrl"]!;

        //Disable GoogleAds Here
        await _ads_API_Client!.DisableGoogleAdsAsync();

        // The same cookie call is repeated after the API calls with identical arguments.
        await _jsRuntime!.InvokeVoidAsync("sharedController.createCookieMinutes", "VilampKatlamGgle", "N", 60);

        await _jsRuntime.InvokeVoidAsync("sharedController.prerenderReadyFalse");

        if (string.IsNullOrEmpty(referralid))
        {
            referralid = string.Empty;
        }

        // Appends the id as a raw query segment; with no referral this sends "&Referralid=" with
        // an empty value.
        await _userAuth_CoreAPI_Client!.GetRequestAsync("Infra", "LogScreen", "&Referralid=" + referralid);

        await _userAuth_CoreAPI_Client!.GetRequestAsync("UserAuth", "Summa", "");

        // Stores the normalized id, never null at this point, under the key as written.
        await _jsRuntime!.InvokeAsync<object>("localStorage.setItem", "ParinturaiKuriyitu", referralid!);

        await _jsRuntime.InvokeVoidAsync("sharedController.createCookieMinutes", "VilampKatlamGgle", "N", 60);

        // forceLoad makes the browser reload fully; "signup" is relative, so it resolves against
        // the app's base URI.
        _navManager!.NavigateTo("signup", forceLoad: true);
    }
}
