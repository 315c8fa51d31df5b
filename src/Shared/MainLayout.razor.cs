namespace CalreRio.JalriTor.WebApp.Client.Shared
{
    public partial class MainLayout
    {
    }
}
