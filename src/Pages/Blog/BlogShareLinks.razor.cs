/*
 * Renders a "Share this blog" label and a flex row with one link per tuple in ShareLinks; each
 * link opens its Link in a new tab and shows an icon with a hidden name.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Blog
{
    public class BlogShareLinks : ComponentBase
    {
        [Parameter]
        public List<(string Title, string Link, string IconClass, string Name)> ShareLinks { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<p class=\"mt-3 me-2\">Share this blog</p>\r\n\r\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "d-flex justify-content-start");
            builder.AddAttribute(3, "id", "shareBlock");
            // ShareLinks must be set before render: a null list throws here, and an empty list
            // leaves the row empty. Every pass reuses sequence numbers 4 to 15, so the diff
            // matches links by their position in the list.
            foreach (var shareLink in ShareLinks)
            {
                builder.OpenElement(4, "a");
                builder.AddAttribute(5, "rel", "noopener");
                builder.AddAttribute(6, "title", shareLink.Title);
                builder.AddAttribute(7, "class", "me-2 ms-2 text-primary");
                builder.AddAttribute(8, "target", "_blank");
                builder.AddAttribute(9, "href", shareLink.Link);
                builder.OpenElement(10, "i");
                builder.AddAttribute(11, "class", shareLink.IconClass);
                builder.AddAttribute(12, "aria-hidden", "true");
                builder.CloseElement();
                builder.OpenElement(13, "span");
                // The d-none class keeps the name out of view, so the icon is the visible content
                // of the link.
                builder.AddAttribute(14, "class", "d-none");
                builder.AddContent(15, shareLink.Name);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }
}
