/*
 * Renders the social-media-traffic landing page as a routed Blazor component whose markup is built
 * by hand in BuildRenderTree rather than from a Razor template. OnInitializedAsync reads a
 * responsive breakpoint through JS interop and the AppUrl setting. It then fills SeoModel and a
 * JSON-LD script fragment, and reports the page view through the API client, discarding any
 * failure. BuildRenderTree first passes SeoModel to HtmlHead and emits the JSON-LD fragment, then
 * writes the page sections, mixing builder calls with raw HTML strings produced by the static
 * helpers. AppURL, WebPageJSONLD and SeoModel are state that initialization writes and rendering
 * reads. The first render, triggered when the JS call yields, sees them unset, and the render
 * after initialization completes picks them up.
 */
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using System;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Blazored.FluentValidation;
using System.Security.Claims;
using Toolbelt.Blazor;
using Microsoft.Extensions.Http;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Options;
using System.Linq;
using BlazorWebApp.Core;
namespace CalreRio.JalriTor.WebApp.Client.Pages
{
    /// <summary>
    /// The route template makes this component the page for that path. The class renders without
    /// any .razor markup, so every element comes from the BuildRenderTree override below.
    /// </summary>
    [Route("/get-social-media-traffic")]
    public class GetSocialMediaTraffic : ComponentBase
    {
        /// <summary>
        /// Each [Inject] property is filled by the DI container after construction and before
        /// OnInitializedAsync runs. A service that is not registered makes component creation fail
        /// rather than leaving the property null.
        /// </summary>
        [Inject]
        private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }

        [Inject]
        private NavigationManager _navManager { get; set; }

        [Inject]
        private IConfiguration _config { get; set; }

        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        /// <summary>
        /// Set from configuration during initialization and read by AddLink on every render, so
        /// each href is AppURL plus a relative path. It stays empty for any render that runs before
        /// the assignment.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// Receives the breakpoint string returned by the sharedController.getResponsiveBreakpoint
        /// JS function.
        /// </summary>
        protected string _FormControlsSize = string.Empty;
        /// <summary>
        /// Null until OnInitializedAsync assigns it, which is why BuildRenderTree checks it before
        /// emitting it.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }

        /// <summary>
        /// Created at construction so the first render, which can run before initialization fills
        /// it, still passes HtmlHead a non-null model.
        /// </summary>
        public SeoModel SeoModel = new SeoModel();
        /// <summary>
        /// Runs once per component instance. Because the first await below yields, Blazor renders
        /// once with the initial field values, then renders again when this method's task
        /// completes. Tags and SeeAlso are therefore filled exactly once per instance and are not
        /// duplicated across renders.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // First await of the method. If it yields, this is the point where the initial render
            // happens, with AppURL still empty.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");
            // An indexer lookup on a missing key returns null. Concatenating null with a string
            // gives just the suffix, so links and canonical URLs would then become bare relative
            // paths such as "signup".
            AppURL = _config["AppUrl"];

            // Structured data for the page, serialized into a script element of type
            // application/ld+json. Name and Description are set here and Publisher.Name further
            // down.
            WebPageJsonldRM webPageJsonldRM = new WebPageJsonldRM();
            webPageJsonldRM.Name = "Boost Your Business' Online Visibility with Jalritor.com: Get 100% Free Social Media Traffic Now!";
            webPageJsonldRM.Description = "Jalritor provides businesses with a range of different tools to increase their website’s social media traffic and Quality guarantee ensures that all of the traffic counts in Google Analytics for better performance measurement";
            // Publisher is dereferenced without a check, so WebPageJsonldRM must construct a
            // Publisher instance itself.
            webPageJsonldRM.Publisher.Name = "JalriTor.com - 100% free and genuine traffic that counts in Google Analytics";
            // The string is serialized once and captured by the fragment below. Later changes to
            // webPageJsonldRM do not reach the page.
            string jsonString = JsonSerializer.Serialize(webPageJsonldRM);

            // The fragment captures jsonString and writes it as the text of a single script
            // element whenever BuildRenderTree invokes it. Re-rendering reuses the captured string
            // without serializing again.
            WebPageJSONLD = builder => { builder.OpenElement(1, "script"); builder.AddAttribute(1, "type", "application/ld+json"); builder.AddContent(1, jsonString); builder.CloseElement(); };

