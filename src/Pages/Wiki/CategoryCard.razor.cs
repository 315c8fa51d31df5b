/*
 * Renders one category tile for a wiki index: a grid column holding a card whose body is a single
 * link wrapping the category image and, under it, the category name in bold. Every shown value
 * comes straight from the six parameters, with no state or logic of its own.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Wiki
{
    public class CategoryCard : ComponentBase
    {
        [Parameter]
        public string CategoryLink { get; set; }

        [Parameter]
        public string CategoryName { get; set; }

        [Parameter]
        public string CategoryLinkTitle { get; set; }

        [Parameter]
        public string ImageSource { get; set; }

        [Parameter]
        public string ImageAlt { get; set; }

        [Parameter]
        public string ImageTitle { get; set; }

        /// <summary>
        /// Sequence numbers are fixed literals so Blazor's diff can match each frame between
        /// renders; every OpenElement here is paired with a CloseElement.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-md-4 col-md-3 col-lg-3 m-3 mt-5");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "card-body text-center");

            builder.OpenElement(6, "a");
            builder.AddAttribute(7, "href", CategoryLink);
            builder.AddAttribute(8, "title", CategoryLinkTitle);

            builder.OpenElement(9, "img");
            builder.AddAttribute(10, "class", "img-fluid p-4");
            builder.AddAttribute(11, "src", ImageSource);
            builder.AddAttribute(12, "title", ImageTitle);
            builder.AddAttribute(13, "loading", "eager");
            builder.AddAttribute(14, "alt", ImageAlt);
            builder.CloseElement();

            builder.OpenElement(15, "p");
            builder.AddAttribute(16, "class", "mb-0 font-weight-bold mt-3 anchor-hover");
            builder.AddContent(17, CategoryName);
            builder.CloseElement();

            // These four closes end, in order, the link, the card body, the card and the column
            // wrapper.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
