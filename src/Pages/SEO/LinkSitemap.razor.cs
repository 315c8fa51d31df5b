/*
 * Renders a list of links as paragraphs, each with a title attribute, visible text and an href
 * made by prefixing the link's relative URL with AppUrl.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CalreRio.JalriTor.WebApp.Client.Pages.SEO;

public class ToolsSitemapComponent : ComponentBase
{
    [Parameter] public List<LinkInfo>? Links { get; set; }
    [Parameter] public string? AppUrl { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Links must be set by the parent component; if it is null, the foreach throws a
        // NullReferenceException.
        foreach (LinkInfo link in Links!)
        {
            builder.OpenElement(0, "p");
            builder.AddAttribute(1, "class", "pb-2 h5 fs-6");
            builder.OpenElement(2, "a");
            builder.AddAttribute(3, "class", "anchor-hover font-weight-lighter");
            builder.AddAttribute(4, "title", link.Title);
            builder.AddAttribute(5, "href", AppUrl + link.Url);
            builder.AddContent(6, link.TitleName);
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Nested type, so code outside this component must name it ToolsSitemapComponent.LinkInfo.
    /// </summary>
    public class LinkInfo
    {
        public string? TitleName { get; set; }
        public string? Title { get; set; }
        public string? Url { get; set; }
    }
}
