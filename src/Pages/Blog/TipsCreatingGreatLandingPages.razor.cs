/*
 * Blazor page component for one blog post. It fills a public SEO model with fixed metadata and a
 * list of social share links, and after the first render it asks a browser script to add
 * structured data from a JSON file. Initialization runs before the first render, so _SeoModel and
 * AppURL are set before the interop call runs. Both base URLs come from configuration, and the
 * rest of each page address is a fixed string.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CalreRio.JalriTor.ResourceModel;
using static System.Net.Mime.MediaTypeNames;
using System.Net.Http;
using Microsoft.Extensions.Configuration;
namespace CalreRio.JalriTor.WebApp.Client.Pages.Blog
{
    [Route("/blog/10-tips-for-creating-great-landing-pages")]
    public partial class TipsCreatingGreatLandingPages : ComponentBase
    {
        [Inject] private NavigationManager _navManager { get; set; } = null!;
        [Inject] private IJSRuntime _jsRuntime { get; set; } = null!;
        /// <summary>
        /// Source of the two base URLs. The indexer returns null for a missing key, and string
        /// concatenation treats null as empty, so a missing key yields a relative path instead of
        /// an exception.
        /// </summary>
        [Inject] private IConfiguration _config { get; set; } = null!;
        /// <summary>
        /// Each tuple holds the visible title, the share target URL, the icon and spacing CSS
        /// classes, and the accessible label. The entries are fixed at construction and keep the
        /// order written here.
        /// </summary>
        private List<(string title, string link, string cssClass, string ariaLabel)> shareLinks = new List<(string, string, string, string)> {
                   ("Share on twitter","https://twitter.com/intent/tweet?text=The%2010%20points%20assist%20organizations%20to%20create%20landing%20pages%20to%20attract%20visitors%20and%20have%20a%20high%20return%20on%20investment%20(ROI).%0A%0A%23webdesign%20%23landingpage%20%23blog%20%23blogger%20%40jalritor_com%0A%0Ahttps%3A//www.jalritor.com/blog/10-tips-for-creating-great-landing-pages",$"fab fa-twitter text-primary text-lg me-1 ms-1","Post this blog in Twitter"),

             ("Share on facebook","https://www.facebook.com/sharer/sharer.php?u=https%3A//www.jalritor.com/blog/10-tips-for-creating-great-landing-pages","fab fa-facebook text-primary text-lg  me-1 ms-1","Submit this post in Facebook"),

             ("Share on pinterest","https://pinterest.com/pin/create/button/?url=https%3A//www.jalritor.com/blog/10-tips-for-creating-great-landing-pages&media=https%3A//pages.jalritor.com/JalriTorAssets/img/Blogs/10-tips-for-creating-great-landing-pages-1.jpg&description=The%2010%20points%20assist%20organizations%20to%20create%20landing%20pages%20to%20attract%20visitors%20and%20have%20a%20high%20return%20on%20investment%20(ROI).%0A%0A%23webdesign%20%23landingpage%20%23blog%20%23blogger%20%0A","fab fa-pinterest-p text-primary text-lg  me-1 ms-1","Share this blog in Pinterest"),

             ("Share on linkedin","https://www.linkedin.com/shareArticle?mini=true&url=https%3A//www.jalritor.com/blog/10-tips-for-creating-great-landing-pages&title=10%20Simple%20Steps%20to%20Creating%20Effective%20Landing%20Pages&summary=The%2010%20points%20assist%20organizations%20to%20create%20landing%20pages%20to%20attract%20visitors%20and%20have%20a%20high%20return%20on%20investment%20(ROI).%0A%0A%23webdesign%20%23landingpage%20%23blog%20%23blogger&source=","fab fa-linkedin-in text-primary text-lg  me-1 ms-1","Post this blog in LinkedIn"),

             ("Share on tumblr","http://www.tumblr.com/share/link?name=10 Easy Tips for Creating Great Landing Pages https://www.jalritor.com/blog/10-tips-for-creating-great-landing-pages&url=https://www.jalritor.com/blog/10-tips-for-creating-great-landing-pages","fab fa-tumblr text-primary text-lg  me-1 ms-1","Share this in Tumblr"),

             ("Share on Telegram","https://telegram.me/share/url?url=https://www.jalritor.com/blog/10-tips-for-creating-great-landing-pages&text=10 Easy Tips for Creating Great Landing Pages","fab fa-telegram text-primary text-lg me-1 ms-1","Send in Telegram"),

             ("Share on whatsapp","whatsapp://send?text=10 Easy Tips for Creating Great Landing Pages https://www.jalritor.com/blog/10-tips-for-creating-great-landing-pages",$"fab fa-whatsapp text-primary text-lg me-1 ms-1","Send in WhatsApp")
        };



        /// <summary>
        /// This field is filled in OnInitializedAsync. Tags is appended to with no null check, so
        /// the model must already hold a collection or Add throws.
        /// </summary>
        public SeoModel _SeoModel = new SeoModel();
        /// <summary>
        /// Stays empty until OnInitializedAsync reads the AppUrl setting.
        /// </summary>
        public string AppURL = string.Empty;
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {

            // JS interop can run only after the component has rendered in the browser. The
            // firstRender guard makes the script call once per component instance rather than on
            // every re-render.
            if (firstRender)
            {
                // The path to the JSON file is relative, so the script resolves it against the
                // page's base address.
                await _jsRuntime.InvokeVoidAsync("blogController.addMicroDataToBlogPost", "MicroData/10-tips-for-creating-great-landing-pages.json");
            }
        }
        protected override async Task OnInitializedAsync()
        {

            AppURL = _config["AppUrl"];
            _SeoModel.Title = "10 Easy Tips for Creating Great Landing Pages";
            _SeoModel.Description = "The ten criteria help businesses develop landing pages that attract visitors and have a good return on investment (ROI).";
            // No separator is added here, so AppUrl must end with a slash. For example, a base
            // ending in "/" followed by "blog/..." gives the full canonical address.
            _SeoModel.CanonicalURL = AppURL + "blog/10-tips-for-creating-great-landing-pages";
            _SeoModel.SiteName = "JalriTor.com, free traffic exchange service";
            _SeoModel.OgType = "article";
            // This value is joined to a path that starts with "/", so MediaStorageUrl should have
            // no trailing slash.
            _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/Blogs/10-tips-for-creating-great-landing-pages.jpg";
            _SeoModel.OgImageType = "image/jpeg";
            // The height and width are kept as strings and describe the image in pixels.
            _SeoModel.OgImageHeight = "767";
            _SeoModel.OgImageWidth = "1151";
            _SeoModel.OgImageURLAlt = "10 Simple Steps to Creating Effective Landing Pages";
            // The literal has no offset, so the parsed value's Kind is Unspecified.
            _SeoModel.CreatedDate = DateTime.Parse("2022-05-05T15:33:36");
            _SeoModel.Tags.Add("Landing Pages");
            _SeoModel.Tags.Add("10 Easy Tips");
            _SeoModel.Tags.Add("return on investment");
            _SeoModel.Tags.Add("web traffic exchange");
        }
    }
}