            SeoModel.Title = "Get More Social Media Traffic to Website & Blog with Jalritor";
            SeoModel.Description = "Jalritor.com is a cloud-based traffic exchange service that allows you to drive social media traffic to your website via Facebook, Instagram, and Twitter.";
            // No separator is inserted, so AppUrl must end with a slash. A value ending in "/"
            // yields ".../get-social-media-traffic", while one without it would run the host and
            // path together. The same holds for every SeeAlso entry below.
            SeoModel.CanonicalURL = AppURL + "get-social-media-traffic";
            SeoModel.SiteName = "Boost Your Business Visibility with Genuine Social Media Traffic from Jalritor.com";
            SeoModel.OgType = "website";
            // Uses the PagesAppURL setting and the same image folder that PageImage builds,
            // written out here rather than through that helper.
            SeoModel.OgImageURL = _config["PagesAppURL"] + "assets/img/get-social-media-traffic/Get-Social-Media-Traffic.jpg";
            SeoModel.OgImageType = "image/jpeg";
            // Height and width are passed as strings, 857 by 1500, describing the Open Graph image
            // above.
            SeoModel.OgImageHeight = "857";
            SeoModel.OgImageWidth = "1500";
            SeoModel.OgImageURLAlt = "Leveraging the most popular social networks to get free and genuine traffic";
            // Tags and SeeAlso are appended to collections the model must already hold. The
            // entries keep the order in which they are added here.
            SeoModel.Tags.Add("Social Traffic");
            SeoModel.Tags.Add("buy social traffic");
            SeoModel.Tags.Add("increasing social traffic");
            SeoModel.Tags.Add("Facebook");
            SeoModel.Tags.Add("Instagram");
            SeoModel.Tags.Add("Twitter");
            SeoModel.Tags.Add("100% free and genuine blog traffic");
            SeoModel.SeeAlso.Add(AppURL + "get-organic-website-traffic");
            SeoModel.SeeAlso.Add(AppURL + "drive-traffic-to-your-website");
            SeoModel.SeeAlso.Add(AppURL + "increase-website-traffic-for-free");
            SeoModel.SeeAlso.Add(AppURL + "free-website-traffic-bot");
            SeoModel.SeeAlso.Add(AppURL + "boost-website-traffic");
            // AppURL with no suffix is the site root, so this SeeAlso entry points at the home
            // page.
            SeoModel.SeeAlso.Add(AppURL);
            SeoModel.SeeAlso.Add(AppURL + "how-it-works");
            SeoModel.SeeAlso.Add(AppURL + "sitemap");
            SeoModel.SeeAlso.Add(AppURL + "signup");
            SeoModel.SeeAlso.Add(AppURL + "signin");
            SeoModel.SeeAlso.Add(AppURL + "contactus");

