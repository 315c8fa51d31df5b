namespace BlazorWebApp.Core.Services
{
    /// <summary>
    /// Registered for the lazily loaded libraries; nothing in this client calls it yet.
    /// </summary>
    public class IndexedDBService
    {
    }
}
