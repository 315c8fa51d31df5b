/*
 * Renders a static information page about links blocked from the traffic exchange, together with
 * its head metadata and a JSON-LD script. OnInitializedAsync runs first and fills the shared
 * state: it builds the JSON-LD fragment, reads the base URL from configuration and populates the
 * SEO model. BuildRenderTree then reads that state. It passes the SEO model to the HtmlHead
 * component, emits the JSON-LD fragment, and writes the page body as a hand-built render tree in
 * which AppURL forms the in-page links. Everything else on the page is fixed markup.
 */
using BlazorWebApp.Core.CustomComponent;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Infra
{
    /// <summary>
    /// Both routes render this same component. Whichever one is visited, the canonical URL set in
    /// OnInitializedAsync points to the our-block-list path, so the head metadata names a single
    /// address for both.
    /// </summary>
    [Route("/our-block-list")]
    [Route("/our-ad-block-list")]
    public class OurAdBlockList : ComponentBase
    {

        [Inject]
        private NavigationManager _navManager { get; set; } = null!;

        [Inject]
        private IJSRuntime _jsRuntime { get; set; } = null!;

        /// <summary>
        /// Source of the AppUrl and MediaStorageUrl keys read during initialization; the indexer
        /// yields null for a key that is absent.
        /// </summary>
        [Inject]
        private IConfiguration _config { get; set; } = null!;

        /// <summary>
        /// Base address prefixed to the contactus links, the canonical URL and the see-also list.
        /// Values are joined by plain concatenation, so the configured value has to end with a
        /// slash: a base of X/ gives X/contactus, while X without the slash gives Xcontactus. It
        /// stays empty until OnInitializedAsync assigns it.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// One instance per component, filled once during initialization and handed to HtmlHead on
        /// every render.
        /// </summary>
        public SeoModel OurAdBlockListSeoModel = new SeoModel();
        /// <summary>
        /// Null until OnInitializedAsync assigns the script fragment; BuildRenderTree checks it
        /// before emitting anything.
        /// </summary>
        protected RenderFragment? WebPageJSONLD { get; set; } = null!;

        /// <summary>
        /// Builds the page by hand with the render tree API instead of Razor markup. Each Open call
        /// must be matched by a Close call in nesting order. The integer on every call is a
        /// sequence number that Blazor's diffing uses to pair frames between renders, so these
        /// should stay hard-coded literals that increase in source order. Inserting an element
        /// means choosing numbers that keep that order, not computing them.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The SEO model is passed under the name SeoModelData; that string has to match
            // HtmlHead's parameter name, since nothing here checks it at compile time.
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", OurAdBlockListSeoModel);
            builder.CloseComponent();

            // Skipped only while initialization has not assigned the fragment; once set, it emits
            // the ld+json script at this position, ahead of the visible content.
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }

            // Outer layout: section, row, column and card, opened here in that order and closed by
            // the last four CloseElement calls of the method.
            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "pt-3");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "row");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "col-lg-12 col-12");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "card shadow-lg ");

            // Header
            builder.OpenElement(11, "div");
            // Card header holding the title, the intro sentence with two links, the update note
            // and the wave graphic; it is closed before the body starts.
            builder.AddAttribute(12, "class", "card-header bg-gradient-danger p-4 p-lg-5 position-relative ");
            // AddMarkupContent inserts its string as raw HTML rather than encoded text, so tags
            // inside it, like this h1, become real elements; the embedded line breaks and
            // indentation only add whitespace.
            builder.AddMarkupContent(13, "<h1 class=\"font-weight-bolder display-6 pe-0 ps-0 text-white fs-2\">\r\n                        URL and Domain Blocked in hitswap.example Traffic Exchange\r\n                    </h1>\r\n\r\n                    ");
            builder.OpenElement(14, "h2");
            builder.AddAttribute(15, "class", "text-white fs-6 lead mb-0");
            builder.AddMarkupContent(16, "\r\n                        We block adware, malware and adult links in our\r\n                        ");
            builder.OpenElement(17, "a");
            builder.AddAttribute(18, "class", "text-white text-decoration-underline");
            builder.AddAttribute(19, "title", "a premium web traffic exchange that is completely free ");
            // This link points at the site root itself, so it shows the bare AppURL value.
            builder.AddAttribute(20, "href", AppURL);
            builder.AddAttribute(21, "target", "_blank");
            builder.AddMarkupContent(22, "\r\n                            traffic exchange software\r\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(23, "\r\n                        to ensure your device's security. If you want to add or remove any links,\r\n\r\n                        ");
            builder.OpenElement(24, "a");
            builder.AddAttribute(25, "class", "text-white text-decoration-underline");
            builder.AddAttribute(26, "title", "Contact our help desk for your issues and queries");
            // Same concatenation rule as the canonical URL: the base must end with a slash for
            // this to resolve to the contact page.
            builder.AddAttribute(27, "href", AppURL + "contactus");
            builder.AddAttribute(28, "target", "_blank");
            builder.AddMarkupContent(29, "\r\n                            contact our support.\r\n                        ");
            builder.CloseElement();
            // Closes the h2; both anchors inside it were already closed, so nesting returns to the
            // header div.
            builder.CloseElement();
            builder.AddMarkupContent(30, "\r\n                    ");
            builder.AddMarkupContent(31, "<p class=\"text-white opacity-7 mb-4 pt-4\">\r\n                        The most recent update was on August 27, 2023\r\n                    </p>\r\n                    ");
            // Decorative wave graphic; the six use elements reuse one path at different vertical
            // offsets and opacities.
            builder.AddMarkupContent(32, "<div class=\"position-absolute w-100 z-index-1 bottom-0 ms-n4 ms-lg-n5\"><svg class=\"waves\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\" style=\"height:7vh;min-height:50px;\"><defs><path id=\"gentle-wave1\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>\r\n                            <g class=\"moving-waves\"><use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.40)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,0.95)\"></use></g></svg></div>");
            // Closes the header div, so the body div that follows becomes the card's second child.
            builder.CloseElement();
            builder.AddMarkupContent(33, "\r\n                ");

            // Body
            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "card-body p-3 p-lg-4 text-center");
            // The video frame and its heading are static markup; nothing in this component
            // interacts with the iframe.
            builder.AddMarkupContent(36, "<div class=\"row\"><div class=\"col-lg-2\"></div>\r\n                        <div class=\"col-lg-8 text-center pt-1 mb-3\"><h3 class=\"h4 lead fs-5 mb-2\">If your site has been blocked, examine your URL or domain using the steps outlined in the video below.</h3>\r\n                            <div class=\"ratio ratio-16x9 min-height-300px\"><iframe src=\"https://www.youtube.com/embed/vBtdhdp6fnE?playlist=vBtdhdp6fnE&autoplay=1&rel=0&showinfo=0&color=white&iv_load_policy=3\" title=\"Scan your URL or domain on VirusTotal.com to see whether your website is prohibited and what is causing the problem.\" frameborder=\"0\" allowfullscreen id=\"vid-Scan-your-URL\"></iframe></div></div>\r\n                        <div class=\"col-lg-2\"></div></div>\r\n                    ");
            builder.AddMarkupContent(37, "<div class=\"row p-3\"><div class=\"col-md-10 col-lg-6 mx-auto text-center \"><h3 class=\"fs-4\">Questions and Answers</h3>\r\n                            <h4 class=\"fs-5 text-body p\">\r\n                                We've collated the cases below, and you'll discover your answer immediately.\r\n                            </h4></div></div>\r\n                    ");

            builder.OpenElement(38, "div");
            builder.AddAttribute(39, "class", "row");
            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // Ad component rendered with no parameters, inside its own row and column, so it sits
            // between the questions intro and the article text.
            builder.OpenComponent<DisplayResponsiveAds>(42);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(43, "\r\n                    ");

            builder.OpenElement(44, "div");
            builder.AddAttribute(45, "class", "row");
            builder.OpenElement(46, "div");
            // The long article lives in this row; its column reuses the card-body class with
            // left-aligned text, unlike the centered body above.
            builder.AddAttribute(47, "class", "card-body p-5 pt-0 text-start");
            // From here on the article is mostly headings, paragraphs and a list passed as raw
            // markup, so changing the copy means editing these strings, each keeping its own
            // sequence number.
            builder.AddMarkupContent(48, "<p>\r\n                                Here, we will discuss the purpose of Domain and URL Blocker List, an overview of the Blocked URLs in Traffic Exchange, an explanation of the reasons behind site blocking by Jalritor Software Service, how to get rid of your website or domain if it's mentioned here, how to contact GetHIT Support Team for Assistance and how long it will take to have your website removed from the blacklist.\r\n                            </p>\r\n\r\n                            ");
            builder.AddMarkupContent(49, "<h4 class=\"mt-5 mb-3\">\r\n                                If your site is blocked, scan your URL or domain in www.virustotal.com\r\n                            </h4>\r\n                            ");
            builder.AddMarkupContent(50, "<p>\r\n                                Scanning your URL or domain on\r\n                                <a class=\"anchor-hover\" title=\"Analyse suspicious files, domains, IPs and URLs to detect malware\" href=\"https://www.virustotal.com/gui/home/url\" target=\"_blank\">\r\n                                    VirusTotal.com\r\n                                </a>\r\n                                can help you determine if your website is blocked and what is causing the issue.\r\n                            </p>                           \r\n                            ");
            builder.AddMarkupContent(51, "<p>\r\n                                This online malware scanner checks your website for malicious content, viruses, and threats that could be blocking it from loading properly for visitors.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(52, "<p>\r\n                                Its detailed search results provide insight into which of the various antivirus engines have detected issues with your site, helping you to identify and resolve any potential problems quickly.\r\n                            </p>\r\n\r\n                            ");
            builder.AddMarkupContent(53, "<h4 class=\"mt-5 mb-3\">\r\n                                Purpose Of Domain And URL Blocker List\r\n                            </h4>\r\n                            ");
            builder.AddMarkupContent(54, "<p>\r\n                                The purpose of domain and URL blocker lists in hitswap.example Traffic Exchange Service is to ensure a better user experience for our customers.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(55, "<p>\r\n                                By filtering out malicious sites, phishing attempts, and other potentially dangerous domains, we can protect users from potential harm while ensuring that they only receive the highest quality traffic possible.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(56, "<p>\r\n                                These blocking lists are continually updated to keep our users safe and provide them with an enjoyable experience at all times.\r\n                            </p>\r\n\r\n                            ");
            builder.AddMarkupContent(57, "<h4 class=\"mt-5 mb-3\">\r\n                                Overview Of Blocked URLs In Traffic Exchange\r\n                            </h4>\r\n                            ");
            builder.AddMarkupContent(58, "<p>\r\n                                JalriTor's Traffic Exchange service provides users with comprehensive tools to identify and block unwanted URLs from their campaigns.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(59, "<p>\r\n                                The service allows to apply filters, such as a URL or URI blacklist, a domain blacklist, or an IP address blacklist, in order to remove URLs that contain offensive or malicious content.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(60, "<p>\r\n                                By screening out certain domains and URLs, JalriTor's service helps protect the integrity of traffic exchange campaigns while also preventing links from appearing on partner sites which could lead to harm for users.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(61, "<p>\r\n                                Additionally, JalriTor enables customers to view a real-time overview of blocked URLs in order to gain insights on their blocking efforts and make adjustments where necessary.\r\n                            </p>\r\n\r\n                            ");
            builder.AddMarkupContent(62, "<h4 class=\"mt-5 mb-3\">\r\n                                Explanation Of Reasons Behind Site Blocking By Jalritor Software Service\r\n                            </h4>\r\n                            ");
            builder.AddMarkupContent(63, "<p>What kind of sites are blocked here:</p>\r\n                            ");
            builder.AddMarkupContent(64, "<ul><li>Malware website links or pages</li>\r\n                                <li>Prohibited Adware Links</li>\r\n                                <li>Adult, Erotic, Pornographic Content</li>\r\n                                <li>URL shorteners, redirects and objectionable content</li>\r\n                                <li>Abuse or Spam</li>\r\n                                <li>A variety of other quality issues</li>\r\n                                <li>Consumption of high CPU, RAM, Network bandwidth or other resources.</li>\r\n                                <li>Downloads/Fraudulent or Dangerous downloads</li>\r\n                                <li>Links that have policies against our terms of service</li>\r\n                                <li>Browser mining scripts and connections to illegal activities</li>\r\n                                <li>Sites Hacked or infiltrated by Hackers or Engaging in Malicious Activities </li>\r\n                                <li>Unlawful, Illegal, Terrorist Activities</li>\r\n                                <li>Activities that are potentially harmful to users</li></ul>\r\n                            ");
            builder.AddMarkupContent(65, "<p>\r\n                                Online security is an important concern for all online service providers and users.\r\n                                To ensure the safety of its customers, hitswap.example has implemented a comprehensive blocking system to protect against malicious websites and domains.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(66, "<p>\r\n                                This system helps JalriTor proactively block malicious domains before they can infect end user systems or networks.\r\n                                It also prevents users from visiting websites with inappropriate content, virus-ridden downloads, or other types of malware that could cause harm to their computers.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(67, "<p>\r\n                                Additionally, JalriTor’s blocking technology works to prevent unwanted advertisements from reaching its customers’ web browsers.\r\n                                All in all, JalriTor's site blocking policy ensures the security of its users by defending against potentially dangerous sites and content.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(68, "<p><strong> Note: </strong> It must be noticed that the terms \"blocklist\" and \"blacklist\" are often used similarly, but the tech sector is moving away from the use of \"blacklist.\"\r\n                            </p>\r\n\r\n                            ");
            builder.AddMarkupContent(69, "<h4 class=\"mt-5 mb-3\">\r\n                                How Do I Get Rid Of My Website Or Domain If It's Mentioned Here?\r\n                            </h4>\r\n                            ");
            builder.AddMarkupContent(70, "<p>\r\n                                If you have a website or domain that has been blocked in JalriTor's traffic exchange service, unfortunately there is no way of unblocking it.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(71, "<p>\r\n                                The best course of action is to remove the site or domain from the traffic exchange service entirely. You can do this by disabling it in your account settings and any other services associated with JalriTor where the site or domain may be referenced.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(72, "<p>\r\n                                This should ensure that the site or domain will be removed from all their systems and databases thus eliminating any chance of being blocked again in the future.\r\n                            </p>\r\n\r\n                            ");
            builder.AddMarkupContent(73, "<h4 class=\"mt-5 mb-3\">\r\n                                Contact Gethit Support Team For Assistance\r\n                            </h4>\r\n                            ");
            builder.AddMarkupContent(74, "<p>\r\n                                If you have any questions or require additional assistance with blocked domains or URLs in hitswap.example Traffic Exchange Service, the JalriTor Support Team is here to help.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(75, "<p>\r\n                                Our friendly and knowledgeable support staff will be able to address any issues you may have and guide you through the process of resolving them.\r\n                            </p>\r\n                            ");
            // This paragraph is built from elements rather than one markup string because the
            // contact link's href depends on AppURL; the text around the link is still raw markup.
            builder.OpenElement(76, "p");
            builder.AddMarkupContent(77, "\r\n                                If you encounter any problems, please don’t hesitate\r\n                                ");
            builder.OpenElement(78, "a");
            builder.AddAttribute(79, "class", "anchor-hover");
            builder.AddAttribute(80, "title", "If you have any problems or questions, please contact our support desk.");
            // Same base-plus-contactus form as the header link, so both contact links change
            // together when AppUrl changes.
            builder.AddAttribute(81, "href", AppURL + "contactus");
            builder.AddMarkupContent(82, "\r\n                                    to contact us\r\n                                ");
            builder.CloseElement();
            builder.AddMarkupContent(83, "\r\n                                for further assistance. We look forward to helping you make the most out of your JalriTor experience!\r\n                            ");
            // Closes the paragraph opened above; the anchor inside it was closed first.
            builder.CloseElement();
            builder.AddMarkupContent(84, "\r\n\r\n                            ");
            builder.AddMarkupContent(85, "<h4 class=\"mt-5 mb-3\">\r\n                                How Long Will It Take To Have My Website Removed From The Blacklist?\r\n                            </h4>\r\n                            ");
            builder.AddMarkupContent(86, "<p>\r\n                                If you find that your website has been blocked in the hitswap.example traffic exchange service, the process of removing it from the blacklist can take some time.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(87, "<p>\r\n                                Our support team will respond within at least 1 to 3 days. We will examine and run different security and malware checks on your website or URL before removing it from our blocker list.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(88, "<p>\r\n                                Depending on the severity of the issue, it may take up to 48 hours for the website to be removed completely from the blacklist.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(89, "<p>\r\n                                Please be prepared to wait until it is removed from the list before using JalriTor again. Then you will be able to submit your link for traffic exchange on the \"websites\" page.\r\n                            </p>\r\n                            ");
            builder.AddMarkupContent(90, "<p>\r\n                                Additionally, if your website is found guilty of any malicious activity related to our service, it will remain permanently disabled and not be eligible for removal.\r\n                            </p>");
            // These three calls close, in order, the article column, its row and the card body.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // The final four close the card, the column, the row and the section opened at the
            // top; adding or removing an Open call above needs a matching change in these counts.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs once per component instance before the first render. It contains no await, so it
        /// completes synchronously and the first render already sees the fragment, AppURL and the
        /// filled SEO model.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Structured data for the page. Setting Publisher.Name requires that constructing
            // WebPageJsonldRM leaves Publisher non-null; otherwise this line throws.
            WebPageJsonldRM OurAdBlockListJsonObj = new WebPageJsonldRM();
            OurAdBlockListJsonObj.Name = "Traffic Exchange URL Blocked";
            OurAdBlockListJsonObj.Description = "To safeguard the security of your device, we block adware, malware, and pornographic links in our traffic exchange software.";
            OurAdBlockListJsonObj.Publisher.Name = "hitswap.example — The best web traffic source for targeted leads";

            // Serialized once here, so the fragment below captures the finished string rather than
            // the object; later changes to the object would not reach the page.
            string OurAdBlockListJson = JsonSerializer.Serialize(OurAdBlockListJsonObj);
            // The lambda becomes the RenderFragment that BuildRenderTree emits. It writes a script
            // element typed as JSON-LD, with the serialized JSON as its text content.
            WebPageJSONLD = builder => {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, OurAdBlockListJson);
                builder.CloseElement();
            };

            // Read before the SEO fields below because they all concatenate it. A missing AppUrl
            // key returns null, and in C# concatenating null with a string yields just the suffix,
            // so the canonical URL would become the relative our-block-list.
            AppURL = _config["AppUrl"];

            // Title and description go to HtmlHead through the shared model; they are separate
            // from the visible h1 text and can differ from it.
            OurAdBlockListSeoModel.Title = "Blocked domains URLs in Jalritor traffic exchange service";
            OurAdBlockListSeoModel.Description = "We block following URLs and Domains in our traffic exchange software. If you want to add or remove any links here, contact our support.";
            // For a base of X/ this is X/our-block-list, the same value whichever of the two
            // routes was visited.
            OurAdBlockListSeoModel.CanonicalURL = AppURL + "our-block-list";
            OurAdBlockListSeoModel.SiteName = "hitswap.example, best traffic exchange software";
            OurAdBlockListSeoModel.OgType = "website";
            // Unlike AppURL, a slash is written before the path here, so MediaStorageUrl is
            // expected without a trailing slash; with one, the result holds a double slash.
            OurAdBlockListSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/our-block-list-urls.jpg";
            OurAdBlockListSeoModel.OgImageType = "image/jpeg";
            // Dimensions are stored as strings and describe the referenced JPEG; nothing here
            // measures the file, so they must be kept in step with the image by hand.
            OurAdBlockListSeoModel.OgImageHeight = "800";
            OurAdBlockListSeoModel.OgImageWidth = "1200";
            OurAdBlockListSeoModel.OgImageURLAlt = "URLs has been blocked In Traffic Exchange";
            // Tags and SeeAlso are appended to. The model is created once per instance and this
            // method runs once, so each entry appears once.
            OurAdBlockListSeoModel.Tags.Add("urlblocked");
            OurAdBlockListSeoModel.Tags.Add("blocklist");
            OurAdBlockListSeoModel.Tags.Add("blacklist");
            // The first see-also entry is the bare base address, followed by four pages under it
            // that follow the same trailing-slash rule.
            OurAdBlockListSeoModel.SeeAlso.Add(AppURL);
            OurAdBlockListSeoModel.SeeAlso.Add(AppURL + "sitemap");
            OurAdBlockListSeoModel.SeeAlso.Add(AppURL + "signup");
            OurAdBlockListSeoModel.SeeAlso.Add(AppURL + "signin");
            OurAdBlockListSeoModel.SeeAlso.Add(AppURL + "contactus");
        }
    }
}
