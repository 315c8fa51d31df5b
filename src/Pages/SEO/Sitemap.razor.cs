/*
 * Renders the /sitemap Blazor page: a grid of internal links, tool links, blog links and wiki
 * entries, framed by SEO head data, JSON-LD script tags, a banner, ads and an FAQ accordion.
 * OnInitializedAsync serializes two JSON-LD models into render fragments, reads AppUrl and
 * MediaStorageUrl from configuration, requests the wiki entries from the media API and fills
 * SitemapSeoModel. BuildRenderTree passes SitemapSeoModel to HtmlHead and lays out the body,
 * calling one helper per column, each inside its own render region. AppURL is the shared prefix of
 * every internal href, and it is read before the wiki request is awaited, so even the first render
 * uses it. The wiki list starts empty and is replaced only when the API answers with a success
 * status.
 */
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Media;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Text.Json;

using BlazorWebApp.Core;
using BlazorWebApp.Core.CustomComponent;
using Microsoft.AspNetCore.Components.Routing;

namespace CalreRio.JalriTor.WebApp.Client.Pages.SEO
{
    /// <summary>
    /// Represents the HTML sitemap page of the website. This page contains links to the main pages, 
    /// authentication, media, legal information, online tools, blog posts and wiki entries. 
    /// It aims to improve navigation for users and crawling and indexing by search engines.
    /// <para>
    /// <seealso cref="CalreRio.JalriTor.WebApp.Client.Shared.HtmlHead"/>
    /// </para>
    /// </summary>
    [Route("/sitemap")]
    public partial class Sitemap : ComponentBase
    {

        /// <summary>
        /// Gets or sets the <see cref="BlazorWebApp.Core.Media_API_Client"/> object for managing Media SEO operations.
        /// </summary>
        [Inject]
        private Media_API_Client _media_API_Client { get; set; }

        /// <summary>
        /// The NavigationManager instance is injected into the class and used to navigate to different URLs or pages within the application.
        /// </summary>
        [Inject]
        private NavigationManager _navManager { get; set; }

        /// <summary>
        /// Gets or sets the JavaScript runtime object.
        /// </summary>
        /// <value>
        /// The JavaScript runtime object.
        /// </value>
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        /// <summary>
        /// Gets or sets the IConfiguration object inject to the current project.
        /// </summary>
        [Inject]
        private IConfiguration _config { get; set; }

        /// <summary>
        /// The AppURL variable is a public string that represents the base URL for the application. It is initialized to an empty string.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// A public static string initialized to an empty string.
        /// </summary>
        public static string AppURL1 = string.Empty;

        /// <summary>
        /// SitemapSeoModel is a public field that holds the settings for the sitemap SEO Model.
        /// </summary>
        public SeoModel SitemapSeoModel = new SeoModel();

        /// <summary>
        /// The list of Wiki Resource models.
        /// </summary>
        public List<WikiResourseModel> _WikiResoursesModel = new List<WikiResourseModel>();

        #region Links Section
        /// <summary>
        /// Gets the list of sections containing links, titles, and styles for the sitemap page.
        /// </summary>
        private List<Section> sections = new List<Section>
    {
        new Section
        {
            // Each Section becomes one col-md-4 column in RenderSections, in list order, and its
            // Class string is appended to that column's grid classes. Each Link's Url is appended
            // directly to AppURL, so these paths carry no leading slash and AppURL is expected to
            // end with one. The five sections and the Utilities column give six col-md-4 columns,
            // which at md width fill two rows of three (4 + 4 + 4 = 12).
            Title = "Jalritor.example",
            Class = "pt-3",
            Links = new List<Link>
            {
                new Link
                {
                    // RenderSections maps Title to the visible anchor text, LinkTitle to the
                    // anchor's title attribute and Url to the path after AppURL. For this entry
                    // the href is AppURL followed by get-organic-website-traffic, and the hover
                    // text is the LinkTitle sentence.
                    Title = "Generate Website Traffic",
                    Url = "get-organic-website-traffic",
                    LinkTitle = "Increase website traffic for free"
                },
                new Link
                {
                    Title = "Increase Web or Blog Visits",
                    Url = "increase-website-traffic-for-free",
                    LinkTitle = "Building Web Traffic and Get More Website Visits"
                },
                new Link
                {
                    Title = "Drive Traffic to Your Page or Website",
                    Url = "drive-traffic-to-your-website",
                    LinkTitle = "Jalritor.example can help you drive viewers to your site to achieve genuine outcomes."
                },
                new Link
                {
                    Title = "Increase Social Media Traffic",
                    Url = "get-social-media-traffic",
                    LinkTitle = "Increase Social Media Traffic: Facebook, Instagram, Snapchat, Web Traffic"
                },
                new Link
                {
                    Title = "Website Traffic Bot for Free",
                    Url = "free-website-traffic-bot",
                    LinkTitle = "Jalritor’s SEO Bot: Your Partner for Web Traffic Growth"
                },
                new Link
                {
                    Title = "Boost Page Traffic for Free",
                    Url = "boost-website-traffic",
                    LinkTitle = "Unlock the Secrets to Free Traffic with Jalritor.example"
                },
                new Link
                {
                    Title = "How does it work?",
                    Url = "how-it-works",
                    LinkTitle = "brief description of how traffic exchange performs"
                },
                new Link
                {
                    Title = "FAQ",
                    Url = "faq",
                    LinkTitle = "see our common questions are answered"
                },
            }
        },
        new Section
        {
            Title = "Authentication",
            Class = "pt-3",
            Links = new List<Link>
            {
                new Link
                {
                    // The same mapping holds here: Title, the longer wording, is shown as the
                    // anchor text, and LinkTitle, the short label, becomes the hover title;
                    // RenderSections does not treat this section differently.
                    Url = "signin",
                    LinkTitle = "Sign In",
                    Title = "Login to www.Jalritor.example"
                },
                new Link
                {
                    Url = "signup",
                    LinkTitle = "Sign Up",
                    Title = "Sign Up with us"
                },
                new Link
                {
                    Url = "forgetpassword",
                    LinkTitle = "Forget password",
                    Title = "Forget password for Jalritor.example?"
                }
            }
        },
        new Section
        {
            Title = "SEO",
            Class = "pt-3",
            Links = new List<Link>
            {
                new Link
                {
                    // The page links to itself through the same AppURL prefix, so this href equals
                    // the CanonicalURL built in OnInitializedAsync as AppURL + "sitemap".
                    Url = "sitemap",
                    Title = "HTML Sitemap",
                    LinkTitle = "Sitemap"
                },
            }
        },
        new Section
        {
            Title = "Media",
            Class = "pt-3",
            Links = new List<Link>
            {
                new Link
                {
                    // Media is the fourth section and opens the second row of col-md-4 columns at
                    // md width; the blog posts themselves are listed separately by RenderBlogs
                    // under the blog/ path.
                    Url = "blog",
                    Title = "Blogs",
                    LinkTitle = "Jalritor.example Blog Posts to get guaranteed real visitors right to your site"
                },
                new Link
                {
                    Url = "jalritor-videos",
                    Title = "Jalritor.example Videos",
                    LinkTitle = "Jalritor.example Videos Links"
                },
                new Link
                {
                    Url = "jalritor-fans-videos",
                    Title = "Our Fans' Videos",
                    LinkTitle = "Our Fans' Videos Link"
                },
            }
        },
        new Section
        {
            Title = "Legal",
            Class = "pt-3",
            Links = new List<Link>
            {
                new Link
                {
                    // Legal is the fifth and last section column; the Utilities column from
                    // RenderUtilities follows it and completes the second row of three.
                    Title = "Terms of Service (TOS)",
                    Url = "terms-of-service",
                    LinkTitle = "Our Terms of Service (TOS)"
                },
                new Link
                {
                    Title = "Privacy Policy",
                    Url = "privacypolicy",
                    LinkTitle = "Our Privacy Policy"
                },
                new Link
                {
                    Title = "Domain and URL Block List",
                    Url = "our-block-list",
                    LinkTitle = "We block following ads in our traffic exchange software."
                },
                new Link
                {
                    Title = "Contact Us",
                    Url = "contactus",
                    LinkTitle = "Need any help? Contact us here!"
                },
                new Link
                {
                    Title = "About Us",
                    Url = "about-us",
                    LinkTitle = "About Jalritor.example Traffic Company"
                }
            }
        }

    };
        #endregion

