namespace BlazorWebApp.Core.Models
{
    /// <summary>
    /// One entry of a menu: a tool category with its tools, or a footer link.
    /// </summary>
    public class MenuGenerator
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string IconClass { get; set; }
        public string IconColor { get; set; }
        public int ToolCount { get; set; }
        public List<SubMenu> SubMenus { get; set; } = new List<SubMenu>();
    }

    public class SubMenu
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string Title { get; set; }
    }
}