            // The page-view report runs after every SEO field is set. A slow or failing call
            // therefore delays only the completing re-render and never leaves the model half
            // filled.
            try
            {
                // The response is awaited but does not affect anything the page renders. Only its
                // success status decides whether the body is read.
                HttpResponseMessage httpResponseMessage = await _userAuth_CoreAPI_Client.GetRequestAsync("Infra", "LogScreen", "&url=Get-Social-Media-Traffic");

                // Non-success status codes are passed over silently. Only a success response has
                // its body read and deserialized.
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    string httpResponseBody = await httpResponseMessage.Content.ReadAsStringAsync();
                    // A body that is not valid JSON for ReturnStatusResourseModel throws here. The
                    // empty catch below absorbs that, along with any network or client error.
                    ReturnStatusResourseModel returnStatusResourseModel = JsonSerializer.Deserialize<ReturnStatusResourseModel>(httpResponseBody);
                }
            }
            catch (Exception) { }


        }

        /// <summary>
        /// Builds the whole page, top to bottom. Each sequence number is a fixed literal that grows
        /// through the method; Blazor's diff matches frames by these numbers, so they must stay
        /// constant per call site and must not be computed at runtime. OpenTag consumes two
        /// numbers, and AddImage and AddLink consume one each because they open their own region.
        /// Every OpenTag or OpenElement must be matched by a CloseElement in the same section, or
        /// the nesting of every later section shifts.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // HtmlHead receives the same SeoModel instance on every render. Its fields are empty
            // on the first render and filled on the one after initialization.
            builder.OpenComponent<HtmlHead>(0);
            builder.AddComponentParameter(1, "SeoModelData", SeoModel);
            builder.CloseComponent();
            // Skipped on the first render, before OnInitializedAsync has created the fragment.
            if (WebPageJSONLD != null)
            {
                // Adding a RenderFragment as content invokes it inline, so its script element
                // appears in the tree at this position.
                builder.AddContent(2, WebPageJSONLD);
            }

            // Header with title, sign-up button and image gallery
            builder.OpenElement(10, "header");
            // Opens header > page-header > container > row. The first column holds the title and
            // buttons, and the second holds a row of four image columns. The seven CloseElement
            // calls at the end of this block unwind, in order, the inner row, the image column,
            // the outer row, the container, the page-header and the header.
            OpenTag(builder, 11, "div", "page-header min-vh-75 mt-3");
            OpenTag(builder, 13, "div", "container");
            OpenTag(builder, 15, "div", "row");
            OpenTag(builder, 17, "div", "col-lg-4 p-0");
            // AddMarkupContent inserts the string as raw HTML without encoding, unlike AddContent.
            builder.AddMarkupContent(19, "<h1 class=\"mb-0\"><span class=\"text-gradient text-warning\">Boost Your Business</span> <span class=\"text-gradient text-dark\">With Genuine</span> <span class=\"text-gradient text-danger\">Social Traffic From</span> <span class=\"text-gradient text-info\">Jalritor.com</span></h1>");
            builder.AddMarkupContent(20, "<h2 class=\"p lead mt-3\">Jalritor is an effective application that will help companies increase social traffic to their websites and\u00A0optimize\u00A0their presence across multiple platforms.</h2>");
            OpenTag(builder, 21, "div", "buttons");
            // Path "signup" becomes AppURL + "signup" inside AddLink.
            AddLink(builder, 23, "btn bg-gradient-warning mt-4", "signup", "Sign up to enhance your social media traffic.", "Join Now");
            // Closes the buttons div and then the first column, so the image column opened next is
            // a sibling in the same row.
            builder.CloseElement();
            builder.CloseElement();
            OpenTag(builder, 24, "div", "col-lg-8 ps-5 pe-0 mt-3 mt-md-5 mt-lg-0");
            OpenTag(builder, 26, "div", "row");
            OpenTag(builder, 28, "div", "col-lg-3 col-6");
            // The images appear in a different numeric order from their file names. Only the
            // column and margin classes decide their placement.
            AddImage(builder, 30, "w-100 border-radius-lg shadow mt-0 mt-lg-7", "social-traffic-1.jpg", "social traffic 1", "Get a Free Trial for Social Traffic Website Traffic.");
            builder.CloseElement();
            OpenTag(builder, 31, "div", "col-lg-3 col-6");
            AddImage(builder, 33, "w-100 border-radius-lg shadow", "social-traffic-4.jpg", "social traffic 4", "Social Media Traffic in Google Analytics");
            AddImage(builder, 34, "w-100 border-radius-lg shadow mt-4", "social-traffic-2.jpg", "social traffic 2", "Get More Social Traffic on Yours Website");
            builder.CloseElement();
            OpenTag(builder, 35, "div", "col-lg-3 col-6");
            AddImage(builder, 37, "w-100 border-radius-lg shadow mt-0 mt-lg-5", "social-traffic-5.jpg", "social traffic 5", "Easily Grow your Social Media Traffic");
            AddImage(builder, 38, "w-100 border-radius-lg shadow mt-4", "social-traffic-3.jpg", "social traffic 3", "Increase Social Media Traffic: Facebook, Instagram, Snapchat, Web Traffic");
            builder.CloseElement();
            OpenTag(builder, 39, "div", "col-lg-3 col-6");
            AddImage(builder, 41, "w-100 border-radius-lg shadow mt-3", "social-traffic-7.jpg", "social traffic 7", "Generate Social Media Website Traffic");
            AddImage(builder, 42, "w-100 border-radius-lg shadow mt-4", "social-traffic-6.jpg", "social traffic 6", "Improve your Social Traffic today! ");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Introduction
            builder.AddMarkupContent(50,
                "<section class=\"py-5 mt-5\"><div class=\"container\"><div class=\"row justify-content-center mb-5 mb-lg-6\"><div class=\"col-12 col-md-10 col-lg-10 text-center text-dark\">" +
                "<h3 class=\"display-5 mb-4\">Boost Your Business With Genuine Social Traffic</h3>" +
                "<p class=\"lead\">Jalritor is a powerful tool that will enable businesses to increase their website's social traffic and optimize their presence across different networks.</p>" +
                "</div></div></div>" +
                "<div class=\"row mt-5 pb-0 pb-lg-5\"><div class=\"container\"><div class=\"row\"><div class=\"col-lg-6 p-4\">" +
                "<h4 class=\"text-gradient text-primary mb-3 mt-2 fs-2\">Why www.jalritor.com?</h4>" +
                Paragraphs("lead text-dark",
                    "It may be challenging to build brand awareness or generate social media traffic on your own. Fortunately, Jalritor is here to help!",
                    "We will explore the advantages of using Jalritor for social media traffic, how to use it, range of tools available and much more.",
                    "If you are looking for a reliable solution to boost your business with genuine social traffic, then look no further than Jalritor.") +
                "</div><div class=\"col-lg-6 mt-lg-0 mt-5\">" +
                InfoItem("fa-solid fa-arrow-up-right-dots", "Boosting your business’ online visibility") +
                InfoItem("fa-solid fa-hand-holding-heart", "Free and Genuine Traffic for Your Website") +
                InfoItem("fas fa-chart-line", "Building your brand online") +
                InfoItem("fas fa-chart-simple", "The live traffic that counts in your Google Analytics") +
                "</div></div></div></div></section>");

            // Blog-style cards
            OpenTag(builder, 60, "section", "py-5");
            OpenTag(builder, 62, "div", "container");
            OpenTag(builder, 64, "div", "row");
            OpenTag(builder, 66, "div", "col-lg-8 mx-auto text-center");
            OpenTag(builder, 68, "div", "card card-blog card-plain");
            OpenTag(builder, 70, "div", "position-relative d-block blur-shadow-image");
            // Images are not lazy here, so the browser loads them with the page.
            AddImage(builder, 72, "img-fluid shadow border-radius-lg", "businesses-increase-online-presence.jpg", "Businesses improve their web visibility.", "Jalritor helps corporations with growing their social media visitors.");
            builder.CloseElement();
            OpenTag(builder, 73, "div", "card-body px-0 pt-4");
            builder.AddMarkupContent(75, "<h3 class=\"text-end mb-3 h4\">Jalritor Help Businesses Increase Their Social Media Traffic</h3>");
            // This paragraph is built with builder calls rather than Paragraphs so that AddLink
            // can place an anchor in the middle of its text.
            OpenTag(builder, 76, "p", "text-start text-justify mb-3");
            builder.AddContent(78, "Jalritor is an innovative new platform that helps businesses ");
            AddLink(builder, 79, "anchor-hover", "increase-website-traffic-for-free", "Use Jalritor.com to Increase Website Traffic", "increase their online presence");
            builder.AddContent(80, " and gain more social media traffic.");
            builder.CloseElement();
            // Paragraphs emits one <p> per string, all with the same class, as raw HTML.
            builder.AddMarkupContent(81, Paragraphs("text-start text-justify mb-3",
                "Through Jalritor, businesses can create unique and engaging content to reach a larger audience, enhance their brand visibility, and generate targeted organic leads.",
                "Jalritor also provides comprehensive analytics tools to evaluate the performance of your campaigns and make informed decisions regarding future strategy development.",
                "With Jalritor, you can confidently boost your business through genuine social media traffic and take it to greater heights."));
            // Closes the card body, the card and then the first card's column.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            OpenTag(builder, 82, "div", "col-lg-8 mx-auto text-center mt-5");
            OpenTag(builder, 84, "div", "card card-blog card-plain");
            OpenTag(builder, 86, "div", "position-relative d-block blur-shadow-image");
            AddImage(builder, 88, "img-fluid shadow border-radius-lg", "free-and-genuine-traffic.jpg", "authentic and unpaid traffic", "Google Analytics measures no-cost and legitimate traffic.");
            builder.CloseElement();
            // The card body here is a raw HTML string, so it is not opened or closed through the
            // builder. Only the card and column need CloseElement afterwards.
            builder.AddMarkupContent(89,
                "<div class=\"card-body px-0 pt-4\"><h3 class=\"text-end mb-3 h4\">100% Free And Genuine Traffic That Counts In Google Analytics</h3>" +
                Paragraphs("text-start text-justify mb-3",
                    "Are you tired of wasting money on social media campaigns with no results?",
                    "Jalritor.com can help! Our website offers 100% free and genuine traffic that counts in Google Analytics, giving you the confidence that your investments are going to the right places.",
                    "With our reliable and efficient services, you can easily boost your business's visibility online and increase your conversions!") +
                "</div>");
            builder.CloseElement();
            builder.CloseElement();

            OpenTag(builder, 90, "div", "col-lg-8 mx-auto text-center mt-5");
            OpenTag(builder, 92, "div", "card card-blog card-plain");
            OpenTag(builder, 94, "div", "position-relative d-block blur-shadow-image");
            AddImage(builder, 96, "img-fluid shadow border-radius-lg", "visibility-on-social-media.jpg", "Competing for social media presence", "Competing for presence throughout a number of networks.");
            builder.CloseElement();
            builder.AddMarkupContent(97,
                "<div class=\"card-body px-0 pt-4\"><h3 class=\"text-end mb-3 h4\">Compete Across Different Networks For Visibility</h3>" +
                Paragraphs("text-start text-justify mb-3",
                    "Competing for visibility on social media can be a difficult task with so many companies vying for attention.",
                    "With Jalritor, you have an advantage in competing for visibility by tapping into multiple networks at once.",
                    "Jalritor offers access to the most popular social networks including Facebook, Twitter, Instagram and more, providing you with the opportunity to reach target audiences across multiple platforms and maximize your reach and visibility.",
                    "Additionally, Jalritor analytics can help you track your progress as you compete against competitors and optimize your campaigns for optimal success.") +
                "</div>");
            // Closes the third card and its column, followed by the row, container and section
            // opened at the start of this block.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Call to action
            OpenTag(builder, 100, "section", "mt-2 mb-5 py-5 bg-gradient-info position-relative overflow-hidden rounded-3");
            AddImage(builder, 102, "position-absolute start-0 top-0 w-100 opacity-6", "powerful-tool-patterns.svg", "Jalritor is a highly successful solution.", "Increasing your company's visibility through actual social traffic");
            OpenTag(builder, 103, "div", "container position-relative z-index-2");
            OpenTag(builder, 105, "div", "row");
            builder.AddMarkupContent(107, "<div class=\"col-lg-5 col-md-8 m-auto text-start\"><p class=\"h5 text-white mb-lg-0 mb-5\">Jalritor is a successful method for increasing your business's exposure to genuine social traffic from around the world.</p></div>");
            OpenTag(builder, 108, "div", "col-lg-6 m-auto");
            OpenTag(builder, 110, "div", "row");
            OpenTag(builder, 112, "div", "col-sm-4 col-6 ps-sm-0 ms-auto");
            // Both call-to-action links go through AddLink, so their hrefs are relative to AppURL.
            AddLink(builder, 114, "btn bg-gradient-primary mb-0 ms-lg-3 ms-sm-2 mb-sm-0 mb-2 me-auto w-100 d-block", "signup", "Membership yourself now to boost your social media traffic.", "Start Now");
            builder.CloseElement();
            OpenTag(builder, 115, "div", "col-sm-4 col-6 ps-sm-0 me-lg-0 me-auto");
            AddLink(builder, 117, "btn btn-white mb-0 ms-lg-3 ms-sm-2 mb-sm-0 mb-2 me-auto w-100 d-block", "about-us", "The service we offer helps boost traffic for our numerous client web pages.", "What We Do");
            builder.CloseElement();
            // Closes the inner button row, the right column, the outer row, the container and the
            // section, in that order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Advantages
            OpenTag(builder, 120, "section", "mt-5");
            OpenTag(builder, 122, "div", "container py-5");
            OpenTag(builder, 124, "div", "row align-items-center");
            OpenTag(builder, 126, "div", "col-md-6 mb-md-0 mb-4 order-1 order-lg-0");
            // The heading and three paragraphs are a single raw HTML string. The closing paragraph
            // that follows needs builder calls because it contains a link.
            builder.AddMarkupContent(128,
                SectionHeading("Advantages Of Using Jalritor For Social Traffic", "An ideal choice for businesses looking to increase engagement and sales.") +
                Paragraphs("mb-md-4 mb-3",
                    "The platform offers a range of targeted traffic sources including Twitter, Facebook, Instagram, YouTube, Pinterest, LinkedIn, Reddit and many more.",
                    "Jalritor allows you to customize your campaigns easily using the intuitive dashboard and optimization tools. Additionally, they offer real time analytics, so you can track the progress of your campaigns in real time.",
                    "With advanced targeting techniques such as geolocation or device type targeting available on Jalritor, businesses are able to hone in on their ideal demographics more accurately than ever before."));
            OpenTag(builder, 129, "p", "mb-md-4 mb-3");
            builder.AddContent(131, "All in all, Jalritor is an invaluable tool for any business looking to ");
            AddLink(builder, 132, "anchor-hover", "boost-website-traffic", "Jalritor.com, help you boost your website traffic for free.", "boost their online presence");
            builder.AddContent(133, " and maximize social media reach with authentic high-quality traffic sources.");
            builder.CloseElement();
            builder.CloseElement();
            OpenTag(builder, 134, "div", "col-md-6 order-0 order-lg-1 p-0");
            OpenTag(builder, 136, "div", "text-center");
            // Passing true adds loading="lazy" to the image.
            AddImage(builder, 138, "img-fluid max-height-600 mb-3", "a-great-option-for-companies.jpg", "A great option for companies.", "The Benefits of Leveraging Jalritor for Social Exposure", true);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // How to use
            builder.OpenElement(140, "section");
            builder.AddAttribute(141, "class");
            OpenTag(builder, 142, "div", "container py-5");
            OpenTag(builder, 144, "div", "row align-items-center");
            OpenTag(builder, 146, "div", "col-md-6 p-0");
            OpenTag(builder, 148, "div", "blur-shadow-image text-center");
            AddImage(builder, 150, "img-fluid max-height-600 mb-3", "using-strong-marketing-efforts.jpg", "Using strong marketing efforts", "A useful tool for increasing social traffic to your online store.", true);
            builder.CloseElement();
            builder.CloseElement();
            // This text column is one raw HTML string, so it needs no CloseElement. The three
            // closes after it end the row, the container and the section.
            builder.AddMarkupContent(151,
                "<div class=\"col-md-6 mb-md-0 mb-4\">" +
                SectionHeading("How To Use Jalritor For Social Traffic", "A highly effective service for increasing social network traffic to your website.") +
                Paragraphs("mb-md-4 mb-3",
                    "It offers simple and effective solutions to increase organic traffic, by targeting potential customers with powerful campaigns and engaging content. Setting up a campaign on Jalritor is easy and straightforward.",
                    "After signing up for their service, you can create individual campaigns or set up an autopilot mode for larger projects. You can easily select the target audience from a range of options including geographical location, language, device type and interests.",
                    "This allows you to reach out to people who would be more likely to engage with your content and become long-term customers. Once you've specified your target audience, use Jalritor's intuitive dashboard to monitor your progress in real time and make adjustments if necessary.",
                    "With Jalritor’s unique features, such as click tracking and analytics tools, it’s never been easier to maximize your social media presence and get genuine results that will help grow your business.") +
                "</div>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Optimizing the presence
            OpenTag(builder, 160, "section", "mt-5");
            OpenTag(builder, 162, "div", "container py-5");
            OpenTag(builder, 164, "div", "row align-items-center");
            OpenTag(builder, 166, "div", "col-md-6 mb-md-0 mb-4 order-1 order-lg-0");
            // The heading is emitted alone so that the linked paragraph built next can sit between
            // it and the remaining plain paragraphs.
            builder.AddMarkupContent(168, SectionHeading("Optimizing Your Social Media Presence With Jalritor", "An effective and efficient business social media management tool."));
            OpenTag(builder, 169, "p", "mb-md-4 mb-3");
            builder.AddContent(171, "With a simple and intuitive interface, Jalritor makes it easy to monitor and respond to your followers, allowing you to ");
            AddLink(builder, 172, "anchor-hover", "drive-traffic-to-your-website", "Drive Traffic to Your Website Today", "drive genuine social traffic");
            builder.AddContent(173, " towards your promotions and sales.");
            builder.CloseElement();
            builder.AddMarkupContent(174, Paragraphs("mb-md-4 mb-3",
                "You can create content that resonates with target audiences, schedule posts in advance and measure the success of campaigns.",
                "Plus, Jalritor’s AI-powered technology helps optimize every post for maximum reach, so you are able to get more eyes on your brand.",
                "Try out Jalritor today and boost your business through genuine social traffic!"));
            builder.CloseElement();
            OpenTag(builder, 175, "div", "col-md-6 order-0 order-lg-1 p-0");
            OpenTag(builder, 177, "div", "text-center");
            AddImage(builder, 179, "img-fluid max-height-600 mb-3", "successful-social-media-management.jpg", "Tool for successful social media management", "Use Jalritor to Strengthen Your Social Media Footprint", true);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Questions and answers
            OpenTag(builder, 180, "section", "pt-5");
            OpenTag(builder, 182, "div", "container");
            OpenTag(builder, 184, "div", "row");
            OpenTag(builder, 186, "div", "col-8 mx-auto text-center mb-5");
            builder.AddMarkupContent(188, "<span class=\"badge rounded-pill badge-info mb-3 text-dark\">100% Free</span><h3 class=\"mb-2\">Get Genuine Social Media Traffic Today!</h3>");
            OpenTag(builder, 189, "p", "lead");
            builder.AddContent(191, "Jalritor traffic booster is a cutting-edge revolutionary ");
            AddLink(builder, 192, "anchor-hover", "free-website-traffic-bot", "Free SEO Bot from Jalritor assist in boosting your website’s traffic.", "software that helps");
            builder.AddContent(193, " customers with improving their website visibility and social media traffic.");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            OpenTag(builder, 194, "div", "row");
            // FeatureColumn returns a complete column as raw HTML, with the same classes as the
            // hand-built column that follows.
            builder.AddMarkupContent(196, FeatureColumn("What Is Social Traffic?",
                "Social traffic is a form of website and blog visitors that are generated from social media websites such as Facebook, Twitter, LinkedIn, and Pinterest.",
                "It has become one of the most popular ways to increase visibility and engagement on webpages for businesses around the world.",
                "Social traffic is much more than just views; it can drive sales, leads, shares, and referrals."));
            // This column is built through the builder so that AddLink can put an anchor inside
            // its first paragraph. Its markup matches what FeatureColumn produces.
            OpenTag(builder, 197, "div", "col-lg-3 col-md-6 mb-sm-0 mb-3");
            builder.AddMarkupContent(199, "<hr class=\"vertical dark d-md-block d-none\"><h4 class=\"mb-3\">What Is Jalritor?</h4>");
            OpenTag(builder, 200, "p", "mb-3");
            builder.AddContent(202, "Jalritor.com is an innovative and revolutionary platform that enables businesses to ");
            AddLink(builder, 203, "anchor-hover", "get-organic-website-traffic", "Best Free Website Traffic Generator", "generate high-quality, genuine");
            builder.AddContent(204, " social traffic for their websites.");
            builder.CloseElement();
            builder.AddMarkupContent(205, Paragraphs("mb-3",
                "It provides a simple and user-friendly interface to manage campaigns, allowing users to create efficient promotion plans as well as targeted audience targeting based on interests, geographical location, gender, age, etc.",
                "Jalritor also provides detailed reporting tools to measure the success of campaigns and offers unparalleled customer support.",
                "With Jalritor.com’s genuine social traffic services, you can grow your business quickly by leveraging the full power of real followers interacting with your content!"));
            builder.CloseElement();
            // Two FeatureColumn strings are concatenated into one markup frame, producing the last
            // two columns of the row.
            builder.AddMarkupContent(206,
                FeatureColumn("Range Of Tools To Increase Website’s Social Traffic",
                    "When it comes to driving social traffic to your website, Jalritor.com offers a wide range of tools that can help you increase your online presence in no time.",
                    "From social media optimization to content marketing and pay per click campaigns, the Jalritor suite of tools has all the important elements required for successful social traffic generation.",
                    "With its intuitive dashboard and features such as easy-to-use analytics and reporting capabilities, Jalritor provides a comprehensive solution that will enable businesses to generate genuine social traffic quickly and effortlessly.",
                    "Start boosting your business today with genuine social traffic from Jalritor.") +
                FeatureColumn("Build Brand Awareness With Popular Platforms",
                    "Jalritor.com is the perfect resource for boosting your business with genuine social traffic.",
                    "It can help you build brand awareness by leveraging various popular social media platforms.",
                    "You can use Jalritor's strong network to create campaigns that are geared towards your specific target audience and objectives, allowing you to connect with people all over the globe and increase brand visibility.",
                    "Plus, its industry-leading analytics platform makes it easy to measure performance and optimize your campaigns for even better results.",
                    "Jalritor is the ultimate tool for driving real revenue from genuine social traffic - get started today!"));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Solutions
            OpenTag(builder, 210, "section", "py-5 mt-5");
            OpenTag(builder, 212, "div", "row mt-5 pb-0 pb-lg-5");
            OpenTag(builder, 214, "div", "container");
            OpenTag(builder, 216, "div", "row text-center");
            builder.AddMarkupContent(218, "<h3 class=\"mb-0 mt-lg-0 mt-4 text-gradient text-primary\">Increase Social Traffic Towards Your Website</h3>");
            OpenTag(builder, 219, "div", "col-lg-6 col-12 mx-lg-0 mx-auto px-lg-0 px-md-0 my-auto p-3 mt-3 mt-lg-4 order-1 order-lg-1");
            // The order classes on this image column and on the text column decide which appears
            // first at each width. The second block below uses the opposite pairing.
            AddImage(builder, 221, "w-100 border-radius-lg shadow", "Increase-Social-Traffic.jpg", "The Perfect Solution", "The Ultimate Method for Gaining Social Media", true);
            builder.CloseElement();
            builder.AddMarkupContent(222,
                "<div class=\"col-lg-6 col-10 p-3 d-flex justify-content-center flex-column mx-auto text-lg-start text-center mt-3 mt-lg-4 order-2 order-lg-2\">" +
                "<h4 class=\"p lead \">The real key to success lies in driving social traffic towards website.</h4>" +
                "<p class=\"mt-2\">Jalritor.com provides a suite of tools which can help you do just that - increase visibility with minimal effort.</p>" +
                "<ul class=\"mt-2 m-auto\"><li class=\"mb-2\">Keyword targeting</li><li class=\"mb-2\">SEO scan report for content optimization</li><li class=\"mb-2\">24/7 Professional Support</li><li class=\"mb-2\">Web tools available online for no cost</li></ul>" +
                Paragraphs("mt-2",
                    "From creating and managing personalized campaigns to scheduling posts across multiple platforms, these tools make it easy to get maximum exposure while ensuring the content remains relevant and engaging.",
                    "With Jalritor.com's comprehensive services, you can easily generate more social traffic for your business, leading to increased revenue and growth") +
                "<p class=\"blockquote my-3 ps-2\"><span class=\"text-bold\">“Get exposure with over 500 million active users around the world!”</span></p></div>");
            // Closes the first block's inner row, container and outer row. The section opened
            // above stays open for the second block.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            OpenTag(builder, 223, "div", "row mt-5 pb-0 pb-lg-5");
            OpenTag(builder, 225, "div", "container");
            OpenTag(builder, 227, "div", "row text-center");
            builder.AddMarkupContent(229, "<h3 class=\"mb-0 mt-lg-0 mt-4 text-gradient text-info\">The Perfect Solution For Getting Social Media</h3>");
            OpenTag(builder, 230, "div", "col-lg-6 col-10 mt-3 mt-lg-4 p-3 d-flex justify-content-center flex-column mx-auto text-lg-start text-center  order-2 order-lg-1");
            builder.AddMarkupContent(232, "<h4 class=\"p lead \">For businesses aiming to really boost their social media presence, Jalritor.com is the perfect solution.</h4>");
            OpenTag(builder, 233, "p", "mt-2");
            builder.AddContent(235, "This intense infrastructure services provides an authentic communal traffic ");
            // An empty path makes the href exactly AppURL, so this link points at the site root.
            AddLink(builder, 236, "anchor-hover", string.Empty, "Premium web traffic exchange that is completely free", "thousands of real users");
            builder.AddContent(237, " who are actively engaging with brands like yours.");
            builder.CloseElement();
            builder.AddMarkupContent(238, Paragraphs("mt-2",
                "Jalritor.com enables you to reach out and connect with your target audience in an effective way that will help build relationships and grow your customer base at an accelerated rate.",
                "Plus, it's so easy to set up and manage that even the smallest business can quickly start seeing results."));
            builder.CloseElement();
            OpenTag(builder, 239, "div", "col-lg-6 col-12 mx-lg-0 mx-auto px-lg-0 px-md-0 my-auto p-3 mt-3 mt-lg-4 order-1 order-lg-2");
            AddImage(builder, 241, "w-100 border-radius-lg shadow", "The-Perfect-Solution.jpg", "Increase Social Traffic", "Boost Facebook Engagement to your company's website", true);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Closes the section opened at sequence 210, ending the page.
            builder.CloseElement();
        }

        /// <summary>
        /// Opens an element and gives it a class attribute, using sequence for the element and
        /// sequence + 1 for the attribute. Callers therefore advance by two between calls, for
        /// example 11, 13, 15. The element is left open and the caller must close it with
        /// CloseElement.
        /// </summary>
        private static void OpenTag(RenderTreeBuilder builder, int sequence, string tag, string cssClass)
        {
            builder.OpenElement(sequence, tag);
            builder.AddAttribute(sequence + 1, "class", cssClass);
        }

        /// <summary>
        /// Builds an image URL by plain concatenation of the PagesAppURL setting, the page's image
        /// folder and the file name. For example, "social-traffic-1.jpg" becomes PagesAppURL +
        /// "assets/img/get-social-media-traffic/social-traffic-1.jpg". As with AppURL, no slash is
        /// inserted.
        /// </summary>
        private string PageImage(string fileName)
        {
            return _config["PagesAppURL"] + "assets/img/get-social-media-traffic/" + fileName;
        }

        /// <summary>
        /// Wraps the img in a region so its inner sequence numbers restart at 0 and the call uses
        /// only one number from the caller. The loading attribute is emitted only when lazy is
        /// true. Skipping sequence 3 otherwise is allowed, since numbers only need to increase.
        /// </summary>
        private void AddImage(RenderTreeBuilder builder, int sequence, string cssClass, string fileName, string alt, string title, bool lazy = false)
        {
            // The region scopes sequences 0 to 5 to this image, so repeated calls with different
            // outer numbers never collide.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "img");
            builder.AddAttribute(1, "class", cssClass);
            builder.AddAttribute(2, "src", PageImage(fileName));
            if (lazy)
            {
                builder.AddAttribute(3, "loading", "lazy");
            }
            builder.AddAttribute(4, "alt", alt);
            builder.AddAttribute(5, "title", title);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits an anchor whose href is AppURL + path, evaluated at each render. It therefore
        /// follows the AppURL value of that render, which is empty on the first one. The link text
        /// goes through AddContent and is HTML-encoded, while title is set as an attribute.
        /// </summary>
        private void AddLink(RenderTreeBuilder builder, int sequence, string cssClass, string path, string title, string text)
        {
            // The region lets this helper reuse sequences 0 to 4 for every link while consuming
            // only the caller's single number.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "a");
            builder.AddAttribute(1, "class", cssClass);
            builder.AddAttribute(2, "href", AppURL + path);
            builder.AddAttribute(3, "title", title);
            builder.AddContent(4, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Wraps each string in a &lt;p&gt; with the given class and joins them with no separator.
        /// For example, ("mt-2", "a", "b") gives &lt;p class="mt-2"&gt;a&lt;/p&gt;&lt;p
        /// class="mt-2"&gt;b&lt;/p&gt;, and an empty array gives an empty string. Texts are
        /// inserted unencoded, so any markup characters in them are interpreted as HTML.
        /// </summary>
        private static string Paragraphs(string cssClass, params string[] texts)
        {
            return string.Concat(texts.Select(text => $"<p class=\"{cssClass}\">{text}</p>"));
        }

        /// <summary>
        /// Returns an h3 title followed by an h4 subtitle, the heading pair used by the two-column
        /// sections. Both values are inserted without encoding.
        /// </summary>
        private static string SectionHeading(string title, string subtitle)
        {
            return $"<h3>{title}</h3><h4 class=\"p text-gradient text-info mb-md-4 mb-3 font-weight-bolder fs-4\">{subtitle}</h4>";
        }

        /// <summary>
        /// Returns one icon row. The icon string is used as the class list of an &lt;i&gt; element
        /// with opacity-10 appended, and text is the paragraph beside it. Neither value is encoded.
        /// </summary>
        private static string InfoItem(string icon, string text)
        {
            return "<div class=\"p-3 info-horizontal mt-2\"><div class=\"icon icon-shape rounded-circle bg-gradient-primary shadow text-center\">" +
                $"<i class=\"{icon} opacity-10\"></i></div><div class=\"description ps-3 pt-2\"><p class=\"mb-0\">{text}</p></div></div>";
        }

        /// <summary>
        /// Returns a whole column: a vertical rule, an h4 title and the paragraphs produced by
        /// Paragraphs with class "mb-3". It is meant to sit inside an open row element, as the
        /// four-column row in the questions section does.
        /// </summary>
        private static string FeatureColumn(string title, params string[] paragraphs)
        {
            return "<div class=\"col-lg-3 col-md-6 mb-sm-0 mb-3\"><hr class=\"vertical dark d-md-block d-none\">" +
                $"<h4 class=\"mb-3\">{title}</h4>" + Paragraphs("mb-3", paragraphs) + "</div>";
        }
    }
}
