/*
 * Boots the Blazor WebAssembly client: it builds the host, mounts the root components, registers
 * services and then runs. A single HttpClient, based at the host address, first fetches an
 * environment file and then the matching appsettings JSON, which is added to configuration. All
 * later registrations read their settings from that configuration: the telemetry switch, the
 * analytics tag, and each API client's base URL and timeout. So ConfigureServices has to be
 * awaited before those lookups, or the values would be missing.
 */
using Blazor.Analytics;
using BlazorApplicationInsights;
using BlazorApplicationInsights.Models;
using BlazorWebApp;
using BlazorWebApp.Core;
using BlazorWebApp.Core.Services;

using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using Toolbelt.Blazor.Extensions.DependencyInjection;

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace CalreRio.JalriTor.WebApp.Client
{
	public class Program
	{
		public static async Task Main(string[] args)
		{
			var builder = WebAssemblyHostBuilder.CreateDefault(args);
			builder.RootComponents.Add<App>("#app");
			builder.RootComponents.Add<HeadOutlet>("head::after");

			// The same instance is captured by the factory lambda, so every scope gets this
			// object, and ConfigureServices also uses it to load settings.
			var http = new HttpClient() { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) };
			builder.Services.AddScoped(sp => http);

			await ConfigureServices(builder, http);


			// GetValue<bool> yields false when the key is absent, so telemetry stays off unless it
			// is turned on explicitly.
			if (builder.Configuration.GetValue<bool>("ApplicationInsights:IsEnabled"))
			{
				// AddBlazorApplicationInsights is provided from BlazorApplicationInsights.IServiceCollectionExtensions
				builder.Services.AddBlazorApplicationInsights(config =>
				{
					config.ConnectionString = builder.Configuration["ApplicationInsights:ConnectionString"];
				},
				async applicationInsights =>
				{
					// Every telemetry item gets tagged with the site base address as its cloud
					// role, which separates this client's data from other senders.
					var telemetryItem = new TelemetryItem()
					{
						Tags = new Dictionary<string, object>
						{
							{ "ai.cloud.role", builder.HostEnvironment.BaseAddress }
						},
					};
					await applicationInsights.AddTelemetryInitializer(telemetryItem);
				});
			}

			builder.Services.AddLoadingBar(options =>
			{
				options.LoadingBarColor = "blue";
				options.DisableStyleSheetAutoInjection = true;
			});

			builder.Services.AddSingleton
				<CalreRio.JalriTor.ResourceModel.ReturnStatusResourseModel>();

			builder.Services.AddOptions();
			builder.Services.AddAuthorizationCore();

			builder.Services.AddScoped<TokenAuthStateProvider>();

			// Resolving AuthenticationStateProvider returns the scoped TokenAuthStateProvider
			// instance itself, so components and code that use the concrete type share one auth
			// state.
			builder.Services.AddScoped<AuthenticationStateProvider>(provider => provider.GetRequiredService<TokenAuthStateProvider>());

			#region Ads
			builder.Services.AddGoogleAnalytics(builder.Configuration["ADsAndTrackers:GTAG"]);
			#endregion

			#region HttpClientRequest

			// Each typed client reads its timeout as whole seconds (for example "30" gives 30
			// seconds) and its base URL from configuration; a missing URL makes new Uri throw when
			// the client is created. EnableIntercept ties the client's requests to the loading bar
			// registered above.
			builder.Services.AddHttpClient<BlazorWebApp.Core.UserAuth_CoreAPI_Client>(
			(sp, client) =>
			{
				client.Timeout = TimeSpan.FromSeconds(Convert.ToInt32(builder.Configuration["API_URLS:JalriTor.UserAuth.Timeout"]));
				client.BaseAddress = new Uri(builder.Configuration["API_URLS:JalriTor.UserAuth"]);
				client.EnableIntercept(sp);
			});


			builder.Services.AddHttpClient<BlazorWebApp.Core.User_CoreAPI_Client>(
			(sp, client) =>
			{
				client.Timeout = TimeSpan.FromSeconds(Convert.ToInt32(builder.Configuration["API_URLS:JalriTor.User.Timeout"]));
				client.BaseAddress = new Uri(builder.Configuration["API_URLS:JalriTor.User"]);
				client.EnableIntercept(sp);
			});


			builder.Services.AddHttpClient<BlazorWebApp.Core.TraficEx_API_Client>(
			(sp, client) =>
			{
				client.Timeout = TimeSpan.FromSeconds(Convert.ToInt32(builder.Configuration["API_URLS:JalriTor.TraficEx.Timeout"]));
				client.BaseAddress = new Uri(builder.Configuration["API_URLS:JalriTor.TraficEx"]);
				client.EnableIntercept(sp);
			});


			builder.Services.AddHttpClient<BlazorWebApp.Core.Ads_API_Client>(
			(sp, client) =>
			{
				client.Timeout = TimeSpan.FromSeconds(Convert.ToInt32(builder.Configuration["API_URLS:JalriTor.Ads.Timeout"]));
				client.BaseAddress = new Uri(builder.Configuration["API_URLS:JalriTor.Ads"]);
				client.EnableIntercept(sp);
			});


			builder.Services.AddHttpClient<BlazorWebApp.Core.Media_API_Client>(
			(sp, client) =>
			{
				client.Timeout = TimeSpan.FromSeconds(Convert.ToInt32(builder.Configuration["API_URLS:JalriTor.Media.Timeout"]));
				client.BaseAddress = new Uri(builder.Configuration["API_URLS:JalriTor.Media"]);
				client.EnableIntercept(sp);
			});


			builder.Services.AddHttpClient<BlazorWebApp.Core.Tools_API_Client>(
			(sp, client) =>
			{
				client.Timeout = TimeSpan.FromSeconds(Convert.ToInt32(builder.Configuration["API_URLS:JalriTor.Tools.Timeout"]));
				client.BaseAddress = new Uri(builder.Configuration["API_URLS:JalriTor.Tools"]);
				client.EnableIntercept(sp);
			});


			builder.Services.AddScoped<BlazorWebApp.Core.Services.IndexedDBService>();

			builder.UseLoadingBar();
			#endregion

			await builder.Build().RunAsync();
		}



		public static async Task ConfigureServices(WebAssemblyHostBuilder builder, HttpClient http)
		{
			// The file is read from the site root and must contain the ASPNETCORE_ENVIRONMENT key;
			// the dictionary indexer throws if that key is absent.
			Dictionary<string, string>? enviorementSetting = await http.GetFromJsonAsync
					<Dictionary<string, string>>("enviromentSettings.json");

			string? enviorementType = enviorementSetting["ASPNETCORE_ENVIRONMENT"];


			// For example, "Debug" maps to appsettings.json and "Staging" maps to
			// appsettings.Staging.json.
			string? jsonFile = (enviorementType == "Debug") ? "appsettings.json" :
				$"appsettings.{enviorementType}.json";


			// In Production, only warnings and more severe log entries are kept.
			if (enviorementType == "Production")
			{
				builder.Logging.SetMinimumLevel(LogLevel.Warning);
			}

			using HttpResponseMessage? response = await http.GetAsync(jsonFile);
			using var stream = await response.Content.ReadAsStreamAsync();
			// This source is added after the default ones, so its keys override earlier values
			// with the same name.
			builder.Configuration.AddJsonStream(stream);

		}


	}
}
