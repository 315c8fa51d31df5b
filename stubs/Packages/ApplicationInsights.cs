// Stand-in for the BlazorApplicationInsights package (Azure telemetry), which no registry here
// serves: it keeps the client's calls valid and writes what it receives to the log.
using BlazorApplicationInsights.Interfaces;
using BlazorApplicationInsights.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace BlazorApplicationInsights.Models
{
    public class Config
    {
        public string ConnectionString { get; set; }
    }

    public class TelemetryItem
    {
        public Dictionary<string, object> Tags { get; set; }
    }
}

namespace BlazorApplicationInsights.Interfaces
{
    public interface IApplicationInsights
    {
        Task AddTelemetryInitializer(TelemetryItem telemetryItem);
    }
}

namespace BlazorApplicationInsights
{
    public class LoggingApplicationInsights(ILogger<LoggingApplicationInsights> logger) : IApplicationInsights
    {
        public Task AddTelemetryInitializer(TelemetryItem telemetryItem)
        {
            logger.LogInformation("Application Insights: telemetry initializer with {Count} tags", telemetryItem.Tags?.Count ?? 0);
            return Task.CompletedTask;
        }
    }

    public static class IServiceCollectionExtensions
    {
        /// <summary>
        /// As with the package, onAppInsightsInit runs only once the telemetry script starts, which
        /// the stand-in never loads.
        /// </summary>
        public static IServiceCollection AddBlazorApplicationInsights(this IServiceCollection services,
            Action<Config> builder = null, Func<IApplicationInsights, Task> onAppInsightsInit = null)
        {
            var config = new Config();
            builder?.Invoke(config);
            Console.WriteLine($"Application Insights stand-in: connection string {(string.IsNullOrEmpty(config.ConnectionString) ? "not set" : "set")}");
            return services.AddSingleton(config).AddScoped<IApplicationInsights, LoggingApplicationInsights>();
        }
    }
}
