/*
 * Checks that the app's Router, built from the client assembly plus two more assemblies loaded by
 * name, maps each listed path to exactly one page type. Each case moves the test host's
 * NavigationManager to the path first, then renders the Router so that a match prints only the
 * page class name and a miss prints "not found".
 */
using Bunit;
using CalreRio.JalriTor.WebApp.Client;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CalreRio.JalriTor.WebApp.Tests
{
    /// <summary>
    /// The router the app builds from its own assembly and the two lazily loaded libraries.
    /// </summary>
    public class RouteTableTests : BunitContext
    {
        [Theory]
        [InlineData("/", "Index")]
        [InlineData("/faq", "FAQ")]
        [InlineData("/signin", "SignIn")]
        [InlineData("/dashboard", "Dashboard")]
        [InlineData("/free-website-traffic-bot", "FreeSeoTrafficBotSoftware")]
        public void Each_path_resolves_to_one_page(string path, string page)
        {
            // Navigation happens before rendering so the Router resolves this path on its first
            // render.
            Services.GetRequiredService<NavigationManager>().NavigateTo(path);

            // Assembly.Load throws if either named library is absent from the test output, failing
            // every case before routing runs.
            var router = Render<Router>(parameters => parameters
                .Add(p => p.AppAssembly, typeof(Program).Assembly)
                .Add(p => p.AdditionalAssemblies, new[]
                {
                    System.Reflection.Assembly.Load("BlazorWebApp.Components.App"),
                    System.Reflection.Assembly.Load("BlazorWebApp.Components.Tools"),
                })
                .Add(p => p.Found, routeData => builder => builder.AddContent(0, routeData.PageType.Name))
                .Add(p => p.NotFound, builder => builder.AddContent(0, "not found")));

            // The whole markup is compared, so "/faq" passes only when the output is exactly
            // "FAQ".
            Assert.Equal(page, router.Markup);
        }
    }
}
