// Stand-in for Toolbelt.Blazor.LoadingBar and Toolbelt.Blazor.HttpClientInterceptor, which no
// registry here serves: they keep the client's calls valid and write what they receive to the
// log; no bar is drawn.
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Toolbelt.Blazor;

namespace Toolbelt.Blazor
{
    public class LoadingBarOptions
    {
        public string LoadingBarColor { get; set; }
        public bool DisableStyleSheetAutoInjection { get; set; }
    }
}

namespace Toolbelt.Blazor.Extensions.DependencyInjection
{
    public static class LoadingBarExtensions
    {
        public static void AddLoadingBar(this IServiceCollection services, Action<LoadingBarOptions> configure = null)
        {
            var options = new LoadingBarOptions();
            configure?.Invoke(options);
            Console.WriteLine($"Loading bar stand-in: color {options.LoadingBarColor}, style sheet auto-injection {(options.DisableStyleSheetAutoInjection ? "off" : "on")}");
            services.AddSingleton(options);
        }

        public static WebAssemblyHostBuilder UseLoadingBar(this WebAssemblyHostBuilder builder)
        {
            Console.WriteLine("Loading bar stand-in: in use");
            return builder;
        }

        public static HttpClient EnableIntercept(this HttpClient client, IServiceProvider services)
        {
            services.GetService<ILoggerFactory>()?.CreateLogger("Toolbelt.Blazor.HttpClientInterceptor")
                .LogDebug("Intercepting requests to {BaseAddress}", client.BaseAddress);
            // The client is returned untouched, whereas the package hooks its message handler so
            // that each request raises the interceptor's events.
            return client;
        }
    }
}
