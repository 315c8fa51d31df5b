using System.Net.Http;
using System.Net.Http.Json;
using CalreRio.JalriTor.WebApp.Client.Shared;
using CalreRio.JalriTor.WebApp.Client.Loader;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using System.Text.Json;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Authorization;
using Toolbelt.Blazor.HttpClientInterceptor;
using BlazorApplicationInsights;
using Microsoft.AspNetCore.Components.Web;

using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.AspNetCore.Components.WebAssembly.Http;
using Microsoft.JSInterop;
using static Microsoft.AspNetCore.Components.Web.RenderMode;
using Microsoft.AspNetCore.Components.Routing;
using Blazor.Analytics;
using Blazored.FluentValidation;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Seo;

namespace CalreRio.JalriTor.WebApp.Client
{
    /// <summary>
    /// Has no members and renders nothing. Its only content is the using directives above, which
    /// Razor applies to every component in this folder and its subfolders.
    /// </summary>
    public class _Imports : ComponentBase
    {
    }
}
