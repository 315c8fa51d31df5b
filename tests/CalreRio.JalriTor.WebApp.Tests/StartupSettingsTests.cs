/*
 * Runs the client's real start-up configuration against the files in src/wwwroot without a
 * browser. A host builder is made through its non-public constructor with a dynamic proxy
 * answering the browser calls, and an HttpMessageHandler serves requests from disk while logging
 * their paths. The test then checks both the order of the fetched files and one value they put
 * into configuration.
 */
using System.Net;
using System.Reflection;
using CalreRio.JalriTor.WebApp.Client;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Xunit;

namespace CalreRio.JalriTor.WebApp.Tests
{
    /// <summary>
    /// Start-up reads enviromentSettings.json, then the appsettings file it names, from the site
    /// itself. Here the real files under src/wwwroot are served to Program.ConfigureServices.
    /// </summary>
    public class StartupSettingsTests
    {
        [Fact]
        public async Task Settings_named_by_the_environment_file_reach_the_configuration()
        {
            // The handler logs every request, including ones for missing files, so the test can
            // assert the exact fetch sequence.
            var site = new WwwrootHandler();
            var http = new HttpClient(site) { BaseAddress = new Uri("http://127.0.0.1:5000/") };
            var builder = CreateBuilder();

            await Program.ConfigureServices(builder, http);

            // Order matters: the environment file must be fetched before the settings file it
            // names.
            Assert.Equal(new[] { "/enviromentSettings.json", "/appsettings.json" }, site.Requested);
            // The colon addresses a nested section, so this reads the "JalriTor.UserAuth" entry
            // under "API_URLS".
            Assert.Equal("http://127.0.0.1:5100/", builder.Configuration["API_URLS:JalriTor.UserAuth"]);
        }

        /// <summary>
        /// WebAssemblyHostBuilder.CreateDefault asks the browser for the page's address and
        /// environment through JS imports, which exist only in browser WebAssembly. The builder's
        /// own constructor takes those imports as an interface, so a proxy answers them instead.
        /// </summary>
        private static WebAssemblyHostBuilder CreateBuilder()
        {
            // The interface is internal to the WebAssembly assembly, so it is looked up by its
            // full name.
            var imports = typeof(WebAssemblyHostBuilder).Assembly
                .GetType("Microsoft.AspNetCore.Components.WebAssembly.Services.IInternalJSImportMethods");
            var browser = DispatchProxy.Create(imports, typeof(BrowserStandIn));
            // NonPublic is required because the constructor that takes the imports is not public.
            return (WebAssemblyHostBuilder)Activator.CreateInstance(typeof(WebAssemblyHostBuilder),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { browser }, null);
        }

        public class BrowserStandIn : DispatchProxy
        {
            /// <summary>
            /// Both address calls return the same base URI. For any other method, a value type gets
            /// its default (false for bool, 0 for int), while reference and void returns get null.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) => targetMethod.Name switch
            {
                "NavigationManager_GetBaseUri" or "NavigationManager_GetLocationHref" => "http://127.0.0.1:5000/",
                "GetApplicationEnvironment" => "Development",
                _ => targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void)
                    ? Activator.CreateInstance(targetMethod.ReturnType) : null,
            };
        }

        private class WwwrootHandler : HttpMessageHandler
        {
            private readonly string _wwwroot = FindWwwroot();

            public List<string> Requested { get; } = new();

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // The path is recorded before any existence check.
                Requested.Add(request.RequestUri.AbsolutePath);
                // The leading slash is trimmed because Path.Combine drops the first argument when
                // the second is rooted. "/appsettings.json" becomes "<wwwroot>/appsettings.json".
                string file = Path.Combine(_wwwroot, request.RequestUri.AbsolutePath.TrimStart('/'));
                return Task.FromResult(File.Exists(file)
                    ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent(File.ReadAllBytes(file)) }
                    : new HttpResponseMessage(HttpStatusCode.NotFound));
            }

            private static string FindWwwroot()
            {
                // Walks up from the test output folder to the first ancestor with src/wwwroot. If
                // no ancestor has it, dir becomes null and the loop throws a
                // NullReferenceException.
                var dir = new DirectoryInfo(AppContext.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "src", "wwwroot")))
                {
                    dir = dir.Parent;
                }
                return Path.Combine(dir.FullName, "src", "wwwroot");
            }
        }
    }
}
