/*
 * Renders the page title and the head metadata for a blog page from a single SeoModel parameter.
 * The metadata covers description and canonical links, Open Graph, Twitter card, item-property
 * links, article dates and tags, and robots directives. Most tags go through AddTag, which emits
 * one element with a key attribute and a value attribute over three consecutive sequence numbers,
 * so callers step their sequence numbers by four. Tags needing extra attributes are built inline,
 * and fixed tags are added as raw markup. Both the published and modified times derive from
 * CreatedDate.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Security.Cryptography;
using CalreRio.JalriTor.ResourceModel;
using Microsoft.Extensions.Configuration;

namespace CalreRio.JalriTor.WebApp.Client.Shared
{
    public class BlogHtmlHead : ComponentBase
    {
        [Inject]
        private IConfiguration _config { get; set; }

        [Parameter]
        public CalreRio.JalriTor.ResourceModel.SeoModel SeoModelData { get; set; } = new SeoModel();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            // PageTitle sets the document title, and HeadContent places the remaining tags in the
            // document head.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, SeoModelData.Title)));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n");
            builder.OpenComponent<HeadContent>(4);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)RenderHeadContent);
            builder.CloseComponent();
        }

        private void RenderHeadContent(RenderTreeBuilder builder)
        {
            var created = SeoModelData.CreatedDate;
            // The modified time is derived as 20 hours after creation, e.g. created at 06:00 on
            // one day gives 02:00 on the next.
            var modified = created.AddHours(20d);

            AddTag(builder, 6, "meta", "name", "description", "content", SeoModelData.Description);
            AddTag(builder, 10, "link", "rel", "canonical", "href", SeoModelData.CanonicalURL);

            // Two alternate links both point at the canonical URL, one for the en-us language and
            // one as the x-default fallback.
            builder.OpenElement(14, "link");
            builder.AddAttribute(15, "rel", "alternate");
            builder.AddAttribute(16, "href", SeoModelData.CanonicalURL);
            builder.AddAttribute(17, "hreflang", "en-us");
            builder.CloseElement();

            builder.OpenElement(19, "link");
            builder.AddAttribute(20, "rel", "alternate");
            builder.AddAttribute(21, "href", SeoModelData.CanonicalURL);
            builder.AddAttribute(22, "hreflang", "x-default");
            builder.CloseElement();

            AddTag(builder, 24, "meta", "property", "og:site_name", "content", SeoModelData.SiteName);
            AddTag(builder, 28, "meta", "property", "og:type", "content", SeoModelData.OgType);
            AddTag(builder, 32, "meta", "property", "og:title", "content", SeoModelData.Title);
            AddTag(builder, 36, "meta", "property", "og:url", "content", SeoModelData.CanonicalURL);

            // Built inline because it needs a third attribute, itemprop, that AddTag cannot emit.
            builder.OpenElement(40, "meta");
            builder.AddAttribute(41, "property", "og:image");
            builder.AddAttribute(42, "itemprop", "image");
            builder.AddAttribute(43, "content", SeoModelData.OgImageURL);
            builder.CloseElement();

            AddTag(builder, 45, "meta", "property", "og:description", "content", SeoModelData.Description);
            AddTag(builder, 49, "meta", "property", "og:image:type", "content", SeoModelData.OgImageType);
            AddTag(builder, 53, "meta", "property", "og:image:width", "content", SeoModelData.OgImageWidth);
            AddTag(builder, 57, "meta", "property", "og:image:height", "content", SeoModelData.OgImageHeight);
            AddTag(builder, 61, "meta", "property", "og:image:alt", "content", SeoModelData.OgImageURLAlt);
            // This format has no offset part, and the T between date and time is written
            // literally.
            AddTag(builder, 65, "meta", "property", "og:publish_date", "content", created.ToString("yyyy-MM-ddTHH:mm:ss"));
            AddTag(builder, 69, "meta", "property", "og:updated_time", "content", modified.ToString("yyyy-MM-ddTHH:mm:ss"));

            // Emits one og:see_also tag per entry. Inside the loop every tag reuses sequence 72,
            // because elements produced by a loop share the sequence number of their source
            // position.
            if (SeoModelData != null && SeoModelData.SeeAlso.Count > 0)
            {
                foreach (string seeAlso in SeoModelData.SeeAlso)
                {
                    AddTag(builder, 72, "meta", "property", "og:see_also", "content", seeAlso);
                }
            }

            AddTag(builder, 75, "link", "itemprop", "url", "href", SeoModelData.CanonicalURL);
            AddTag(builder, 79, "link", "itemprop", "description", "href", SeoModelData.Description);
            AddTag(builder, 83, "link", "itemprop", "image", "href", SeoModelData.OgImageURL);

            // These Twitter tags never depend on the model, so they are emitted as fixed raw
            // markup.
            builder.AddMarkupContent(86, "\r\n\r\n    <meta name=\"twitter:card\" content=\"summary_large_image\">\r\n    <meta name=\"twitter:widgets:theme\" content=\"light\">\r\n    <meta name=\"twitter:domain\" content=\"trafficsite.example\">\r\n    ");

            // Both twitter:site and twitter:creator take the TwitterSite value.
            AddTag(builder, 87, "meta", "name", "twitter:site", "content", SeoModelData.TwitterSite);
            AddTag(builder, 91, "meta", "name", "twitter:creator", "content", SeoModelData.TwitterSite);
            AddTag(builder, 95, "meta", "name", "twitter:title", "content", SeoModelData.Title);
            AddTag(builder, 99, "meta", "name", "twitter:description", "content", SeoModelData.Description);
            AddTag(builder, 103, "meta", "name", "twitter:url", "content", SeoModelData.CanonicalURL);

            builder.OpenElement(107, "meta");
            builder.AddAttribute(108, "name", "twitter:image");
            builder.AddAttribute(109, "itemprop", "image");
            builder.AddAttribute(110, "content", SeoModelData.OgImageURL);
            builder.CloseElement();

            AddTag(builder, 112, "meta", "name", "twitter:image:alt", "content", SeoModelData.OgImageURLAlt);
            // The Z is copied as a literal character, and the time is formatted as stored in
            // CreatedDate without conversion. Published times carry the Z while the modified times
            // here do not.
            AddTag(builder, 116, "meta", "name", "publish_date", "content", created.ToString("yyyy-MM-ddTHH:mm:ssZ"));
            AddTag(builder, 120, "meta", "name", "modified_time", "content", modified.ToString("yyyy-MM-ddTHH:mm:ss"));
            AddTag(builder, 124, "meta", "property", "article:published_time", "content", created.ToString("yyyy-MM-ddTHH:mm:ssZ"));
            AddTag(builder, 128, "meta", "property", "article:modified_time", "content", modified.ToString("yyyy-MM-ddTHH:mm:ss"));

            builder.AddMarkupContent(131, "\r\n    \r\n    <meta property=\"article:author\" content=\"Developer\">");

            // Indexable pages get open index and follow directives for several crawlers. Otherwise
            // the page is marked noindex and given a prerender status code of 404.
            if (SeoModelData.AllowRobots)
            {
                builder.AddMarkupContent(132, "<meta name=\"googlebot\" content=\"index, follow, max-snippet:-1, max-image-preview:large, max-video-preview:-1\">\r\n        <meta name=\"bingbot\" content=\"index, follow, max-snippet:-1, max-image-preview:large, max-video-preview:-1\">\r\n        <meta name=\"robots\" content=\"index, follow, max-snippet:-1, max-image-preview:large, max-video-preview:-1\">");
            }
            else
            {
                builder.AddMarkupContent(133, "<meta name=\"prerender-status-code\" content=\"404\">\r\n        <meta name=\"robots\" content=\"noindex\">");
            }

            // Emits one article:tag per entry in Tags, all on sequence 134 in the same way as the
            // see-also loop.
            if (SeoModelData != null && SeoModelData.Tags.Count > 0)
            {
                foreach (string tag in SeoModelData.Tags)
                {
                    AddTag(builder, 134, "meta", "property", "article:tag", "content", tag);
                }
            }
        }

        /// <summary>
        /// Sets keyName to keyValue and valueName to value on one element. For example, a call at
        /// sequence 6 uses 6 for the element and 7 and 8 for the attributes, so the next call in
        /// RenderHeadContent starts at 10.
        /// </summary>
        private static void AddTag(RenderTreeBuilder builder, int sequence, string element, string keyName, string keyValue, string valueName, object value)
        {
            builder.OpenElement(sequence, element);
            builder.AddAttribute(sequence + 1, keyName, keyValue);
            builder.AddAttribute(sequence + 2, valueName, value);
            builder.CloseElement();
        }
    }
}
