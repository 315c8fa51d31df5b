/*
 * Sets up the client's root component. It wraps the router in the authentication state cascade and
 * renders a matched page inside MainLayout, falling back to sign-in or access-denied content. When
 * no route matches, it shows PageNotFound inside the same layout. Before each navigation the
 * router calls OnNavigateAsync, which compares the lower-cased path against two keyword lists
 * filled during initialization and loads the tools or app component assembly on demand. Loaded
 * assemblies go into a list the router reads as AdditionalAssemblies, so routes defined in them
 * become reachable once loaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.WebAssembly.Services;
using System.Reflection;
using CalreRio.JalriTor.WebApp.Client.Shared;
using CalreRio.JalriTor.WebApp.Client.Pages.Auth;
using CalreRio.JalriTor.WebApp.Client.Pages.Error;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Blazor.Analytics.Components;

namespace CalreRio.JalriTor.WebApp.Client
{
    public class App : ComponentBase
    {
        [Inject]
        private IConfiguration _config { get; set; }

        [Inject]
        LazyAssemblyLoader assemblyLoader { get; set; }

        /// <summary>
        /// Passed to the Router as AdditionalAssemblies; OnNavigateAsync appends to this same list
        /// instance, which is how pages in lazily loaded assemblies become routable.
        /// </summary>
        List<Assembly> lazyLoadedAssemblies = [];

        /// <summary>
        /// Keyword lists matched against navigation paths; they are filled in OnInitializedAsync,
        /// before the first render creates the Router that calls OnNavigateAsync.
        /// </summary>
        private List<string> ToolsURLList = new List<string>();
        private List<string> AppURLList = new List<string>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The authentication state cascades to everything inside the router, which
            // AuthorizeRouteView needs to choose between the page and the NotAuthorized content.
            builder.OpenComponent<CascadingAuthenticationState>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)RenderRouter);
            builder.CloseComponent();
            // The progress-bar element is rendered by App itself, outside the router, so it stays
            // in place across navigations.
            builder.AddMarkupContent(23, "\r\n\r\n<div id=\"reading-progress-bar\"></div>");
        }

        private void RenderRouter(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Router>(2);
            builder.AddComponentParameter(3, "AppAssembly", typeof(Program).Assembly);
            builder.AddComponentParameter(4, "PreferExactMatches", true);
            builder.AddComponentParameter(5, "AdditionalAssemblies", (IEnumerable<Assembly>)lazyLoadedAssemblies);
            // The router awaits this callback before resolving the route, so an assembly loaded
            // here can supply the very page being navigated to.
            builder.AddComponentParameter(6, "OnNavigateAsync", EventCallback.Factory.Create<NavigationContext>(this, OnNavigateAsync));
            builder.AddAttribute(7, "Found", (RenderFragment<RouteData>)RenderFound);
            builder.AddAttribute(16, "NotFound", (RenderFragment)RenderNotFound);
            builder.CloseComponent();
        }

        private RenderFragment RenderFound(RouteData routeData) => builder =>
        {
            // NavigationTracker is rendered here for matched routes and again in RenderNotFound,
            // so it is present whatever the routing outcome.
            builder.OpenComponent<NavigationTracker>(8);
            builder.CloseComponent();
            builder.AddMarkupContent(9, "\r\n            ");
            builder.OpenComponent<AuthorizeRouteView>(10);
            builder.AddComponentParameter(11, "RouteData", routeData);
            builder.AddComponentParameter(12, "DefaultLayout", typeof(MainLayout));
            builder.AddAttribute(13, "NotAuthorized", (RenderFragment<AuthenticationState>)RenderNotAuthorized);
            builder.CloseComponent();
        };

        private RenderFragment RenderNotAuthorized(AuthenticationState context) => builder =>
        {
            // A visitor who is not signed in is sent to sign in, while a signed-in user who still
            // fails authorization sees AccessDenied instead.
            if (!context.User.Identity.IsAuthenticated)
            {
                builder.OpenComponent<SignInRedirect>(14);
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<AccessDenied>(15);
                builder.CloseComponent();
            }
        };

        private void RenderNotFound(RenderTreeBuilder builder)
        {
            builder.OpenComponent<NavigationTracker>(17);
            builder.CloseComponent();
            builder.AddMarkupContent(18, "\r\n            ");
            // With no route data there is no page layout to apply, so LayoutView wraps
            // PageNotFound in MainLayout explicitly.
            builder.OpenComponent<LayoutView>(19);
            builder.AddComponentParameter(20, "Layout", typeof(MainLayout));
            builder.AddAttribute(21, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<PageNotFound>(22);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Nothing here awaits, so both lists are complete before the first render.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            SetupToolsURLList();
            SetupAppURLList();
        }

        private async Task OnNavigateAsync(NavigationContext args)
        {
            // The path is lower-cased so matching ignores case. The Contains test matches a
            // keyword anywhere in the path, e.g. "free-json-tool" matches "-tool", while "tools/x"
            // already matches "tools" by prefix.
            if (ToolsURLList.Any(args.Path.ToLower().StartsWith) ||
               ToolsURLList.Any(args.Path.ToLower().Contains))
            {
                Console.WriteLine("Laoding BlazorWebApp.Components.Tools.dll for " + args.Path);
                var assemblies = await assemblyLoader.LoadAssembliesAsync(
                    [
                        "BlazorWebApp.Components.Tools.wasm",
                    ]);

                lazyLoadedAssemblies.AddRange(assemblies);
            }

            // Checked independently of the tools test, so a path holding keywords from both lists,
            // such as "dashboard/tools", loads both assemblies.
            if (AppURLList.Any(args.Path.ToLower().StartsWith) ||
               AppURLList.Any(args.Path.ToLower().Contains))
            {
                Console.WriteLine("Laoding BlazorWebApp.Components.App.dll for " + args.Path);
                var assemblies = await assemblyLoader.LoadAssembliesAsync(
                    [
                        "BlazorWebApp.Components.App.wasm",
                    ]);

                lazyLoadedAssemblies.AddRange(assemblies);
            }
        }

        private void SetupToolsURLList()
        {
            // Clearing first keeps the list from holding repeated keywords if initialization runs
            // again.
            ToolsURLList.Clear();
            ToolsURLList.Add("online");
            ToolsURLList.Add("unique-value-finder");
            ToolsURLList.Add("-tool");
            ToolsURLList.Add("tools");
        }

        private void SetupAppURLList()
        {
            AppURLList.Clear();
            AppURLList.Add("dashboard");
            AppURLList.Add("signin");
            AppURLList.Add("earntraffic");
            AppURLList.Add("websites");
            AppURLList.Add("myreferrals");
            AppURLList.Add("mysettings");
            AppURLList.Add("earnhitsbyads");
        }
    }
}
