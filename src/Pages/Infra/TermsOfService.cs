/*
 * Serves the page at /terms-of-service as a Blazor component whose markup is built directly with
 * the RenderTreeBuilder. OnInitializedAsync runs first: it reads the site base address and the
 * media address from configuration, fills the SeoModel with title, description, canonical link,
 * Open Graph image data, tags and related links, and stores two RenderFragments that each write a
 * JSON-LD script. BuildRenderTree then hands that SeoModel to an HtmlHead component, adds the two
 * fragments when they are set, and writes the terms inside nested section, row, column and card
 * containers. Four links in the body are built from the base address. OnInitializedAsync never
 * awaits, so its task is already complete when it returns, and the first render sees the filled
 * model and fragments.
 */
using System;
using System.Threading.Tasks;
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
    /// Defines the <see cref="TermsOfService" />.
    /// </summary>
    [Route("/terms-of-service")]
    public class TermsOfService: ComponentBase
    {
        #region Variables
        /// <summary>
        /// Base address of the site, read from the "AppUrl" configuration key in
        /// OnInitializedAsync. Page paths are appended to it with no separator, so the configured
        /// value must end with a slash: a value "A/" gives "A/privacypolicy", while "A" would give
        /// "Aprivacypolicy". Until initialization runs it holds the empty string.
        /// </summary>
        public string AppURL = String.Empty;
        /// <summary>
        /// Head metadata for this page, created with the component and filled in
        /// OnInitializedAsync. BuildRenderTree passes this same instance to HtmlHead, so every
        /// property set during initialization reaches the head through that one object.
        /// </summary>
        public SeoModel TermsOfServiceSeoModel = new SeoModel();
        #endregion
        #region Properties
        /// <summary>
        /// The framework sets injected properties after construction and before OnInitializedAsync.
        /// The "= null!" initializers only quiet nullable warnings; they perform no check.
        /// </summary>
        [Inject]
        private NavigationManager _navManager { get; set; }=null!;
        [Inject]
        private IJSRuntime _jsRuntime { get; set; } = null!;
        /// <summary>
        /// Configuration source for the "AppUrl" and "MediaStorageUrl" keys read during
        /// initialization.
        /// </summary>
        [Inject]
        private IConfiguration _config { get; set; } = null!;
        /// <summary>
        /// Renders the WebPage JSON-LD script. It stays null until OnInitializedAsync assigns it,
        /// and BuildRenderTree skips it while it is null.
        /// </summary>
        protected RenderFragment? WebPageJSONLD { get; set; } = null!;
        /// <summary>
        /// Renders the table JSON-LD script. Like WebPageJSONLD, it is assigned in
        /// OnInitializedAsync and skipped while null.
        /// </summary>
        protected RenderFragment? TableJsonld { get; set; } = null!;
        #endregion

        /// <summary>
        /// Renders the page head, the structured data scripts and the terms content.
        /// </summary>
        /// <param name="builder">The render tree builder.</param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each sequence number in this method is a fixed literal that rises from 0 to 105 and
            // is never reused. Blazor's diff matches frames between renders by these numbers, so
            // added content needs new distinct literals, never computed or repeated ones.
            builder.OpenComponent<HtmlHead>(0);
            // The parameter is matched by its string name when HtmlHead sets its parameters. A
            // misspelled name therefore fails at runtime rather than at compile time.
            builder.AddComponentParameter(1, "SeoModelData", TermsOfServiceSeoModel);
            builder.CloseComponent();
            // The fragments keep sequence numbers 2 and 3 whether or not they are rendered, so the
            // diff still lines up the following frames when one is absent. AddContent with a
            // RenderFragment wraps the fragment's own frames in a region, which gives the numbers
            // inside it a separate scope.
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }
            if (TableJsonld != null)
            {
                builder.AddContent(3, TableJsonld);
            }

            // Opens the first of five nested containers: section, row, column, card and, at
            // sequence 13, card body. The five CloseElement calls at the end close them in reverse
            // order.
            builder.OpenElement(4, "section");
            builder.AddAttribute(5, "class", "pt-3");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "row");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "col-lg-12 col-12");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "card shadow-lg ");

            // AddMarkupContent inserts raw HTML without encoding and treats it as one frame, so
            // changing any part of this block replaces the whole block. The block holds the header
            // title, subtitle and update line, and an SVG that stacks six copies of one wave path
            // at rising y offsets with different fill opacities.
            builder.AddMarkupContent(12, "<div class=\"card-header bg-gradient-dark p-4 p-lg-5 position-relative\"><h1 class=\"font-weight-bolder display-6 pe-0 ps-0 text-white fs-2\">\r\n                        Our Terms of Service (TOS)\r\n                    </h1>\r\n\r\n                    <h2 class=\"text-white fs-6 lead mb-0\">\r\n                        By using JalriTor.com, you agree to the following conditions:\r\n                    </h2>\r\n                    <p class=\"text-white opacity-7 mb-4 pt-3\">\r\n                        The most recent update was on June 25, 2022\r\n                    </p>\r\n                    <div class=\"position-absolute w-100 z-index-1 bottom-0 ms-n4 ms-lg-n5\"><svg class=\"waves\" xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" viewBox=\"0 24 150 40\" preserveAspectRatio=\"none\" shape-rendering=\"auto\" style=\"height:7vh;min-height:50px;\"><defs><path id=\"gentle-wave1\" d=\"M-160 44c30 0 58-18 88-18s 58 18 88 18 58-18 88-18 58 18 88 18 v44h-352z\"></path></defs>\r\n                            <g class=\"moving-waves\"><use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"-1\" fill=\"rgba(255,255,255,0.40)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"3\" fill=\"rgba(255,255,255,0.35)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"5\" fill=\"rgba(255,255,255,0.25)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"8\" fill=\"rgba(255,255,255,0.20)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"13\" fill=\"rgba(255,255,255,0.15)\"></use>\r\n                                <use xlink:href=\"#gentle-wave1\" x=\"48\" y=\"16\" fill=\"rgba(255,255,255,0.95)\"></use></g></svg></div></div>\r\n                ");

            // The card body holds every terms section below. It stays open until the first of the
            // five closing calls at the end of the method.
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "card-body p-3 p-lg-5");
            // Ids such as general-terms and Our-Terms on the paragraphs and headings let URL
            // fragments and in-page links jump to a section. Headings added without an id cannot
            // be targeted that way.
            builder.AddMarkupContent(15, "<p id=\"general-terms\">Welcome to JalriTor.com!</p>\r\n                    ");
            // The whitespace and line breaks inside these literals reach the output as written. In
            // HTML they collapse to single spaces, so they do not change how the text looks.
            builder.AddMarkupContent(16, "<p>\r\n                        The following terminology applies to these Terms and Conditions, Privacy Statement and Disclaimer Notice and all Agreements:\r\n                        \"Client\", \"You\" and \"Your\" refers to you, the person logs on this website and compliant to the Company’s terms\r\n                        and conditions. \"The Company\", \"Ourselves\", \"We\", \"Our\" and \"Us\", refers to our Company. \"Party\", \"Parties\", or \"Us\", refers to both the Client and ourselves.\r\n\r\n                        Any use of the above terminology or other words in the singular, plural, capitalization and/or he/she or they, are taken as interchangeable and therefore as referring to the same.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(17, "<p>\r\n                        Please read these Terms of Service(TOS) carefully before using the Service. These Terms apply to all visitors, users and others who access or use the Service.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(18, "<p>\r\n                        The Terms of Service (TOS) outline the rules and regulations for using JalriTor.com website, which can be found here.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(19, "<p>\r\n                        By accessing this website, we assume you accept these Terms of Service (TOS).\r\n                        Do not continue to use JalriTor.com if you do not agree to all the terms and conditions stated on this page.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(20, "<h3 class=\"mt-5 mb-3\" id=\"Our-Terms\">Our Terms</h3>\r\n\r\n                    ");
            builder.AddMarkupContent(21, "<p>We reserve the right to change or modify this policy at any time.</p>\r\n                    ");

            // This paragraph mixes text and a link, so it is built as elements rather than as one
            // markup string. That way the href can come from AppURL at render time.
            builder.OpenElement(22, "p");
            // The trailing space here and the leading space in the text after the anchor keep
            // words apart from the link text, because inline text runs directly into the anchor.
            builder.AddMarkupContent(23, "\r\n                        The website which is used to ");
            builder.OpenElement(24, "a");
            builder.AddAttribute(25, "class", "anchor-hover");
            builder.AddAttribute(26, "title", "A ground-breaking internet traffic generator is jalritor.com");
            // This link points at the site root itself: with AppUrl "A/" the href is "A/". The
            // other anchors append a page path to the same base.
            builder.AddAttribute(27, "href", string.Format(AppURL));
            // The markup text becomes the anchor's content. Its surrounding line breaks collapse
            // to spaces when the browser lays out the inline text.
            builder.AddMarkupContent(28, "\r\n                            increase website traffic\r\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(29, " through us, must be owned by the user.\r\n                    ");
            builder.CloseElement();

            // A whitespace-only frame between paragraphs. It keeps the emitted HTML spaced like
            // the source and has no effect on block layout.
            builder.AddMarkupContent(30, "\r\n                    ");
            builder.AddMarkupContent(31, "<p>\r\n                        We do not allow websites containing one or more popups, or any traffic retainer script.\r\n                        Any website found to contain popups will be deleted from the account.\r\n                    </p>\r\n                    ");

            // Built element by element for the same reason as the paragraph at sequence 22, an
            // embedded link whose address depends on AppURL.
            builder.OpenElement(32, "p");
            builder.AddMarkupContent(33, "\r\n                        We do not allow websites that contain adult (erotic and/or pornographic) content, viruses, malware, URL shorteners, redirects, browser mining,\r\n                        hacking scripts,\r\n                        and links to unlawful, illegal, terrorist, unacceptable content, suspicious and causing issues to our traffic exchange service.\r\n                        Any data found to contain these websites of this nature will be deleted and blocked for future use without warning and notification.\r\n                        Please check  ");
            builder.OpenElement(34, "a");
            builder.AddAttribute(35, "class", "anchor-hover");
            builder.AddAttribute(36, "title", "In our traffic exchange, these URLs has been blocked.");
            // Base plus path: with AppUrl "A/" the href becomes "A/our-block-list".
            builder.AddAttribute(37, "href", string.Format(AppURL + "our-block-list"));
            // AddContent writes plain text that is HTML-encoded, unlike AddMarkupContent. The
            // leading space separates the link text from the "Please check" text before the
            // anchor.
            builder.AddContent(38, " our block list page.");
            builder.CloseElement();
            builder.CloseElement();

            // Another whitespace-only frame like the one at sequence 30.
            builder.AddMarkupContent(39, "\r\n                    ");
            builder.AddMarkupContent(40, "<p>\r\n                        We do not allow usage of JalriTor.com with developers tools or any kind of tools, apart from web browsers.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(41, "<p>\r\n                        Any violation, we reserve judgment to ban accounts and IP addresses for Permanent or Temporary. Slots reserved for links, domains, and exchanges may be changed or removed without notice in the event of any suspicious activity or violation or internal decisions or no activity.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(42, "<h3 class=\"mt-5 mb-3\" id=\"User-Accounts\">User Accounts</h3>\r\n                    ");
            builder.AddMarkupContent(43, "<p>\r\n                        When you create an account with us, you must provide us with accurate, complete, and current information at all times. Failure to do so constitutes a breach of the terms, and your account on our service may be terminated immediately.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(44, "<p>You are responsible for safeguarding the password that you used to access the Service and for any activities or actions under your password, whether your password is with our Service or a third-party service.</p>\r\n                    ");
            builder.AddMarkupContent(45, "<p>You agree not to disclose your password to any third party. You must notify us immediately upon becoming aware of any breach of security or unauthorized use of your account.</p>\r\n                    ");
            // The text includes a non-inclusive "or" list, and it appears as given. It is static
            // markup and depends on no component state.
            builder.AddMarkupContent(46, "<p>Only one account is allowed per person or IP address or Link or Domain.</p>\r\n\r\n                    ");
            builder.AddMarkupContent(47, "<h3 class=\"mt-5 mb-3\" id=\"Termination\">Termination</h3>\r\n                    ");
            builder.AddMarkupContent(48, "<p>\r\n                        We may terminate or suspend your account immediately, without prior notice or liability, for any reason whatsoever, including without limitation if you breach the Terms. Upon termination, your right to use the Service will immediately cease. If you wish to terminate your account, you can do so from the account settings section or by simply discontinuing using the Service.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(49, "<p>\r\n                        Accessing data of which the member/user is not an intended recipient.\r\n                        Port scanning or security scanning is expressly prohibited unless prior notification to jalritor.com is made.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(50, "<p>\r\n                        Disruption of network communication and or Interfering with or disruption of service to any user. (for example, denial of service attack). For purposes \"disruption\" includes,\r\n                        but is not limited to, unreasonable amounts of traffic, network sniffing, pinged floods, packet spoofing,\r\n                        denial of service, and forged routing information for malicious / non-malicious purposes or unreasonable clicking of ads.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(51, "<p>\r\n                        Distribution of file types to be used for malicious purposes. Using VPN, TOR, or Public Proxy services to gain direct or indirect access to our service.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(52, "<p>\r\n                        Directly, indirectly, or via the use of third-party services or platform to spam or abuse us.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(53, "<p>\r\n                        Providing us information in any way or by any channel that is inaccurate or false, incomplete, deceptive or misleading, no response to our chat or email.\r\n                    </p>\r\n                    ");
            // The id "hyperlinking" does not match the visible heading "Website Links". Fragment
            // links must use the id, not the heading text.
            builder.AddMarkupContent(54, "<h3 class=\"mt-5 mb-3\" id=\"hyperlinking\">Website Links</h3>\r\n                    ");
            builder.AddMarkupContent(55, "<p>\r\n                        Our Service allows you to post, link, store, share and otherwise make available websites\r\n                        (\"Websites\"). You are responsible for the Websites that you post to the Service, including its\r\n                        legality, reliability, and appropriateness. By posting Websites to the Service, you grant us the right and license to use, publicly display,\r\n                        and distribute such Websites on and through the Service. You retain any and all of your rights to any Websites you submit or display on or through\r\n                        the Service and you are responsible for protecting those rights. You agree that this license includes the right for us to make your Websites available\r\n                        to other users of the Service,\r\n                        who may also use your Websites subject to these Terms. You represent and warrant that:\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(56, "<ul><li>the Websites are yours (you own it) or you have the right to use them and grant us the rights and license as provided in these Terms, and</li>\r\n                        <li>the posting of your Websites on or through the Service does not violate the privacy rights, publicity rights, copyrights, contract rights or any other rights of any person.</li></ul>\r\n                    ");
            builder.AddMarkupContent(57, "<p>\r\n                        Our Service may contain links or display third-party websites or services that are not owned or controlled by JalriTor.com\r\n                        has no control over, and assumes no responsibility for, the content, privacy policies, or practices of any third party websites or services.\r\n                        You further acknowledge and agree that JalriTor.com shall not be responsible or liable, directly or indirectly, for any damage or loss\r\n                        caused or alleged to be caused by or in connection with use of or reliance on any such content, goods or services available on or through any\r\n                        such websites or services. We strongly advise you to read the terms and conditions and privacy policies of any third-party websites or services\r\n                        that you visit. Links or domains submitted to our exchange service might be delayed to start, removed, or stopped if they contain content violations.                                                \r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(58, "<p>\r\n                        By using the Desktop Client Exchange Software and providing appropriate hits to other users, your website may receive more and higher priority hits.\r\n                        Certain features on our service shall be accessible or unlocked upon registration or earning credits via the exchange\u00A0software.\r\n                        Even if your website is unavailable, offline, or not clickable, your website page visits are tracked as completed, so you should make sure that remove or stop the websites in this portal.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(59, "<h3 class=\"mt-5 mb-3\" id=\"OnlineToolsandAPI\">Online Tools and API</h3>\r\n                    ");
            builder.AddMarkupContent(60, "<p>\r\n                        The data analyzed and given by Online Tools and its API are merely estimates. Although we make every effort to assure the accuracy of our tools, we cannot guarantee that this will always be the case.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(61, "<h3 class=\"mt-5 mb-3\" id=\"iframes\">IFrames</h3>\r\n                    ");
            builder.AddMarkupContent(62, "<p>Without prior approval and written permission, you may not create frames around or on our Web pages that alter in any way the visual presentation or appearance of our Website.</p>\r\n\r\n                    ");
            builder.AddMarkupContent(63, "<h3 class=\"mt-5 mb-3\" id=\"cookies\">Cookies</h3>\r\n\r\n                    ");
            builder.AddMarkupContent(64, "<p>We employ the use of cookies. By accessing JalriTor.com, you agreed to use cookies in agreement with the JalriTor.com's Privacy Policy. </p>\r\n                    ");
            builder.AddMarkupContent(65, "<p>Most interactive websites use cookies to let us retrieve the user’s details for each visit. Cookies are used by our website to enable the functionality of certain areas to make it easier for people visiting our website. Some of our affiliate/advertising partners may also use cookies.</p>\r\n\r\n                    ");
            builder.AddMarkupContent(66, "<h3 class=\"mt-5 mb-3\" id=\"liability\">Content Liability</h3>\r\n                    ");
            builder.AddMarkupContent(67, "<p>\r\n                        We shall not be held  responsible for any content that appears on our Website or Exchange service.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(68, "<p>\r\n                        We do not ensure that the information on this website is correct, we do not warrant its completeness or accuracy;\r\n                        nor do we promise to ensure that the website remains available or that the material on the website is kept up to date.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(69, "<p>\r\n                        The materials on JalriTor.com's website are provided \"as is\".\r\n                        JalriTor.com makes no warranties, expressed or implied, and hereby disclaims and negates all other warranties,\r\n                        including without limitation, implied warranties or conditions of merchantability, fitness for a particular purpose, or non-infringement of\r\n                        intellectual property or other violation of rights. Further, JalriTor.com does not warrant or make any representations concerning the accuracy,\r\n                        likely results,\r\n                        or reliability of the use of the materials on its Internet website or otherwise relating to such materials or on any sites linked to this site.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(70, "<h3 class=\"mt-5 mb-3\" id=\"advertisement\">Advertisement</h3>\r\n                    ");
            builder.AddMarkupContent(71, "<p>\r\n                        We allow advertisers to display their advertisements and other information in certain areas of the Site, such as sidebar advertisements or banner advertisements. If you are an advertiser, you shall take full responsibility for any advertisements you place on the Site and any services provided on the Site or products sold through those advertisements.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(72, "<p>\r\n                        Further, as an advertiser, you warrant and represent that you possess all rights and authority to place advertisements on the Site, including, but not limited to, intellectual property rights, publicity rights, and contractual rights.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(73, "<p>\r\n                        [As an advertiser, you agree that such advertisements are subject to our Digital Millennium Copyright Act (“DMCA”) Notice and Policy provisions as described below, and you understand and agree there will be no refund or other compensation for DMCA takedown-related issues.] We simply provide the space to place such advertisements, and we have no other relationship with advertisers.\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(74, "<p>\r\n                        WE DO NOT WARRANT, ENDORSE, GUARANTEE, OR ASSUME RESPONSIBILITY FOR ANY PRODUCT OR SERVICE ADVERTISED OR OFFERED BY A THIRD PARTY THROUGH THE SITE, ANY HYPERLINKED WEBSITE, OR ANY WEBSITE OR MOBILE APPLICATION FEATURED IN ANY BANNER OR OTHER ADVERTISING, AND WE WILL NOT BE A PARTY TO OR IN ANY WAY BE RESPONSIBLE FOR MONITORING ANY TRANSACTION BETWEEN YOU AND ANY THIRD-PARTY PROVIDERS OF PRODUCTS OR SERVICES. AS WITH THE PURCHASE OF A PRODUCT OR SERVICE THROUGH ANY MEDIUM OR IN ANY ENVIRONMENT, YOU SHOULD USE YOUR BEST JUDGMENT AND EXERCISE CAUTION WHERE APPROPRIATE.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(75, "<h3 class=\"mt-5 mb-3\">Your Privacy</h3>\r\n                    ");

            // Builds the privacy paragraph as elements so the link can use AppURL.
            builder.OpenElement(76, "p");
            builder.AddMarkupContent(77, "\r\n                        Please read our\r\n                        ");
            builder.OpenElement(78, "a");
            builder.AddAttribute(79, "class", "anchor-hover");
            builder.AddAttribute(80, "title", "Our Privacy Policy - JalriTor.com");
            // With AppUrl "A/" the href is "A/privacypolicy". The same path also appears in the
            // SeeAlso list set in OnInitializedAsync.
            builder.AddAttribute(81, "href", string.Format(AppURL + "privacypolicy"));
            builder.AddMarkupContent(82, "\r\n                            Privacy Policy\r\n                        ");
            builder.CloseElement();
            builder.CloseElement();

            // A whitespace-only frame with two line breaks. It separates the privacy paragraph
            // from the next heading in the emitted HTML only.
            builder.AddMarkupContent(83, "\r\n\r\n                    ");
            builder.AddMarkupContent(84, "<h3 class=\"mt-5 mb-3\">Reservation of Rights</h3>\r\n                    ");
            builder.AddMarkupContent(85, "<p>\r\n                        We reserve the right to remove all links or any particular link in our service and ban accounts.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(86, "<h3 class=\"mt-5 mb-3\">Removal of links from our website</h3>\r\n                    ");
            builder.AddMarkupContent(87, "<p>\r\n                        If you find any link on our service that is offensive for any reason, you are free to contact and inform us through a report link or from contact us form.\r\n                        We will consider requests to remove links, but we are not obligated to or so or to respond to you directly.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(88, "<h3 class=\"mt-5 mb-3\">Availability, Errors and Inaccuracies</h3>\r\n                    ");
            builder.AddMarkupContent(89, "<p>\r\n                        We are constantly updating our offerings of products and services on the Service.\r\n                        The products or services available on our Service may be mis-priced, described inaccurately, or unavailable, and we may experience delays\r\n                        in updating information on the Service and in our advertising on other websites. We cannot and do not guarantee the accuracy or completeness\r\n                        of any information, including prices, product images, specifications, availability, and services.\r\n                        We reserve the right to change or update information and to correct errors, inaccuracies, or omissions at any time without prior notice.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(90, "<h3 class=\"mt-5 mb-3\">Limitation Of Liability</h3>\r\n                    ");
            builder.AddMarkupContent(91, "<p>\r\n                        In no event shall JalriTor.com, nor its directors, employees, partners, agents, suppliers, or affiliates, be liable for any indirect, incidental, special, consequential or punitive damages, including without limitation, loss of profits, data, use, goodwill, or other intangible losses, resulting from\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(92, "<ul><li>your access to or use of or inability to access or use the Service;</li>\r\n                        <li>any conduct or content of any third party on the Service;</li>\r\n                        <li>any content obtained from the Service; and</li>\r\n                        <li>\r\n                            unauthorized access, use or alteration of your transmissions or content, whether based on warranty, contract, tort (including negligence) or any other legal theory, whether or not we have been\r\n                            informed of the possibility of such damage, and even if a remedy set forth herein is found to have failed of its essential purpose.\r\n                        </li></ul>\r\n\r\n                    ");
            builder.AddMarkupContent(93, "<h3 class=\"mt-5 mb-3\" id=\"disclaimer\">Disclaimer</h3>\r\n                    ");
            builder.AddMarkupContent(94, "<p>\r\n                        Your use of the Service is at your sole risk. The Service is provided on an \"AS IS\" and \"AS AVAILABLE\" basis. The Service is provided without warranties of any kind, whether express or implied, including, but not limited to, implied warranties of merchantability, fitness for a particular purpose, non-infringement or course of performance.\r\n                        JalriTor.com does not provide any guarantees about results with third-party services. For example, JalriTor.com makes no guarantees about the number\r\n                        of hits that will be registered on third-party websites (e.g. YouTube). JalriTor.com, its subsidiaries, affiliates, and its licensors do not warrant\r\n                        that\r\n                    </p>\r\n                    ");
            builder.AddMarkupContent(95, "<ul><li>\r\n                            the Service will function uninterrupted, secure or available at any particular time or location;\r\n                        </li>\r\n                        <li>\r\n                            any errors or defects will be corrected;\r\n                        </li>\r\n                        <li>\r\n                            any errors or defects will be corrected;\r\n                        </li>\r\n                        <li>\r\n                            the results of using the Service will meet your requirements.\r\n                        </li></ul>\r\n\r\n                    ");
            builder.AddMarkupContent(96, "<h3 class=\"mt-5 mb-3\">Changes</h3>\r\n                    ");
            builder.AddMarkupContent(97, "<p>\r\n                        We reserve the right, at our sole discretion, to modify or replace these Terms at any time.\r\n                        If a revision is material we will provide a notice prior to any new terms taking effect. What constitutes a material change will be determined\r\n                        at our sole discretion. By continuing to access or use our Service after those revisions become effective,\r\n                        you agree to be bound by the revised terms. If you do not agree to the new terms, please stop using the Service.\r\n                    </p>\r\n\r\n                    ");
            builder.AddMarkupContent(98, "<h3 class=\"mt-5 mb-3\">Contact Us</h3>\r\n                    ");

            // The contact paragraph is the last piece of content inside the card body. It follows
            // the same element-by-element pattern as the other linked paragraphs.
            builder.OpenElement(99, "p");
            builder.AddMarkupContent(100, "\r\n                        If you have any questions about these Terms of Service, please contact\r\n\r\n                        ");
            builder.OpenElement(101, "a");
            builder.AddAttribute(102, "class", "anchor-hover");
            builder.AddAttribute(103, "title", "Contact our help desk for your issues and queries");
            // With AppUrl "A/" the href is "A/contactus". This target also appears in the SeeAlso
            // list.
            builder.AddAttribute(104, "href", string.Format(AppURL + "contactus"));
            builder.AddMarkupContent(105, "\r\n                            our support\r\n                        ");
            builder.CloseElement();
            builder.CloseElement();

            // Closes, in order, the card body, card, column, row and section opened at sequences
            // 13, 10, 8, 6 and 4. The opening and closing calls must stay balanced, or the
            // builder's frame structure no longer matches the markup.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Loads<see cref="OnInitializedAsync" /> or changes the appropriate parameters.
        /// </summary>
        /// <returns></returns>
        protected override async Task OnInitializedAsync()
        {
            // Builds the WebPage structured data before the first render. Setting Publisher.Name
            // requires the WebPageJsonldRM constructor to have created Publisher; if Publisher
            // were null, this would throw a NullReferenceException and initialization would fail.
            var webPage = new WebPageJsonldRM();
            webPage.Name = "Terms and conditions";
            webPage.Description = "Terms of service can sometimes be only a disclaimer, particularly when it comes to the usage of websites.";
            webPage.Publisher.Name = "JalriTor.com -  Drive Traffic to Your Website, Blogs, And Videos";
            var webPageJsonldRMString = JsonSerializer.Serialize(webPage);
            // The lambda captures the finished string, not the model. Every re-render writes the
            // same JSON without serializing again.
            WebPageJSONLD = builder =>
            {
                // Inside this fragment, all four calls use sequence number 1. They sit in the
                // region opened by the parent's AddContent, so they do not collide with the
                // parent's numbers 2 and 3.
                builder.OpenElement(1, "script");
                // Browsers do not run scripts of type application/ld+json. Search engines read the
                // body as structured data, so the serialized JSON is the script's whole content.
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
            };
            // Builds the table structured data the same way: only About is set here, and any other
            // properties keep the values TableJsonldRM gives them.
            var table = new TableJsonldRM();
            table.About = "Our Terms of Service (TOS) list";
            var tableJsonldRMString = JsonSerializer.Serialize(table);
            // As with WebPageJSONLD, the fragment captures the serialized string and writes one
            // JSON-LD script whenever BuildRenderTree adds it at sequence 3.
            TableJsonld = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, tableJsonldRMString);
                builder.CloseElement();
            };
            // This must run before the canonical URL and the SeeAlso entries, which all start with
            // AppURL. The ! only silences the nullable warning: a missing key leaves AppURL null,
            // and string concatenation then treats null as empty, so "terms-of-service" would
            // stand alone.
            AppURL = _config["AppUrl"]!;
            TermsOfServiceSeoModel.Title = "Our Terms of Service (TOS) — JalriTor.com";
            TermsOfServiceSeoModel.Description = "Terms of Service govern your relationship with JalriTor.com, Please read these terms carefully before using the Service.";
            // With AppUrl "A/" the canonical URL is "A/terms-of-service". It matches the
            // component's route only if the base ends with a slash.
            TermsOfServiceSeoModel.CanonicalURL = AppURL + "terms-of-service";
            TermsOfServiceSeoModel.SiteName = "JalriTor.com is a free tool to increase website traffic";
            TermsOfServiceSeoModel.OgType = "website";
            // Unlike AppURL, the media base gets a leading slash on its path. A value "M" gives
            // "M/img/TitleImages/terms-of-service.jpg", while "M/" gives a double slash. If the
            // key is missing, concatenation treats null as empty, which leaves just the path.
            TermsOfServiceSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/terms-of-service.jpg";
            TermsOfServiceSeoModel.OgImageType = "image/jpeg";
            // The model stores the Open Graph height and width as strings, and both give 1200, a
            // square image.
            TermsOfServiceSeoModel.OgImageHeight = "1200";
            TermsOfServiceSeoModel.OgImageWidth = "1200";
            TermsOfServiceSeoModel.OgImageURLAlt = "Our Terms of Service page for JalriTor.com";
            // Adds to the model's existing Tags collection. OnInitializedAsync runs once per
            // component instance, so these three tags, and the five SeeAlso links below, are added
            // once for each instance created.
            TermsOfServiceSeoModel.Tags.Add("terms");
            TermsOfServiceSeoModel.Tags.Add("termsandconditions");
            TermsOfServiceSeoModel.Tags.Add("TermsofService");
            // Links to related pages: the site root, then signup, contactus, bot and
            // privacypolicy. Each is built from AppURL, so each is correct only when AppURL ends
            // with a slash.
            TermsOfServiceSeoModel.SeeAlso.Add(AppURL);
            TermsOfServiceSeoModel.SeeAlso.Add(AppURL + "signup");
            TermsOfServiceSeoModel.SeeAlso.Add(AppURL + "contactus");
            TermsOfServiceSeoModel.SeeAlso.Add(AppURL + "bot");
            TermsOfServiceSeoModel.SeeAlso.Add(AppURL + "privacypolicy");

        }
    }
}
