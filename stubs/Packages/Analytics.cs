// Stand-in for the Blazor-Analytics package (Google Analytics), which no registry here serves:
// it keeps the client's calls valid and writes what it receives to the log.
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Blazor.Analytics
{
    public interface IAnalytics
    {
        Task TrackNavigation(string uri);
        Task TrackEvent(string eventName, object eventData);
    }

    public class LoggingAnalytics(ILogger<LoggingAnalytics> logger, string trackingId) : IAnalytics
    {
        public Task TrackNavigation(string uri)
        {
            logger.LogInformation("Analytics {TrackingId}: page view {Uri}", trackingId, uri);
            return Task.CompletedTask;
        }

        public Task TrackEvent(string eventName, object eventData)
        {
            logger.LogInformation("Analytics {TrackingId}: event {EventName} {EventData}", trackingId, eventName, eventData);
            return Task.CompletedTask;
        }
    }

    public static class AnalyticsServiceCollectionExtensions
    {
        public static IServiceCollection AddGoogleAnalytics(this IServiceCollection services, string trackingId)
        {
            // Calls are only written to the log; unlike the package's service, nothing is sent to
            // Google Analytics and no script is loaded.
            return services.AddScoped<IAnalytics>(sp => new LoggingAnalytics(sp.GetRequiredService<ILogger<LoggingAnalytics>>(), trackingId));
        }
    }
}

namespace Blazor.Analytics.Components
{
    /// <summary>
    /// Reports each page the router shows.
    /// </summary>
    public class NavigationTracker : ComponentBase
    {
        [Inject] private IAnalytics Analytics { get; set; }
        [Inject] private NavigationManager NavigationManager { get; set; }

        protected override Task OnAfterRenderAsync(bool firstRender)
        {
            return firstRender ? Analytics.TrackNavigation(NavigationManager.Uri) : Task.CompletedTask;
        }
    }
}
