/*
 * Renders the privacy policy page at the "/privacypolicy" route as a hand-written render tree
 * instead of Razor markup. OnInitializedAsync serializes two structured-data models into JSON-LD
 * script fragments, reads the app and media base URLs from configuration, and fills the SEO model
 * with title, canonical URL, image data, tags and related links. BuildRenderTree then emits those
 * fragments, hands the SEO model to the HtmlHead component, and writes the policy as a nested card
 * built mostly from fixed HTML strings. The two fragments, AppURL and the SEO model are the state
 * the two methods share, so the output depends on initialization having set them.
 */
using System.Text.Json;
using System.Threading.Tasks;

using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Infra
{
    /// <summary>
    /// The privacy policy of the app.
    /// </summary>
    [Route("/privacypolicy")]
    public class PrivacyPolicy : ComponentBase
    {
        /// <summary>
        /// The web page JSON-LD.
        /// </summary>
        protected RenderFragment? WebPageJSONLD { get; set; }

        /// <summary>
        /// The table JSON-LD in the privacy policy.
        /// </summary>
        protected RenderFragment? TableJsonld { get; set; }

        /// <summary>
        /// The navigation manager.
        /// </summary>
        [Inject]
        private NavigationManager _navManager { get; set; } = default!;

        /// <summary>
        /// The javascript runtime service.
        /// </summary>
        [Inject]
        private IJSRuntime _jsRuntime { get; set; } = default!;

        /// <summary>
        /// The application's configuration.
        /// </summary>
        [Inject]
        private IConfiguration _config { get; set; } = default!;

        /// <summary>
        /// Gets or sets the application's url.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// The seo model for Privace Policy Page.
        /// </summary>
        public SeoModel PrivacyPolicySeoModel = new SeoModel();

        /// <summary>
        /// Renders the structured data, the page head and the policy text.
        /// </summary>
        /// <param name="builder">The render tree builder.</param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Both fragments are assigned in OnInitializedAsync; the null checks let the tree
            // still render, just without structured data, if a render happens before they are set.
            // Each branch keeps its own fixed sequence number so the diff can match frames whether
            // or not a branch was taken.
            if (WebPageJSONLD != null)
            {
                // The fragment is rendered in place, so its script element becomes part of this
                // component's output at this position rather than being moved elsewhere.
                builder.AddContent(0, WebPageJSONLD);
            }
            if (TableJsonld != null)
            {
                // The table fragment comes after the web page fragment, so both script elements
                // appear in this order, ahead of the head component and the page body.
                builder.AddContent(1, TableJsonld);
            }

            // HtmlHead receives the SEO model filled in OnInitializedAsync; the name
            // "SeoModelData" must match a parameter property on HtmlHead, or Blazor fails at run
            // time when it sets the component's parameters.
            builder.OpenComponent<HtmlHead>(2);
            builder.AddComponentParameter(3, "SeoModelData", PrivacyPolicySeoModel);
            builder.CloseComponent();
            // Whitespace-only markup between the head component and the page body; it carries no
            // content.
            builder.AddMarkupContent(4, "\r\n\r\n");

            // Opens the section, row, column and card nesting; each of these OpenElement calls is
            // matched by one of the CloseElement calls at the end of the method, which must stay
            // in reverse order of opening.
            builder.OpenElement(5, "section");
            builder.AddAttribute(6, "class", "pt-3");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "row");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-lg-12 col-12");
            // The class value ends with a space, which HTML ignores when it splits a class list.
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "card shadow-lg ");

            // AddMarkupContent inserts the string as raw HTML, not as escaped text. Reserved
            // characters in it must stay written as entities, as "&amp;" is in the heading.
            builder.AddMarkupContent(13,
                "<div class=\"card-header bg-gradient-dark p-4 p-lg-5 position-relative\">" +
                "<h1 class=\"font-weight-bolder display-6 pe-0 ps-0 text-white fs-2\">\r\n" +
                "                        Our Privacy &amp; Security Policy\r\n" +
                "                    </h1>\r\n\r\n" +
                "                    <h2 class=\"text-white fs-6 lead mb-0\">\r\n" +
                "                        This Privacy Policy governs the manner in which JalriTor.com collects,\r\n" +
                "                        uses, maintains and discloses information collected from users\r\n" +
                "                    </h2>\r\n" +
                "                    <p class=\"text-white opacity-7 mb-4 pt-3\">\r\n" +
                "                        The most recent update was on May 14, 2022\r\n" +
                "                    </p>\r\n" +
                "                    <div class=\"position-absolute w-100 z-index-1 bottom-0 ms-n4 ms-lg-n5\">" +
                "<svg class=\"waves\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\" style=\"height:7vh;min-height:50px;\">" +
                "<defs><path id=\"gentle-wave1\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>\r\n" +
                "                            <g class=\"moving-waves\"><use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.40)\"></use>\r\n" +
                "                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>\r\n" +
                "                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>\r\n" +
                "                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>\r\n" +
                "                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>\r\n" +
                "                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,0.95)\"></use></g></svg></div></div>\r\n" +
                "                ");

            // The card body holds all of the policy text and stays open until the closing calls
            // that follow the contact paragraph.
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "card-body p-3 p-lg-5");

            // Each heading and paragraph is its own markup frame with its own sequence number; the
            // embedded \r\n and spaces only reproduce indentation in the output HTML and do not
            // change what is displayed.
            builder.AddMarkupContent(16, "<p id=\"general-terms\">Introduction!</p>\r\n                    ");
            builder.AddMarkupContent(17,
                "<p>\r\n" +
                "                        At JalriTor.com, accessible here, one of our main priorities is the privacy of our visitors and users.\r\n" +
                "                        This Privacy Policy document contains types of information that is collected and recorded by us and how we use it.\r\n" +
                "                    </p>\r\n\r\n                    ");
            // The mail link's address and visible text are written as numeric character
            // references, which the browser turns back into characters; AddMarkupContent passes
            // them through unchanged.
            builder.AddMarkupContent(18,
                "<p>\r\n" +
                "                        If you have additional questions or require more information about our Privacy Policy, do\r\n" +
                "                        not hesitate to contact us through email at\r\n" +
                "                        <a id=\"hrefEmailTo\" class=\"cursor-pointer color-blue text-decoration-underline\" href=\"mailto:&#115;&#117;&#112;&#112;&#111;&#114;&#116;&#64;&#115;&#105;&#116;&#101;&#46;&#101;&#120;&#97;&#109;&#112;&#108;&#101;?subject=I am having question on your Privacy Policy\">&#115;&#117;&#112;&#112;&#111;&#114;&#116;&#64;&#115;&#105;&#116;&#101;&#46;&#101;&#120;&#97;&#109;&#112;&#108;&#101;.</a></p>\r\n\r\n                    ");
            builder.AddMarkupContent(19,
                "<p>\r\n" +
                "                        This privacy policy applies only to our online activities and is valid for users to our website and our exchange software\r\n" +
                "                        regrading the information that they shared and/or collect in JalriTor.com.\r\n" +
                "                        This policy is not applicable to any information collected offline or via channels other than this website and our exchange software.\r\n" +
                "                    </p>\r\n\r\n\r\n                    ");

            // The id attributes on section headings give fixed targets for #fragment links, so
            // changing an id breaks any link that points at that section.
            builder.AddMarkupContent(20, "<h3 class=\"mt-5 mb-3\" id=\"PersonalInformation\">Personal information</h3>\r\n\r\n                    ");
            builder.AddMarkupContent(21,
                "<p>\r\n" +
                "                        We may collect personal identification information from Users in a variety of ways, including, but not limited to,\r\n" +
                "                        when Users visit our site, register on the site, place an order, subscribe to the newsletter, respond to a survey,\r\n" +
                "                        fill out a form, and in connection with other activities, services, features or resources we make available on our Site.\r\n\r\n" +
                "                        Users may be asked for, as appropriate, name, email address, mailing address, phone number. We will collect personal\r\n" +
                "                        identification information from Users only if they voluntarily submit such information to us. Users can always refuse to\r\n" +
                "                        supply personally identification information, except that it may prevent them from engaging in certain Site related activities.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(22, "<h3 class=\"mt-5 mb-3\" id=\"Non-personal-Information\">Non-personal information</h3>\r\n\r\n                    ");
            builder.AddMarkupContent(23,
                "<p>\r\n" +
                "                        When Users engage with our Site, we may gather non-personal identification information about them.\r\n" +
                "                        Non-personal identification information may include the browser name, the kind of computer,\r\n" +
                "                        and technical information about a User's means of access to our Site, such as the operating\r\n" +
                "                        system and the Internet service providers used, as well as other similar data.\r\n" +
                "                    </p>\r\n\r\n                    ");

            // The heading text sits on its own indented line, so the heading contains leading and
            // trailing whitespace that the browser collapses when displaying it.
            builder.AddMarkupContent(24, "<h3 class=\"mt-5 mb-3\" id=\"Usage-Data\">\r\n                        Usage Data\r\n                    </h3>\r\n\r\n                    ");
            builder.AddMarkupContent(25,
                "<p>\r\n" +
                "                        We may collect non-personal identification information about Users whenever they interact with our Site.\r\n" +
                "                        Non-personal identification information may include the browser name, the type of computer and technical\r\n" +
                "                        information about Users means of connection to our Site, such as the operating system and the Internet service\r\n" +
                "                        providers utilized and other similar information.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(26, "<h3 class=\"mt-5 mb-3\" id=\" No-Warranties\">\r\n                        No Warranties\r\n                    </h3>\r\n\r\n                    ");
            builder.AddMarkupContent(27,
                "<p>\r\n" +
                "                        JalriTor.com does not make any express or implied warranties, representations or endorsements whatsoever (including, without\r\n" +
                "                        limitation, the implied warranties of merchantability or fitness for a particular purpose) with regard to website, the materials,\r\n" +
                "                        any products, information or service provided through website, or any sites listed therein, and website will not be liable\r\n" +
                "                        for any cost or damage arising either directly or indirectly from any such transaction. Website does not warrant that it will be\r\n" +
                "                        uninterrupted or error-free or that defects in it will be corrected. Website is provided on an “as is, as available” basis.\r\n" +
                "                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(28,
                "<p>\r\n" +
                "                        In no event, will website or its members, managers, officers, employees, agents and the assigns of same be liable for (1) any\r\n" +
                "                        incidental, consequential or indirect damages (including, but not limited to, damages for loss of profits, business interruption, loss\r\n" +
                "                        of programs or information, and the like) arising out of the use of or inability to use website, the materials or any\r\n" +
                "                        information, or transactions provided on website or downloaded from website, even if website or its authorized\r\n" +
                "                        representatives have been advised of the possibility of such damages, or (2) any claim attributable to errors, omissions or other\r\n" +
                "                        inaccuracies in website, the materials and/or listings or information downloaded through website. Because some states do\r\n" +
                "                        not allow the exclusion or limitation of liability for consequential or incidental damages, the above limitation may not apply to you.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(29, "<h3 class=\"mt-5 mb-3\" id=\"license\">Links to Other Sites</h3>\r\n                    ");
            builder.AddMarkupContent(30,
                "<p>\r\n" +
                "                        Our Service may contain links to other sites that are not operated by us. If you click a third party link, you will be directed to\r\n" +
                "                        that third party's site. We strongly advise you to review the Privacy Policy of every site you visit. We have no control over\r\n" +
                "                        and assume no responsibility for the content, privacy policies or practices of any third party sites or services.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(31, "<h3 class=\"mt-5 mb-3\" id=\"hyperlinking\">Children's Privacy</h3>\r\n                    ");
            builder.AddMarkupContent(32,
                "<p>\r\n" +
                "                        The website is not directed to children under thirteen (13) years of age; Sixteen (16) years or younger in the European Union.\r\n" +
                "                        Children under such age must not use the website or services offered on it to submit any individually identifiable information\r\n" +
                "                        about themselves.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(33, "<h3 class=\"mt-5 mb-3\" id=\"Deletion\">Deletion</h3>\r\n\r\n                    ");
            builder.AddMarkupContent(34,
                "<p>\r\n" +
                "                        You have the right to request that we delete the Personal Information that we have collected from you and\r\n" +
                "                        your account will be scheduled for deletion in 30 days. After that period, all data associated to this account will be\r\n" +
                "                        permanently deleted expect your email address hash value.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(35, "<h3 class=\"mt-5 mb-3\" id=\"Retention-of-Data\">Retention of Data</h3>\r\n\r\n                    ");
            builder.AddMarkupContent(36,
                "<p>\r\n" +
                "                        We will retain your Personal Data only for as long as is necessary for the purposes set out in this Privacy Policy.\r\n" +
                "                        We will retain and use your Personal Data to the extent necessary to comply with our legal obligations (for example, if\r\n" +
                "                        we are required to retain your data to comply with applicable laws), resolve disputes and enforce our legal agreements\r\n" +
                "                        and policies.\r\n" +
                "                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(37,
                "<p>\r\n" +
                "                        We will retain Usage Data for internal analysis purposes. Usage Data is generally retained for a shorter period of time,\r\n" +
                "                        except when this data is used to strengthen the security or to improve the functionality of our Service, or we are legally\r\n" +
                "                        obligated to retain this data for longer periods.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(38, "<h3 class=\"mt-5 mb-3\" id=\"iframes\">Transfer of Data</h3>\r\n                    ");
            builder.AddMarkupContent(39,
                "<p>\r\n" +
                "                        Your information, including Personal Data, may be transferred to — and maintained on — computers located outside your state,\r\n" +
                "                        province, country or other governmental jurisdiction where the data protection laws may differ from those of your jurisdiction.\r\n" +
                "                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(40,
                "<p>\r\n" +
                "                        Your consent to this Privacy Policy followed by your submission of such information represents your agreement to that transfer.\r\n" +
                "                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(41,
                "<p>\r\n" +
                "                        We will take all the steps reasonably necessary to ensure that your data is treated securely and in accordance with this Privacy Policy\r\n" +
                "                        and no transfer of your Personal Data will take place to an organization or a country unless there are adequate controls in place\r\n" +
                "                        including the security of your data and other personal information.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(42, "<h3 class=\"mt-5 mb-3\" id=\"liability\">Ads and Trackers</h3>\r\n                    ");
            builder.AddMarkupContent(43,
                "<p>\r\n" +
                "                        We use 3rd party Analytics and Advertising services for our growth.\r\n" +
                "                    </p>\r\n\r\n                    ");

            // This heading and the Contact Us heading carry no id, so no fragment link can point
            // at them.
            builder.AddMarkupContent(44, "<h3 class=\"mt-5 mb-3\">Changes to This Privacy Policy</h3>\r\n                    ");
            builder.AddMarkupContent(45,
                "<p>\r\n" +
                "                        We may update our Privacy Policy from time to time. We will notify you of any changes by posting the new Privacy\r\n" +
                "                        Policy on this page. If a revision is material we will provide a prominent notice on our Service, prior to the change becoming\r\n" +
                "                        effective. What constitutes a material change will be determined at our sole discretion. You are advised to review this\r\n" +
                "                        Privacy Policy periodically for any changes. Changes to this Privacy Policy are effective when they are posted on this page.\r\n" +
                "                    </p>\r\n\r\n                    ");

            builder.AddMarkupContent(46, "<h3 class=\"mt-5 mb-3\">Contact Us</h3>\r\n                    ");
            // The contact paragraph is built from separate frames rather than one markup string
            // because its link target depends on AppURL, which is only known at run time.
            builder.OpenElement(47, "p");
            // Text frames inside this paragraph also use AddMarkupContent, so the raw-HTML rule
            // for reserved characters applies to them too.
            builder.AddMarkupContent(48, "\r\n                        If you have any questions about this Privacy Policy, please ");
            builder.OpenElement(49, "a");
            builder.AddAttribute(50, "class", "anchor-hover");
            builder.AddAttribute(51, "title", "Contact our help desk for your issues and queries");
            // The href is built from AppURL, which is read from configuration in
            // OnInitializedAsync, with "contactus" appended and no separator added; with an AppUrl
            // of "base/" the href becomes "base/contactus".
            builder.AddAttribute(52, "href", string.Format(AppURL + "contactus"));
            builder.AddMarkupContent(53, "\r\n                            contact our support.\r\n                        ");
            // Closes the anchor first, then the paragraph that contains it.
            builder.CloseElement();
            builder.CloseElement();

            // The remaining closes end, in order, the card body, card, column, row and section
            // opened above.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The initialization function that is executed when the page is first initialized, using JSON-LD (Linked Data) for structured data markup.
        /// </summary>
        /// <returns></returns>
        protected override async Task OnInitializedAsync()
        {
            // The web page model is filled and serialized once, when this component instance is
            // initialized.
            WebPageJsonldRM markup = new WebPageJsonldRM();
            // Name and Description go into the structured data only and are set independently of
            // the SEO title and description further down.
            markup.Name = "Our Policy on Privacy and Security";
            markup.Description = "A privacy policy is a declaration or legal document (under privacy legislation) that explains how a party collects, uses, discloses, and maintains a customer's or client's data.";
            // Writing through Publisher needs WebPageJsonldRM to have created a Publisher object
            // when it was constructed; if Publisher were null this line would throw
            // NullReferenceException.
            markup.Publisher.Name = "JalriTor.com -  Drive Traffic to Your Website, Blogs, And Videos";

            // JsonSerializer.Serialize with default options escapes HTML-sensitive characters such
            // as '<' and '&', so text in the model cannot end the script element early. The string
            // is computed here and captured by the fragment below, so later changes to the model
            // do not reach the page.
            string? Jsonld = JsonSerializer.Serialize(markup);

            // The fragment is a lambda that runs on each render of this component and writes a
            // script element of type application/ld+json with the captured JSON as its text.
            WebPageJSONLD = builder =>
            {
                // Sequence numbers inside the fragment are scoped to its own region, so they do
                // not clash with the numbers used in BuildRenderTree.
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, Jsonld);
                builder.CloseElement();
            };

            // Only About is set; every other property keeps the default that TableJsonldRM gives
            // it when it is serialized.
            TableJsonldRM tableMarkup = new TableJsonldRM();
            tableMarkup.About = "List of privacy policy";
            string? tableJsonldRMString = JsonSerializer.Serialize(tableMarkup);

            // Built the same way as the web page fragment, from its own captured JSON string.
            TableJsonld = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, tableJsonldRMString);
                builder.CloseElement();
            };

            // The indexer returns null when the "AppUrl" key is missing; the null-forgiving
            // operator only silences the warning, and the concatenations below then treat AppURL
            // as empty, giving relative values such as "privacypolicy". Every URL below appends a
            // path with no separator, so "base/" yields "base/privacypolicy" while "base" would
            // yield "baseprivacypolicy". It is read before every line that uses it.
            AppURL = _config["AppUrl"]!;

            // These values are set on the same field instance that BuildRenderTree passes to
            // HtmlHead, so they are in place before the page head is rendered.
            PrivacyPolicySeoModel.Title = "Our Privacy Policy — JalriTor.com";
            PrivacyPolicySeoModel.Description = "Privacy Policy governs the manner in which JalriTor.com collects, uses, maintains and discloses information collected from users";
            PrivacyPolicySeoModel.CanonicalURL = AppURL + "privacypolicy";
            PrivacyPolicySeoModel.SiteName = "JalriTor.com, increase website traffic free software";
            PrivacyPolicySeoModel.OgType = "website";
            // The media base is joined to a path that starts with a slash, the opposite of the
            // AppURL rule: a "MediaStorageUrl" of "media" gives
            // "media/img/TitleImages/privacypolicy.jpg", and a missing key leaves only the path.
            PrivacyPolicySeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/privacypolicy.jpg";
            PrivacyPolicySeoModel.OgImageType = "image/jpeg";
            // Height and width are given as strings and describe a square image of 1200 by 1200.
            PrivacyPolicySeoModel.OgImageHeight = "1200";
            PrivacyPolicySeoModel.OgImageWidth = "1200";
            PrivacyPolicySeoModel.OgImageURLAlt = "Our Privacy Policy page banner for JalriTor.com";
            // Entries are appended rather than replacing the list, so Tags and SeeAlso must
            // already be non-null collections once the model is constructed.
            PrivacyPolicySeoModel.Tags.Add("privacypolicy");
            PrivacyPolicySeoModel.Tags.Add("privacypolicyupdate");
            PrivacyPolicySeoModel.Tags.Add("privacypolicycheck");
            PrivacyPolicySeoModel.Tags.Add("privacypolicyproblems");
            // SeeAlso lists the site root and four sibling pages, each built from AppURL with the
            // same no-separator rule as the canonical URL.
            PrivacyPolicySeoModel.SeeAlso.Add(AppURL);
            PrivacyPolicySeoModel.SeeAlso.Add(AppURL + "signup");
            PrivacyPolicySeoModel.SeeAlso.Add(AppURL + "contactus");
            PrivacyPolicySeoModel.SeeAlso.Add(AppURL + "bot");
            PrivacyPolicySeoModel.SeeAlso.Add(AppURL + "terms-of-service");
        }
    }
}
