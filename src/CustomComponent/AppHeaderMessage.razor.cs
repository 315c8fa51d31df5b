/*
 * Fills the header's display values once, on initialization. It builds a version string from
 * configuration and reads a message and a country code through the sharedController.readCookie
 * JavaScript function, pausing 250 ms between the two reads. It then builds a flag image URL from
 * that code.
 */
using BlazorWebApp.Core;

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace CalreRio.JalriTor.WebApp.Client.CustomComponent; 

/// <summary>
/// Represents the associated .cs file for a Blazor component responsible for displaying an application header with messages, country flag image, and application version.
/// </summary>
public partial class AppHeaderMessage : ComponentBase
{
    #region ComponentDependency
    [Inject] private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
    [Inject] private NavigationManager _navManager { get; set; }
    [Inject] private IConfiguration _config { get; set; }
    [Inject] private IJSRuntime _jsRuntime { get; set; }
    #endregion

    #region GlobalVariables
    protected string HeaderMessage { get; set; } = string.Empty;
    protected string CountryCode { get; set; } = "XX";
    protected string CountryCodeURL { get; set; } = string.Empty;
    protected string ApplicationVersion { get; set; } = string.Empty;
    #endregion

    #region AppEvents
    protected override async Task OnInitializedAsync()
    {
        // Missing keys concatenate as empty text, so with no config the result is ". ". With 2.1
        // and 7 it is "2.1.7 ", and the trailing space is kept.
        ApplicationVersion = _config["ApplicationVersion"] + "." + _config["Auth:PayanpattuPatippu"] + " ";
        HeaderMessage = await _jsRuntime.InvokeAsync<string>("sharedController.readCookie", "HeaderMessage");

        await Task.Delay(250);
        CountryCode = await _jsRuntime.InvokeAsync<string>("sharedController.readCookie", "CountryCode");
        // A null or empty value falls back to XX, so the flag URL always names an .svg file.
        if (string.IsNullOrEmpty(CountryCode))
        {
            CountryCode = "XX";
        }
        CountryCodeURL = _config["PagesAppURL"] + "assets/img/Flags-Icon-Set-Svg/" + CountryCode + ".svg";
    }
    #endregion
}