        /// <summary>
        /// Gets or sets the list of Jalritor Text Tools links.
        /// </summary>
        /// <value>
        /// The list of Jalritor Text Tools links.
        /// </value>
        private List<ToolsSitemapComponent.LinkInfo> JalritorTextToolsLinks { get; set; } = new List<ToolsSitemapComponent.LinkInfo>()
    {
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Text Unique Value Finder Online", Url = "unique-value-finder", Title = "The unique value finder is a 100% free text tool" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Word Count Online", Url = "online-word-counter", Title = "Word count online counts the number of words, characters and sentences" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Random Computer Generated Text and Words", Url = "tools/random-paragraph-sentence-word-generator", Title = "A perfect automated sentence generation tool to help take the hassle out of creating content" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Ultimate Multiple Text Converter", Url = "tools/online-text-case-converter", Title = "Transform your text with Jalritor.example’s online multi case text converter." },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Ultimate Selected Text Extractor", Url = "tools/selected-text-extractor-online", Title = "Maximize Efficiency with Jalritor.example's Text Extraction Tool." },
    };

        /// <summary>
        /// Gets or sets the list of Jalritor Cryptographic Tools links.
        /// </summary>
        /// <value>
        /// The list of Jalritor Cryptographic Tools links.
        /// </value>
        private List<ToolsSitemapComponent.LinkInfo> JalritorCryptographicToolsLinks { get; set; } = new List<ToolsSitemapComponent.LinkInfo>()
    {
        new ToolsSitemapComponent.LinkInfo() { TitleName = "All Hash Generator Online", Url = "tools/all-hash-generator-online", Title = "You may determine a string's or text's cryptographic hash value with the free online hash calculator." },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Multiple GUID or UUID Generator Online", Url = "random-guid-generator-online", Title = "Online Multiple GUID or UUID Generator" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "The MD5 Decrypter Online", Url = "tools/md5-hash-decryption-reverse-lookup", Title = "Decode MD5 hashes effortlessly on jalritor.example" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Validate Test GUIDs and UUIDs", Url = "tools/guid-uuid-test-validate", Title = "Validate GUIDs and UUIDs with Jalritor.example Tool" },
    };

        /// <summary>
        /// Gets or sets the list of Network Tools links.
        /// </summary>
        /// <value>
        /// The list of Network Tools links.
        /// </value>
        private List<ToolsSitemapComponent.LinkInfo> JalritorNetToolsLinks { get; set; } = new List<ToolsSitemapComponent.LinkInfo>()
    {
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Temporary Gmail Address Detection", Url = "temporary-gmail-checker-online", Title = "AI Service detect gmail DEAs" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Domain Extractor Online", Url = "domain-extractor-online", Title = "The Extractor bot helps in extracting all the domains and subdomains of given URLs or text" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "What Is My IP Address Checker", Url = "tools/what-is-my-ip-address", Title = "Find out your public IP address, its host name and where it is located (country, city, street...) and exact geolocation" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Whois Domain Lookup Service", Url = "tools/whois-lookup", Title = "Using the Whois database, look up a domain registrar." },
    };

        /// <summary>
        /// Gets or sets the list of Google Tools links.
        /// </summary>
        /// <value>
        /// The list of Google Tools links.
        /// </value>
        private List<ToolsSitemapComponent.LinkInfo> JalritorGoogleToolsLinks { get; set; } = new List<ToolsSitemapComponent.LinkInfo>()
    {
        new ToolsSitemapComponent.LinkInfo() { TitleName = "AdSense Eligibility Checker Tool", Url = "tools/google-adsense-eligibility-checker", Title = "Instantly check your eligibility for Google AdSense and get results" },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Website AdSense Earning Checker", Url = "tools/google-adsense-revenue-calculator", Title = "Enhance earnings with the best Google AdSense calculator." },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Google AdSense Language Policy Checker", Url = "tools/google-adsense-language-checker", Title = "Discover Google AdSense's language policy and ensure compliance with HTML tags." },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Google AdSense Redirects Compliance Checker", Url = "tools/google-adsense-redirect-policy-checker", Title = "Valbebex.example's Compliance Checker helps align your site with policies, safeguarding revenue." },
        new ToolsSitemapComponent.LinkInfo() { TitleName = "Google Tag Manager Checker", Url = "tools/google-analytics-tag-gachecker", Title = "Verify & Optimize Google Analytics with Jalritor’s GA Tag Checker." },
    };

        /// <summary>
        /// Gets or sets the list of web tool links.
        /// </summary>
        private List<ToolsSitemapComponent.LinkInfo> JalritorWebToolsLinks { get; set; } = new List<ToolsSitemapComponent.LinkInfo>
    {
        new ToolsSitemapComponent.LinkInfo { TitleName = "Browser User Agent Checker", Url = "tools/what-is-my-web-browser", Title = "Determine which web browser, operating system, and device type a web visitor is using." },
        new ToolsSitemapComponent.LinkInfo { TitleName = "SEO Snippet Length & Pixel Tool", Url = "tools/serp-snippet-generator-optimizer", Title = "The Ultimate Free SERP Snippet Optimizer" },
        new ToolsSitemapComponent.LinkInfo { TitleName = "Generate Links for Social Media Use", Url = "tools/social-share-links-generator", Title = "Use Jalritor.example for generating share links and enhancing social media presence." },
        new ToolsSitemapComponent.LinkInfo { TitleName = "Unique Search Engine Keyword Automation", Url = "tools/search-engine-keyword-click-automation", Title = "SEO Simplified: Jalritor.example's Click-Through Rate Solution." },
        new ToolsSitemapComponent.LinkInfo { TitleName = "Convert HTML to Text", Url = "tools/html-to-plain-text-conversion", Title = "Translate HTML to Text: Conversion and Extraction" },
        new ToolsSitemapComponent.LinkInfo { TitleName = "SPA Pre-Render Checker", Url = "tools/pre-rendering-testing-tool", Title = "Before your site shows in the search engine, the Pre-rendering Testing Tool tests it and provides you with an HTML representation of it." },
        new ToolsSitemapComponent.LinkInfo { TitleName = "Blazor: WebAssembly and Server Checker", Url = "tools/blazor-webassembly-wasm-or-server-checker", Title = "Explore Blazor WebAssembly and Server Frameworks with Jalritor.example's Built With Checker Tool." },
    };

		/// <summary>
		/// Gets or sets the WebPage JSON-LD.
		/// </summary>
		protected RenderFragment WebPageJSONLD { get; set; }

		/// <summary>
		/// Gets or sets the JSON LD for a table.
		/// </summary>
		protected RenderFragment TableJsonld { get; set; }

        /// <summary>
        /// This method is called when the page is loaded asynchronously.
        /// It builds the JSON-LD fragments, loads the wiki entries and populates the SEO values used by the current page.
        /// </summary>
        protected async override Task OnInitializedAsync()
        {
            #region Assign Json-Ld
            /*
                * Assigns the json+ld objects. 
                */
            WebPageJsonldRM _webPageJsonldRM = new WebPageJsonldRM();
            // Name and Description are serialized together with the rest of the model just below,
            // and the resulting JSON string is what WebPageJSONLD writes into its script tag.
            _webPageJsonldRM.Name = "The Advantages of an HTML Sitemap";
            _webPageJsonldRM.Description = "An HTML (hypertext markup language) sitemap contains each page on this website, making it more human-friendly.";
            // Publisher is written through rather than assigned, so this line relies on
            // WebPageJsonldRM providing a non-null Publisher once constructed; otherwise the
            // assignment throws before any later step of OnInitializedAsync runs.
            _webPageJsonldRM.Publisher.Name = "JalriTor.example - Increase your blog traffic with minimal effort";

            /*
                 * Converts the current object to a string representation of JSON-LD.
                 * 
                 * @returns {string} The string representation of the JSON-LD.
                 */
            string _webPageJsonldRMString = JsonSerializer.Serialize(_webPageJsonldRM);

            /* Assigns previously created render fragment to the current object. */
            WebPageJSONLD =
            /*
                 * Renders a JSON-LD script tag.
                 *
                 * @param {RenderTreeBuilder} builder - The render tree builder.
                 * @returns {void}
                 */
                            (RenderTreeBuilder builder) =>
                            {
                                // The lambda captures _webPageJsonldRMString, so the JSON is
                                // serialized once per component instance and every render of the
                                // fragment writes that same text into the script element.
                                builder.OpenElement(1, "script");
                                // The application/ld+json type keeps the browser from executing
                                // the content while letting structured-data readers pick it up.
                                builder.AddAttribute(1, "type", "application/ld+json");
                                // AddContent adds the JSON as a text node inside the script
                                // element rather than parsing it as markup.
                                builder.AddContent(1, _webPageJsonldRMString);
                                builder.CloseElement();
                            };

            // Same pattern as the WebPage block: only About is set here, and every other
            // TableJsonldRM member is serialized with whatever value that type gives it by
            // default.
            TableJsonldRM _tableJsonldRM = new TableJsonldRM();
            // About describes the sitemap as a table of the site's pages; the serialized string is
            // captured by the TableJsonld fragment below.
            _tableJsonldRM.About = "A list of Jalritor's website pages";

            /*
                 * Converts the current object 
                 * to a string representation of JSON-LD.
                 * 
                 * @returns {string} The string representation of the JSON-LD.
                 */
            string _tableJsonldRMString = JsonSerializer.Serialize(_tableJsonldRM);

            /* Assigns the created render fragment to the Json_Ld variable */
            TableJsonld =
            /*
                 * Renders a JSON-LD script tag.
                 *
                 * @param {RenderTreeBuilder} builder - The render tree builder.
                 * @returns {void}
                 */
                            (RenderTreeBuilder builder) =>
                            {
                                // Mirrors the WebPage fragment, but writes the table JSON captured
                                // in _tableJsonldRMString.
                                builder.OpenElement(1, "script");
                                builder.AddAttribute(1, "type", "application/ld+json");
                                builder.AddContent(1, _tableJsonldRMString);
                                builder.CloseElement();
                            };
            #endregion

            /*
             * Get appUrl from appsettings.json and 
             * Assigns the value to the AppURL variable. 
             */
            AppURL = _config["AppUrl"];

            /*
                * Retrieves the Wiki tag details for the sitemap page.
                *
                * @returns The HTTP response of the API request.
                */
            var result_WikiResoursesModel = await _media_API_Client
                .GetRequestAsync("Media", "GetWikiTagDetailsForSitemapPage");

            /*
                * Checks if the result is a success and reads the content asynchronously.
                *
                * @param {object} result_WikiResoursesModel - The result object containing the success status and content.
                * @returns {string} - The content as a string.
                */
            if (result_WikiResoursesModel.IsSuccessStatusCode)
            {
                // The list is replaced only on a success status; on any other status the field
                // keeps the empty list from its initializer, and RenderWikiColumn then prints its
                // three headings with no entries. Deserialization uses default JsonSerializer
                // options, which match property names case-sensitively, so the response's JSON
                // names must match the WikiResourseModel property names exactly for the values to
                // be filled.
                _WikiResoursesModel =
                    /*
                        * Deserializes the content string into a list of WikiResourseModel objects.
                        *
                        * @param {string} content - The content string to be deserialized.
                        * @returns {List<WikiResourseModel>} The deserialized list of WikiResourseModel objects.
                        */
                    JsonSerializer.Deserialize<List<WikiResourseModel>>(await
                        result_WikiResoursesModel.Content.ReadAsStringAsync());
            }

            /* Assign the title for the SEO HTML Header */
            SitemapSeoModel.Title = "HTML Sitemap page of JalriTor.example";

            /* Assign Description for the SEO HTML Header */
            SitemapSeoModel.Description = "The HTML Sitemap page is an easy-to-navigate list of JalriTor.example pages on this website for the users.";

            /*
                * Sets the canonical URL of the sitemap model.
                * 
                * @param {string} AppURL - The base URL of the application.
                * @returns {void}
                */
            SitemapSeoModel.CanonicalURL = AppURL + "sitemap";

            // These SEO fields are set after the wiki request is awaited. Blazor renders once
            // while that await is pending and again when OnInitializedAsync completes, so HtmlHead
            // may first receive SitemapSeoModel without them and then the same object with them
            // filled in.
            SitemapSeoModel.SiteName = "JalriTor.example, Harvest lot of quality visitors! Fun and addictive Autosurf Traffic Exchange.";
            // The Open Graph type marks the page as a general website rather than an article or
            // other typed object.
            SitemapSeoModel.OgType = "website";

            /*
                * Sets the OpenGraph image URL for the SitemapSeoModel.
                *
                * @param {string} _config["MediaStorageUrl"] - The URL of the media storage
                * @returns {void}
                */
            SitemapSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/Sitemap.jpg";
            // The image type, height and width are kept as strings and describe the file at the
            // MediaStorageUrl path above; 1300 by 867 is a ratio of about 1.5, so they need
            // changing together with the image.
            SitemapSeoModel.OgImageType = "image/jpeg";
            SitemapSeoModel.OgImageHeight = "867";
            SitemapSeoModel.OgImageWidth = "1300";
            // Alternative text for the Open Graph image, passed through SitemapSeoModel like the
            // other image fields.
            SitemapSeoModel.OgImageURLAlt = "Sitemap page banner for JalriTor.example";

            /* Assign the tag list to the HTML header */
            SitemapSeoModel.Tags.Add("sitemap");
            // Tags is appended to, not assigned, so each run of OnInitializedAsync adds to the
            // same list; Blazor calls it once per component instance, which yields these four
            // tags.
            SitemapSeoModel.Tags.Add("sitemaps");
            SitemapSeoModel.Tags.Add("sitemapping");
            SitemapSeoModel.Tags.Add("htmlsitemap");
        }

        #region Page Layout
        /// <summary>
        /// Builds the page: SEO header, banner, link sections, tool lists, blogs, wiki lists and the sitemap FAQ.
        /// </summary>
        /// <param name="builder">The render tree builder.</param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // HtmlHead comes first and receives SitemapSeoModel by reference under the parameter
            // name SeoModelData, so the later values set in OnInitializedAsync reach it on the
            // re-render.
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", SitemapSeoModel);
            builder.CloseComponent();

            // Both fragments are assigned before the first await in OnInitializedAsync; the null
            // checks skip them only while the properties are still unset.
            if (WebPageJSONLD != null)
            {
                // AddContent with a RenderFragment inlines the fragment, so the script element is
                // emitted at this point of the tree.
                builder.AddContent(2, WebPageJSONLD);
            }

            // Same check for the table JSON-LD fragment, which is inlined right after the WebPage
            // one.
            if (TableJsonld != null)
            {
                builder.AddContent(3, TableJsonld);
            }

            /* Page banner */
            builder.OpenElement(4, "header");
            // The banner div sits inside the header element opened just above; both are closed in
            // reverse order at the end of this block.
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "page-header min-vh-50 border-radius-xl mt-4");
            // The background URL is MediaStorageUrl plus a fixed image path; if the key is missing
            // the indexer returns null, which C# concatenation treats as empty, leaving a
            // site-relative path starting with /img/.
            builder.AddAttribute(7, "style", "background-image: url('" + _config["MediaStorageUrl"] + "/img/Application/HTML-Sitemap-for-Jalritor.jpg')");
            // The mask span is added before BannerMarkup inside the same div, so it precedes the
            // headline in the markup.
            builder.AddMarkupContent(8, "<span class=\"mask bg-gradient-dark\"></span>");
            // BannerMarkup is a constant holding the page's h1 and h2, inserted as raw markup
            // rather than encoded text.
            builder.AddMarkupContent(9, BannerMarkup);
            // The first close ends the banner div, the second ends the header.
            builder.CloseElement();
            builder.CloseElement();

            /* Top advertisement row */
            builder.OpenElement(10, "div");
            // A full-width row holding one centered responsive ad, rendered before the link grid.
            builder.AddAttribute(11, "class", "row");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // DisplayResponsiveAds is opened with no parameters.
            builder.OpenComponent<DisplayResponsiveAds>(14);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            // Opens seven nested elements: section, page-header div, container, row, centered
            // column, full-width column and the inner row; the inner four are closed before the
            // FAQ and the outer three after it.
            builder.OpenElement(15, "section");
            builder.AddAttribute(16, "class", "pt-4");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "page-header");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "container");
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "row");
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "col-sm-12 text-center");
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "col-12 col-sm-12 col-md-12 col-lg-12 col-xl-12");
            builder.OpenElement(27, "div");
            // Every column below is added as a child of this inner row, so their Bootstrap widths
            // are laid out against its 12-column grid.
            builder.AddAttribute(28, "class", "row");

            // Each helper runs inside its own region, which gives it a separate sequence-number
            // space; the helpers can therefore number from 0 without clashing with the numbers
            // used in this method or in each other, and Blazor's diff matches frames within each
            // region.
            builder.OpenRegion(29);
            // RenderSections emits one col-md-4 column per entry in sections.
            RenderSections(builder);
            builder.CloseRegion();

            builder.OpenRegion(30);
            // The Utilities column follows the five section columns and completes their second
            // row.
            RenderUtilities(builder);
            builder.CloseRegion();

            // An empty col-12 spacer forces the tool columns to start on a new row below the link
            // columns.
            builder.AddMarkupContent(31, "<div class=\"col-12 mt-5\"></div>");

            builder.OpenRegion(32);
            // Five tool columns follow in this order; as col-md-4 columns they fill one row of
            // three and a second row of two at md width.
            RenderToolsColumn(builder, "Jalritor.example Google Tools", JalritorGoogleToolsLinks);
            builder.CloseRegion();

            builder.OpenRegion(33);
            // Passes the text tools list; the heading is the only thing that changes between these
            // calls.
            RenderToolsColumn(builder, "Jalritor.example Text Tools", JalritorTextToolsLinks);
            builder.CloseRegion();

            builder.OpenRegion(34);
            RenderToolsColumn(builder, "Jalritor.example Cryptographic Tools", JalritorCryptographicToolsLinks);
            builder.CloseRegion();

            builder.OpenRegion(35);
            RenderToolsColumn(builder, "Jalritor.example Web Tools", JalritorWebToolsLinks);
            builder.CloseRegion();

            builder.OpenRegion(36);
            // The property name says Net while the heading shown reads Internet Tools.
            RenderToolsColumn(builder, "Jalritor.example Internet Tools", JalritorNetToolsLinks);
            builder.CloseRegion();

            // A second full-width spacer separates the tool columns from the blog and wiki rows.
            builder.AddMarkupContent(37, "<div class=\"col-12 mt-5\"></div>");

            builder.OpenRegion(38);
            // Blogs take col-md-7 and the ad column that follows takes col-md-5, filling one
            // 12-column row.
            RenderBlogs(builder);
            builder.CloseRegion();

            builder.OpenRegion(39);
            // RenderVerticalAds is called twice, each time in its own region, so both calls can
            // reuse the same sequence numbers.
            RenderVerticalAds(builder);
            builder.CloseRegion();

            builder.OpenRegion(40);
            // Lists entries whose Type is "wiki" under the wiki/ prefix; an entry with URL abc
            // gets href AppURL + "wiki/abc". With the second ad column it fills another 7 + 5 row.
            RenderWikiColumn(builder, "Wiki", "wiki", "wiki/");
            builder.CloseRegion();

            builder.OpenRegion(41);
            RenderVerticalAds(builder);
            builder.CloseRegion();

            builder.OpenRegion(42);
            // Categories take col-md-7; the Tags column that follows is also col-md-7, and since 7
            // + 7 exceeds 12 it wraps to a new row.
            RenderWikiColumn(builder, "Wiki Categories", "category", "wiki/category/");
            builder.CloseRegion();

            builder.OpenRegion(43);
            // Tags use the wiki/tag/ prefix, so an entry with URL abc links to AppURL +
            // "wiki/tag/abc".
            RenderWikiColumn(builder, "Wiki Tags", "tag", "wiki/tag/");
            builder.CloseRegion();

            // An empty col-md-5 beside the Tags column fills its row to 12.
            builder.AddMarkupContent(44, "<div class=\"col-md-5 pt-3\"></div>");

            // These four closes end the inner row and the two column divs and the row opened
            // inside the container, in reverse order of opening.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            /* Frequently asked questions about sitemaps */
            builder.AddMarkupContent(45, SitemapFaqMarkup);

            // The FAQ markup was added inside the container after the grid row closed; these three
            // closes end the container, the page-header div and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders one column per link section.
        /// </summary>
        private void RenderSections(RenderTreeBuilder builder)
        {
            // Walks sections in list order, one column per section; the sequence numbers repeat on
            // every iteration, which Blazor handles because each iteration emits the same frame
            // structure at the same positions.
            foreach (Section section in sections)
            {
                builder.OpenElement(0, "div");
                // The section's Class is appended after a space; for pt-3 the result is "col-12
                // col-sm-12 col-md-4 pt-3".
                builder.AddAttribute(1, "class", "col-12 col-sm-12 col-md-4 " + section.Class);
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "bs-component text-start");
                builder.OpenElement(4, "p");
                builder.AddAttribute(5, "class", "fs-5 text-dark font-weight-bolder");
                // The section Title is added as encoded text, not markup.
                builder.AddContent(6, section.Title);
                builder.CloseElement();

                // Each link becomes a paragraph holding one anchor, in the order the links appear
                // in the section.
                foreach (Link link in section.Links)
                {
                    builder.OpenElement(7, "p");
                    builder.AddAttribute(8, "class", "text-primary pe-4 pb-2 h5 fs-6");
                    builder.OpenElement(9, "a");
                    builder.AddAttribute(10, "class", "text-primary text-gradient");
                    // LinkTitle goes to the hover title and Title, below, to the visible text.
                    builder.AddAttribute(11, "title", link.LinkTitle);
                    // The href is AppURL followed by the link's Url, with no separator added here.
                    builder.AddAttribute(12, "href", AppURL + link.Url);
                    builder.AddContent(13, link.Title);
                    builder.CloseElement();
                    builder.CloseElement();
                }

                // Closes the bs-component div and then the column div opened at the top of the
                // loop body.
                builder.CloseElement();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Renders the utilities column with the bot page and the service status link.
        /// </summary>
        private void RenderUtilities(RenderTreeBuilder builder)
        {
            // The Utilities column uses the same col-md-4 and bs-component wrappers as the section
            // columns, so it lines up with them in the grid.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-12 col-sm-12 col-md-4 pt-3");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "bs-component text-start");
            // The heading is raw markup with an extra pt-3 class, unlike the section headings,
            // which are built element by element.
            builder.AddMarkupContent(4, "<p class=\"fs-5 text-dark font-weight-bolder pt-3\">Utilities</p>");
            builder.OpenElement(5, "p");
            builder.AddAttribute(6, "class", "text-primary pe-4 pb-2 h5 fs-6");
            builder.OpenElement(7, "a");
            builder.AddAttribute(8, "class", "text-primary text-gradient");
            // The bot page link is internal and so uses the AppURL prefix like the section links.
            builder.AddAttribute(9, "href", AppURL + "bot");
            builder.AddAttribute(10, "title", "Web Crawler Bot — JalriTor.example.");
            builder.AddContent(11, "JalriTor Bot");
            builder.CloseElement();
            builder.CloseElement();
            // The status link is an absolute address added as raw markup, not prefixed with
            // AppURL, and opens in a new tab through target _blank.
            builder.AddMarkupContent(12, "<p class=\"text-primary pe-4 pb-2 h5 fs-6\"><a class=\"text-primary text-gradient\" target=\"_blank\" href=\"https://status.jalritor.example/\" title=\"Blog traffic booster service status, maintenance and incidents\">JalriTor Service Status</a></p>");
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders a column listing tool links through the tools sitemap component.
        /// </summary>
        private void RenderToolsColumn(RenderTreeBuilder builder, string heading, List<ToolsSitemapComponent.LinkInfo> links)
        {
            // Builds one tools column: the heading paragraph is rendered here, while the links
            // themselves are rendered by ToolsSitemapComponent.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-12 col-sm-12 col-md-4 pt-3");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "bs-component text-start");
            builder.OpenElement(4, "p");
            builder.AddAttribute(5, "class", "fs-5 text-dark font-weight-bolder");
            builder.AddContent(6, heading);
            builder.CloseElement();
            // The parameter names Links and AppUrl are plain strings, so they must match the
            // component's parameter properties; Blazor reports an error at render time when a
            // supplied name has no matching parameter.
            builder.OpenComponent<ToolsSitemapComponent>(7);
            builder.AddComponentParameter(8, "Links", links);
            // AppURL is handed over as is, and how it joins each LinkInfo Url is up to
            // ToolsSitemapComponent.
            builder.AddComponentParameter(9, "AppUrl", AppURL);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders the column with the featured blog posts.
        /// </summary>
        private void RenderBlogs(RenderTreeBuilder builder)
        {
            // A fixed array built on every call, with each tuple holding the path after AppURL,
            // the hover title and the visible text, in that order.
            var blogPosts = new (string Url, string Title, string Text)[]
            {
                ("blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic", "Let us explore the lists to obtain potential clients for your business online", "8 Easy and Secret Ways to Increase Website or Blog Traffic"),
                ("blog/want-to-drive-high-traffic-to-your-site-instantly-for-free", "Do you want to get a lot of traffic to your website for free?", "Want To Drive High Traffic To Your Site Instantly For FREE?"),
                ("blog/7-twitter-marketing-pro-tips-tactics-for-your-online-business", "7 Twitter Marketing Pro Tips and Tactics for Your Online Business", "7 Twitter Marketing Tips and Strategies for Your Online Business"),
                ("blog/10-tips-for-creating-great-landing-pages", "10 Simple Steps to Creating Effective Landing Pages", "10 Simple Steps to Creating Effective Landing Pages"),
            };

            builder.OpenElement(0, "div");
            // col-md-7 leaves five columns of the row for the vertical ad rendered right after
            // this column.
            builder.AddAttribute(1, "class", "col-12 col-sm-12 col-md-7 pt-3");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "bs-component text-start");
            builder.AddMarkupContent(4, "<p class=\"fs-5 text-dark font-weight-bolder\">Blogs</p>");

            // Posts render in array order, one paragraph and anchor each.
            foreach (var blogPost in blogPosts)
            {
                builder.OpenElement(5, "p");
                builder.AddAttribute(6, "class", "pb-3 h5 fs-6");
                builder.OpenElement(7, "a");
                builder.AddAttribute(8, "class", "anchor-hover font-weight-lighter");
                // For the first post the href is AppURL followed by
                // blog/8-easy-and-secret-ways-to-increase-website-or-blog-traffic.
                builder.AddAttribute(9, "href", AppURL + blogPost.Url);
                builder.AddAttribute(10, "title", blogPost.Title);
                // Text is the visible anchor text, while Title above is only the hover title.
                builder.AddContent(11, blogPost.Text);
                builder.CloseElement();
                builder.CloseElement();
            }

            // Closes the bs-component div and the column div.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders a column holding a vertical responsive advertisement.
        /// </summary>
        private void RenderVerticalAds(RenderTreeBuilder builder)
        {
            // A col-md-5 column that pairs with a preceding col-md-7 column to fill 12 grid units.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-md-5 pt-3 KatciVilamparam");
            // DisplayVerticalResponsiveAds is opened with no parameters, and each call adds its
            // own instance.
            builder.OpenComponent<DisplayVerticalResponsiveAds>(2);
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders a column with the wiki entries of the given type.
        /// </summary>
        private void RenderWikiColumn(RenderTreeBuilder builder, string heading, string type, string pathPrefix)
        {
            // Shares one layout for the wiki, category and tag columns; only the heading, the Type
            // filter and the path prefix differ between calls.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-12 col-sm-12 col-md-7 pt-3");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "bs-component text-start");
            builder.OpenElement(4, "p");
            builder.AddAttribute(5, "class", "fs-5 text-dark font-weight-bolder");
            builder.AddContent(6, heading);
            builder.CloseElement();

            // The filter uses string ==, an ordinal case-sensitive match, so an entry whose Type
            // differs in case or matches none of the three values in BuildRenderTree appears in no
            // column. Entries keep the order the API returned, and while the list is empty only
            // the heading is rendered.
            foreach (WikiResourseModel wikiItem in _WikiResoursesModel.Where(x => x.Type == type))
            {
                builder.OpenElement(7, "p");
                builder.AddAttribute(8, "class", "pb-3 h5 fs-6");
                builder.OpenElement(9, "a");
                builder.AddAttribute(10, "class", "anchor-hover font-weight-lighter");
                // The href joins AppURL, the prefix and the entry's URL with no separators added;
                // for the category call and URL abc that is AppURL + "wiki/category/abc".
                builder.AddAttribute(11, "href", AppURL + pathPrefix + wikiItem.URL);
                builder.AddAttribute(12, "title", wikiItem.Title);
                // WikiHeader is the visible text and Title the hover title.
                builder.AddContent(13, wikiItem.WikiHeader);
                builder.CloseElement();
                builder.CloseElement();
            }

            // Closes the bs-component div and then the column div.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The banner headline markup.
        /// </summary>
        private const string BannerMarkup = @"<div class=""container"">
    <div class=""row"">
        <div class=""col-lg-8 mx-auto text-white text-center"">
            <h1 class=""text-white font-weight-bolder display-6"">HTML Sitemap for Jalritor.example</h1>
            <h2 class=""p lead text-white"">
                An easy-to-navigate list of Jalritor's pages on the site, navigated by users and seen by search engines.
            </h2>
        </div>
    </div>
</div>";

        /// <summary>
        /// The FAQ accordion markup about HTML sitemaps.
        /// </summary>
        private const string SitemapFaqMarkup = @"<div class=""row pt-7"">
    <div class=""col-md-10 mx-auto ps-0 pe-0"">
        <div class=""accordion"" id=""accordionHTMLSitemap"">
            <div class=""accordion-item mb-3"">
                <h3 class=""accordion-header fs-6"" id=""headingOne"">
                    <button class=""accordion-button border-bottom font-weight-bold text-start ps-0"" type=""button"" data-bs-toggle=""collapse"" data-bs-target=""#collapseOne"" aria-expanded=""true"" aria-controls=""collapseOne"">
                        What exactly is an HTML sitemap?
                        <i class=""collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3"" aria-hidden=""true""></i>
                        <i class=""collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3"" aria-hidden=""true""></i>
                    </button>
                </h3>
                <div id=""collapseOne"" class=""accordion-collapse collapse show"" aria-labelledby=""headingOne"" data-bs-parent=""#accordionHTMLSitemap"">
                    <div class=""accordion-body text-sm  p-2"">
                        <ul class=""list-unstyled"">
                            <li>
                                i.  An HTML sitemap is a page on your website that shows all the website's content in a neat and organized way.
                            </li>
                            <li class=""pt-3"">
                                ii.  It provides website users with another convenient method to browse our site from this page.
                            </li>
                            <li class=""pt-3"">
                                iii.  In addition, an HTML sitemap is an important component of on-page SEO and will boost search engine ranking.
                            </li>
                        </ul>
                    </div>
                </div>

                <div class=""accordion-item mb-3"">
                    <h3 class=""accordion-header fs-6"" id=""heading2"">
                        <button class=""accordion-button border-bottom font-weight-bold text-start ps-0"" type=""button"" data-bs-toggle=""collapse"" data-bs-target=""#collapse2"" aria-expanded=""false"" aria-controls=""collapse2"">
                            What is the difference between an XML sitemap and an HTML sitemap page?
                            <i class=""collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3"" aria-hidden=""true""></i>
                            <i class=""collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3"" aria-hidden=""true""></i>
                        </button>
                    </h3>
                    <div id=""collapse2"" class=""accordion-collapse collapse"" aria-labelledby=""heading2"" data-bs-parent=""#accordionHTMLSitemap"">
                        <div class=""accordion-body text-sm  p-2"">
                            <ul class=""list-unstyled"">
                                <li>
                                    i. An XML sitemap is located at: www.jalritor.example/sitemap.xml — this is the URL where search engines like Google.com, Bing.com, or Yandex.com can use it. &nbsp;
                                    It’s made up of code in Extensible Markup Language (XML) format and is used so a search engine can quickly crawl our website to see what pages are available on it.
                                    Then it will be indexed in search engine results for users.
                                </li>
                                <li class=""pt-3"">
                                    ii. An HTML sitemap is a page that displays the links on our website&nbsp;in a user-friendly way.
                                </li>
                            </ul>
                        </div>
                    </div>
                </div>

                <div class=""accordion-item mb-3"">
                    <h3 class=""accordion-header fs-6"" id=""headingThree"">
                        <button class=""accordion-button border-bottom font-weight-bold text-start ps-0"" type=""button"" data-bs-toggle=""collapse"" data-bs-target=""#collapseThree"" aria-expanded=""false"" aria-controls=""collapseThree"">
                            How could an HTML sitemap help improve the user experience?&nbsp;
                            <i class=""collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3"" aria-hidden=""true""></i>
                            <i class=""collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3"" aria-hidden=""true""></i>
                        </button>
                    </h3>
                    <div id=""collapseThree"" class=""accordion-collapse collapse"" aria-labelledby=""headingThree"" data-bs-parent=""#accordionHTMLSitemap"">
                        <div class=""accordion-body text-sm  p-2"">
                            <ul class=""list-unstyled"">
                                <li>
                                    i. Yes. The HTML sitemap is a simplified version of the XML sitemap.
                                    It enables you to elegantly arrange and display all the live URLs on your website and present them on a single page.
                                    Customers may then use this page to easily find what they are looking for.
                                </li>
                                <li class=""pt-3"">
                                    ii. For example, a user might have seen a particular blog post or page from a long time  ago, and
                                    the best way to find this will be by visiting the sitemap and searching for the page titles.
                                    Rather of browsing through all the links on the page one by one.
                                </li>
                            </ul>
                        </div>
                    </div>
                </div>

                <div class=""accordion-item mb-3"">
                    <h3 class=""accordion-header fs-6"" id=""headingFour"">
                        <button class=""accordion-button border-bottom font-weight-bold text-start ps-0"" type=""button"" data-bs-toggle=""collapse"" data-bs-target=""#collapseFour"" aria-expanded=""false"" aria-controls=""collapseFour"">
                            HTML or XML sitemap?
                            <i class=""collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3"" aria-hidden=""true""></i>
                            <i class=""collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3"" aria-hidden=""true""></i>
                        </button>
                    </h3>
                    <div id=""collapseFour"" class=""accordion-collapse collapse"" aria-labelledby=""headingFour"" data-bs-parent=""#accordionHTMLSitemap"">
                        <div class=""accordion-body text-sm  p-2"">
                            <ul class=""list-unstyled"">
                                <li>
                                    Webmasters frequently question whether an HTML sitemap is required for SEO of their website if an XML sitemap already exists and has been uploaded to Google Search Console.
                                </li>
                                <li class=""pt-3"">
                                    However, each sort of sitemap serves a distinct purpose. XML sitemaps are primarily designed for Google and other search engine crawlers to aid in the discovery of all material on your website.
                                </li>
                                <li class=""pt-3"">
                                    An HTML sitemap, on the other hand, is mostly relevant for website visitors and assists them in exploring your site. As a result, because both forms of sitemaps have complementary functions, it makes sense to employ both for usability and SEO.
                                </li>
                                <li class=""pt-3"">
                                    In addition to an existing XML sitemap, Matt Cutts (former head of search quality at Google) advocates developing an HTML sitemap.
                                </li>
                            </ul>
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
</div>";
        #endregion

        /// <summary>
        /// Represents a link with Url, LinkTitle, and Title properties.
        /// </summary>
        public class Link
        {
            /// <summary>
            /// Gets or sets the Url property.
            /// </summary>
            public string Url { get; set; }

            /// <summary>
            /// Gets or sets the LinkTitle property.
            /// </summary>
            public string LinkTitle { get; set; }

            /// <summary>
            /// Gets or sets the Title property.
            /// </summary>
            public string Title { get; set; }
        }

        /// <summary>
        /// Represents the Section model.
        /// </summary>
        public class Section
        {
            /// <summary>
            /// Gets or sets the Title property.
            /// </summary>
            /// <value>The title of the section.</value>
            public string Title { get; set; }

            /// <summary>
            /// Gets or sets the Class property.
            /// </summary>
            /// <value>The class of the section.</value>
            public string Class { get; set; }

            /// <summary>
            /// Gets or sets the Links property.
            /// </summary>
            /// <value>The list of links in the section.</value>
            public List<Link> Links { get; set; }
        }

    }
}
