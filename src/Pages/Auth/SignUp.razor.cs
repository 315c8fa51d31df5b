/*
 * Renders the sign-up page at /signup as a Blazor component whose markup is built by hand: an SEO
 * head, an optional JSON-LD script, an EditForm bound to the inherited SignUpUserRM model, ad
 * rows, feature cards and an FAQ accordion. OnInitializedAsync fills AppURL, the SEO model and the
 * JSON-LD fragment before its first await, so the first render already carries them. It then
 * redirects unwanted addresses and visitors with a token, runs a page setup script and sends a
 * LogScreen request. Small helpers emit the repeated blocks; each takes a base sequence number and
 * uses a fixed run of numbers after it, so callers space their bases apart to keep numbers from
 * colliding.
 */
#pragma warning disable 1591

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using System.Text;
    using System.Text.Json;
    using System.Net.Http;
    using System.Net.Http.Json;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.JSInterop;
    using Blazored.FluentValidation;
    using BlazorWebApp.Core;
    using BlazorWebApp.Core.CustomComponent;
    using CalreRio.JalriTor.ResourceModel;
    using CalreRio.JalriTor.WebApp.Client.Shared;

    /// <summary>
    /// Blazor matches this route template case-insensitively, so an address such as /SignUp still
    /// reaches the component; OnInitializedAsync then applies its own stricter check.
    /// </summary>
    [Route("/signup")]
    public class SignUp : SignUpBase
    {
        /// <summary>
        /// Used here only for the LogScreen request at the end of OnInitializedAsync.
        /// </summary>
        [Inject]
        private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }

        /// <summary>
        /// Supplies the stored token; a non-empty token sends the visitor to the dashboard.
        /// </summary>
        [Inject]
        private TokenAuthStateProvider _authStateProvider { get; set; }

        [Inject]
        private NavigationManager _navManager { get; set; }

        /// <summary>
        /// Runs the page's setup script once per initialization.
        /// </summary>
        [Inject]
        private Microsoft.JSInterop.IJSRuntime _jsRuntime { get; set; }

        /// <summary>
        /// Source of AppUrl, MediaStorageUrl and PagesAppURL. Each value is joined to a path by
        /// plain concatenation, so the separators must line up: AppUrl and PagesAppURL need a
        /// trailing slash because the paths appended to them have none, while MediaStorageUrl needs
        /// none because its paths start with one.
        /// </summary>
        [Inject]
        private Microsoft.Extensions.Configuration.IConfiguration _config { get; set; }

        /// <summary>
        /// Stays null until OnInitializedAsync assigns it, and BuildRenderTree skips it while it is
        /// null.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }

        /// <summary>
        /// One instance for the component's life: OnInitializedAsync fills it, and BuildRenderTree
        /// hands the same object to HtmlHead on every render.
        /// </summary>
        public SeoModel SignUpSeoModel = new SeoModel();
        /// <summary>
        /// Empty until OnInitializedAsync copies AppUrl from configuration; every AddLink address,
        /// the canonical URL and the SeeAlso entries are built as AppURL plus a relative path.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// Writes the whole page in document order. Every Open call must be balanced by a Close
        /// call, and each numbered sequence value identifies a fixed code position for Blazor's
        /// diffing, so a new element needs a number that is not already used in this method.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HtmlHead>(0);
            builder.AddAttribute(1, "SeoModelData", SignUpSeoModel);
            builder.CloseComponent();
            // Guards the case where the fragment has not been assigned yet; once it is set, the
            // script follows directly after the head component.
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }

            // Opens four wrappers (outer div, section, page-header div, container div) that stay
            // open for the whole page and are closed by the last four calls of this method.
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "sign-up-illustration");
            builder.OpenElement(5, "section");
            builder.AddAttribute(6, "class", "pt-0");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "page-header min-vh-100");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "container");

            // Static text goes in as one raw markup block, which Blazor treats as a single unit
            // and does not diff inside.
            builder.AddMarkupContent(11, "<div class=\"row text-center pt-4\"><h1 class=\"font-weight-bolder display-6 pb-3 pe-0 ps-0 text-primary text-gradient\">Get Started With Jalritor.com</h1>"
                + "<h2 class=\"p lead mb-3 mb-md-1 pe-0 ps-0 text-dark text-gradient\">Join us today! A futuristic, free online traffic generator that will increase the number of visitors to your website and blog.</h2></div>");

            // Uses sequence 12 through 16, which is why the next element starts at 18.
            AddAdsRow<DisplayResponsiveAds>(builder, 12);

            // Sign up form and banner
            builder.OpenElement(18, "div");
            // This row holds the form column and the banner column and is closed after the banner
            // image.
            builder.AddAttribute(19, "class", "row");
            builder.OpenElement(20, "div");
            // The order classes put this form column second on small and medium screens and first
            // on large ones; the banner column does the reverse.
            builder.AddAttribute(21, "class", "col-lg-6 my-auto order-2 order-md-2 order-lg-1 pt-0 pt-lg-0");
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "card card-plain");
            builder.AddMarkupContent(24, "<div class=\"card-header pe-0 ps-0 pb-0 text-left\"><h3 class=\"lead f font-weight-bolder fs-3  text-gradient text-success \">Sign Up</h3>"
                + "<h4 class=\"fs-5 p mb-0  text-gradient text-dark\">Enter your email and password to register</h4></div>");

            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "card-body p-0 pt-3 pb-3");
            // EditForm builds its EditContext from SignUpUserRM and cascades it to the form
            // contents; the validator, the inputs and the validation messages all rely on that
            // context.
            builder.OpenComponent<EditForm>(27);
            builder.AddAttribute(28, "Model", SignUpUserRM);
            // SubmitSignUpUser runs only when validation of the model passes; the EditContext
            // argument is ignored.
            builder.AddAttribute(29, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, () => SubmitSignUpUser()));
            // The child content ignores the EditContext it is given and always renders
            // BuildSignUpForm, which reads the model through the inherited SignUpUserRM property.
            builder.AddAttribute(30, "ChildContent", (RenderFragment<EditContext>)(context => new RenderFragment(BuildSignUpForm)));
            builder.CloseComponent();
            // Closes the card-body div, so the ad row that follows sits inside the card, between
            // the body and the footer.
            builder.CloseElement();

            // Takes sequence 169 through 173.
            AddAdsRow<DisplayResponsiveAds1>(builder, 169);

            builder.OpenElement(175, "div");
            builder.AddAttribute(176, "class", "card-footer text-center pt-0 px-lg-2 px-1");
            builder.OpenElement(177, "p");
            builder.AddAttribute(178, "class", "mb-4 mx-auto");
            builder.AddContent(179, "Are you an existing user? ");
            // With openInNewTab false no target attribute is written, so sign-in opens in the same
            // tab; the link uses sequence 180 through 185.
            AddLink(builder, 180, AppURL + "signin", "text-primary text-gradient font-weight-bold", "Our Secured Login Page", "Sign in", false);
            // These four calls close, in order, the paragraph, the card footer, the card and the
            // form column.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // The banner column's image is requested eagerly rather than lazily.
            builder.OpenElement(186, "div");
            builder.AddAttribute(187, "class", "col-lg-6 my-auto position-relative order-1 order-md-1 order-lg-2");
            builder.OpenElement(188, "img");
            builder.AddAttribute(189, "class", "w-100 position-relative");
            builder.AddAttribute(190, "loading", "eager");
            builder.AddAttribute(191, "src", _config["MediaStorageUrl"] + "/img/Application/Mobile_SignUp.svg");
            builder.AddAttribute(192, "title", "Sign Up and get started for free website traffic - banner");
            builder.AddAttribute(193, "alt", "Registering yourself with JalriTor.com - banner");
            builder.CloseElement();
            builder.CloseElement();
            // Closes the row opened for the form and the banner.
            builder.CloseElement();

            // Feature highlights
            builder.OpenElement(195, "div");
            builder.AddAttribute(196, "class", "row");
            builder.OpenElement(197, "div");
            builder.AddAttribute(198, "class", "col-md-10 mx-auto ps-0 pe-0 mt-5");
            builder.AddMarkupContent(199, "<h3 class=\"fs-5 lead text-center\">Make everyone focuses on you! Getting people to visit your website is quick, easy, and free.\u00A0You can get started in a matter of seconds.</h3>");
            builder.OpenElement(200, "section");
            builder.AddAttribute(201, "class", "pt-6 pb-2");
            builder.OpenElement(202, "div");
            builder.AddAttribute(203, "class", "container");
            builder.OpenElement(204, "div");
            builder.AddAttribute(205, "class", "row text-center");

            // Each feature card uses its base through base plus 12, so the bases 206, 222, 239,
            // 255 and 271 leave no overlap between cards or with the markup block at 238.
            AddFeatureCard(builder, 206, "icon icon-shape icon-shape-75 text-center", "assets/img/SignUp/100-free-traffic-exchange-1.png",
                "Free traffic your website", "Free traffic exchange", "100% Free",
                "Jalritor.com Traffic Exchange is completely free. There's nothing like free for your online advertising and promotion.");
            AddFeatureCard(builder, 222, "icon icon-shape icon-shape-65 mb-2 text-center", "assets/img/SignUp/Signup-to-Proven-Platform.png",
                "Tested Architecture", "Platform with Proven Results", "Proven Platform",
                "Our Traffic Exchange Platform is Proven, Thousands of members profit from promoting their multiple websites and blogs.");
            // This card is written as literal markup and takes a single sequence number; unlike
            // the others, its image is an absolute external address rather than PagesAppURL plus a
            // path.
            builder.AddMarkupContent(238, "<div class=\"col-lg-4 col-md-6 mb-lg-5 mb-4\"><div class=\"info\"><div class=\"icon icon-shape icon-shape-75  text-center\">"
                + "<img src=\"https://cdn-icons-png.flaticon.com/512/4792/4792179.png\" loading=\"lazy\" class=\"img-fluid\" alt=\"We are Brand Marketer\" title=\"We work as Brand Marketers\"></div>"
                + "<h3 class=\"mt-3 lead text-dark\">Brand Marketer</h3>"
                + "<h4 class=\"p text-primary\">Develop your personal and professional brand to obtain greater awareness, trust, and tangible outcomes for better brand experiences.</h4></div></div>");
            AddFeatureCard(builder, 239, "icon icon-shape icon-shape-75  text-center", "assets/img/SignUp/Go-Viral-with-us.png",
                "Go Viral with us", "Join us as we go Viral", "Go Viral",
                "Our automated technology allows you to easily create thousands of actual visitors to your website every day.");
            AddFeatureCard(builder, 255, "icon icon-shape icon-shape-75  text-center", "assets/img/SignUp/SignUp-get-Targeted-Traffic.png",
                "SignUp get Targeted Traffic", "Register to receive traffic and leads.", "Targeted Traffic",
                "Only live, customized traffic in real time will be sent to you. You have actual people visiting your website instantly.");
            AddFeatureCard(builder, 271, "icon icon-shape icon-shape-75 text-center", "assets/img/SignUp/Signup-to-Be-Online-24-7.png",
                "Signup to Be Online 24 7", "Create an account to be connected 24 hours a day", "Be Online 24/7",
                "You can continuously drive traffic from real people to your website with the aid of our Autosurf service.");

            // Closes, in reverse order, the feature row, the container, the section, the column
            // and the row opened at the start of this block.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Frequently asked questions
            builder.AddMarkupContent(287, "<div class=\"row my-5 \"><div class=\"col-md-6 mx-auto text-center\"><h3 class=\"h2 fs-3\">Frequently Asked Questions</h3>"
                + "<h4 class=\"fs-5 text-body p\">To better help customers learn about the Sign Up process for JalriTor.com, we’ve compiled the following scenarios, and you'll find your solution quickly.</h4></div></div>");

            // Uses 288 through 292.
            AddAdsRow<DisplayResponsiveAds2>(builder, 288);

            builder.OpenElement(294, "div");
            builder.AddAttribute(295, "class", "row");
            builder.OpenElement(296, "div");
            builder.AddAttribute(297, "class", "col-md-10 mx-auto ps-0 pe-0");
            // Every item's data-bs-parent points to this id, so opening one answer collapses the
            // others; renaming it means changing the same string in OpenAccordionItem and
            // AccordionItemMarkup.
            builder.OpenElement(298, "div");
            builder.AddAttribute(299, "class", "accordion");
            builder.AddAttribute(300, "id", "accordion-SignUp");

            // Only this first item starts expanded; it uses sequence 301 through 312 and leaves
            // the item, collapse, body and list elements open for the list items that follow.
            OpenAccordionItem(builder, 301, "headingOne", "collapseOne", "How can I register?", true);
            builder.AddMarkupContent(313, "<li>i. To register yourself as a user, you need to follow the steps mentioned below:</li>");
            builder.OpenElement(314, "li");
            builder.AddAttribute(315, "class", "pt-3");
            builder.OpenElement(316, "ul");
            builder.OpenElement(317, "li");
            builder.AddContent(318, "Click on ");
            AddLink(builder, 319, AppURL + "signup", "text-decoration-underline", "Sign up and get started to our autosurf traffic exchange", "'Sign Up'", true);
            builder.AddContent(325, " link on the homepage of the JalriTor.com site.");
            builder.CloseElement();
            builder.AddMarkupContent(327, "<li>Fill in your username, valid email address, and strong password.</li>"
                + "<li>Click on the “SIGN UP” button and get started boosting your web page, blog, and video traffic.</li>");
            // Closes the nested ul and then its li, which returns to the accordion's own list
            // before CloseAccordionItem runs.
            builder.CloseElement();
            builder.CloseElement();
            // Closes the four elements OpenAccordionItem left open; each Open call must be paired
            // with exactly one of these.
            CloseAccordionItem(builder);

            // This item is built with the Open and Close pair rather than AccordionItemMarkup
            // because its answers contain links rendered by AddLink.
            OpenAccordionItem(builder, 330, "headingTwo", "collapseTwo", "What if my email address is already signed up?", false);
            builder.AddMarkupContent(342, "<li>i. This indicates we've found an existing account using the same email address you've provided. "
                + "Don't worry! This doesn't mean someone else has taken your email address.</li>");
            builder.OpenElement(343, "li");
            builder.AddAttribute(344, "class", "pt-3");
            builder.AddContent(345, "ii. If you see this message, simply ");
            AddLink(builder, 346, AppURL + "signin", "text-decoration-underline", "Our signin page", "login", true);
            builder.AddContent(352, " using the same email address and password you've used previously.");
            builder.CloseElement();
            builder.OpenElement(354, "li");
            builder.AddAttribute(355, "class", "pt-3");
            builder.AddContent(356, "iii. If you can't remember your password, then tap the ");
            AddLink(builder, 357, AppURL + "forgetpassword", "text-decoration-underline", "Change password for JalriTor.com", "Forgot Password", true);
            builder.AddContent(363, "? Link on the login screen to generate a password reset email.");
            builder.CloseElement();
            CloseAccordionItem(builder);

            // Items whose answers are plain text are emitted as one markup string each and take
            // one sequence number per item; they all start collapsed because AccordionItemMarkup
            // always passes false.
            builder.AddMarkupContent(365, AccordionItemMarkup("headingThree", "collapseThree", "Why do I need to verify my account?",
                "i. We require all of our customers to verify their Email Address. This helps us to safeguard your account and maintain deliverability for you and all of our customers."));
            builder.AddMarkupContent(366, AccordionItemMarkup("headingFour", "collapseFour", "How long does the verification process take?",
                "i. The verification procedure will take no more than 30 seconds, but it might take up to 2 minutes."));
            // With two answers, the first becomes a plain list item and the second a list item
            // with class pt-3.
            builder.AddMarkupContent(367, AccordionItemMarkup("headingFifth", "collapseFifth", "How long is the link for account verification valid?",
                "i. Remember, the account Sign Up verification link expires after 4 hours. But don't worry!.",
                "ii. If you click on the verification link even after it expires or try to Sign In, the screen will be navigated to the re-verification process."));
            builder.AddMarkupContent(368, AccordionItemMarkup("headingSixth", "collapseSixth", "Why didn't I receive the account verification email?",
                "i. If you did not receive a verification email after you registered, first check your junk/spam folders to make sure the email was not filtered.",
                "ii. You may have entered your email address incorrectly during the SignUp process."));
            // The heading id and the collapse id here do not follow the numbering of the others,
            // but they only need to be unique on the page; AccordionItemMarkup keeps the
            // references to them consistent inside the item.
            builder.AddMarkupContent(369, AccordionItemMarkup("heading8", "collapse9", "Is it possible to re-join again here after I have deleted my account?",
                "i. Yes. But it will be a new beginning from Zero hits. Your prior credits and exchange sessions will not be recovered or restored."));

            OpenAccordionItem(builder, 370, "headingSeventh", "collapseSeventh", "I can't find a solution here!", false);
            builder.AddMarkupContent(382, "<li>i. We have set up a support team that is available 24×7 to answer any questions you may have about JalriTor.com.</li>");
            builder.OpenElement(383, "li");
            builder.AddAttribute(384, "class", "pt-3");
            builder.AddContent(385, "ii. Get help from our ");
            AddLink(builder, 386, AppURL + "contactus", "text-decoration-underline", "Our 24 hours a day support team", "support team here", true);
            builder.AddContent(392, ".");
            builder.CloseElement();
            CloseAccordionItem(builder);

            // Closes the accordion, its column and its row.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Closes the four page wrappers opened at the top of the method.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders the form's contents inside the cascaded EditContext. Each input binds one
        /// SignUpUserRM member through Value, ValueChanged and ValueExpression, and is followed by
        /// a ValidationMessage for the same member.
        /// </summary>
        private void BuildSignUpForm(RenderTreeBuilder builder)
        {
            // Attaches FluentValidation to the cascaded EditContext, so the model's rules run
            // through that context and decide whether OnValidSubmit fires.
            builder.OpenComponent<FluentValidationValidator>(31);
            builder.CloseComponent();

            // Name
            builder.AddMarkupContent(33, "<label>Name</label>");
            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "mb-3");
            builder.OpenComponent<InputText>(36);
            builder.AddAttribute(37, "id", "txtName");
            builder.AddAttribute(38, "type", "text");
            builder.AddAttribute(39, "class", "form-control include-clarity-tag");
            builder.AddAttribute(40, "placeholder", "Name");
            builder.AddAttribute(41, "aria-label", "Name");
            builder.AddAttribute(42, "autocomplete", "name");
            builder.AddAttribute(43, "Value", SignUpUserRM.Name);
            // Writes each change straight back into the model; the callback is created with this
            // component as its receiver, so the component re-renders after the change.
            builder.AddAttribute(44, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { SignUpUserRM.Name = value; }));
            // ValueExpression tells InputText which model member it edits; InputText throws
            // without it, and the matching ValidationMessage uses the same member to pick its
            // messages.
            builder.AddAttribute(45, "ValueExpression", (Expression<Func<string>>)(() => SignUpUserRM.Name));
            builder.CloseComponent();
            // Adds the message with id valName, using sequence 47 through 49.
            AddValidationMessage(builder, 47, () => SignUpUserRM.Name, "valName");
            builder.CloseElement();

            // Email
            builder.AddMarkupContent(51, "<label>Email</label>");
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "mb-3");
            builder.OpenComponent<InputText>(54);
            builder.AddAttribute(55, "id", "txtEmailAddress");
            builder.AddAttribute(56, "type", "email");
            builder.AddAttribute(57, "class", "form-control include-clarity-tag");
            builder.AddAttribute(58, "placeholder", "Email");
            builder.AddAttribute(59, "aria-label", "Email");
            builder.AddAttribute(60, "autocomplete", "email");
            builder.AddAttribute(61, "Value", SignUpUserRM.EmailAddress);
            builder.AddAttribute(62, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { SignUpUserRM.EmailAddress = value; }));
            builder.AddAttribute(63, "ValueExpression", (Expression<Func<string>>)(() => SignUpUserRM.EmailAddress));
            builder.CloseComponent();
            AddValidationMessage(builder, 65, () => SignUpUserRM.EmailAddress, "valemail");
            builder.CloseElement();

            // Password
            builder.AddMarkupContent(69, "<label>Password</label>");
            builder.OpenElement(70, "div");
            builder.AddAttribute(71, "class", "mb-3");
            builder.OpenElement(72, "div");
            builder.AddAttribute(73, "class", "form-group");
            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "d-flex justify-content-start");
            builder.OpenComponent<InputText>(76);
            builder.AddAttribute(77, "id", "txtPassword");
            builder.AddAttribute(78, "type", "password");
            builder.AddAttribute(79, "class", "form-control");
            builder.AddAttribute(80, "placeholder", "Password");
            builder.AddAttribute(81, "aria-label", "Password");
            builder.AddAttribute(82, "autocomplete", "new-password");
            // passwordrules is a hint for password generators that read it; it does not check the
            // input, which is left to the model's validation.
            builder.AddAttribute(83, "passwordrules", "required: upper; required: lower; required: digit; minlength: 25; allowed: [-().&?#/+]; max-consecutive: 2");
            builder.AddAttribute(84, "Value", SignUpUserRM.Password);
            builder.AddAttribute(85, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { SignUpUserRM.Password = value; }));
            builder.AddAttribute(86, "ValueExpression", (Expression<Func<string>>)(() => SignUpUserRM.Password));
            builder.CloseComponent();
            // Eye icon beside the password box; no click handler is attached to it here, so any
            // show or hide behaviour has to come from script that finds it by its id.
            builder.AddMarkupContent(88, "<span class=\"cursor-pointer ms-2 d-flex align-content-center flex-wrap\" id=\"signUpShowHidePasswordSpan\"><i class=\"fa-regular fa-eye\"></i></span>");
            builder.CloseElement();
            AddValidationMessage(builder, 90, () => SignUpUserRM.Password, "valPassword");
            builder.CloseElement();
            builder.CloseElement();

            // Terms of service and privacy policy consent
            builder.OpenElement(94, "div");
            builder.AddAttribute(95, "class", "form-check form-check-info text-left");
            builder.OpenComponent<InputCheckbox>(96);
            builder.AddAttribute(97, "class", "form-check-input");
            builder.AddAttribute(98, "type", "checkbox");
            builder.AddAttribute(99, "id", "checkTermsAndCondition");
            builder.AddAttribute(100, "Value", SignUpUserRM.IsAgreePrivacyAndSecurity);
            builder.AddAttribute(101, "ValueChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { SignUpUserRM.IsAgreePrivacyAndSecurity = value; }));
            // The checkboxes bind bool members the same way the text inputs bind strings.
            builder.AddAttribute(102, "ValueExpression", (Expression<Func<bool>>)(() => SignUpUserRM.IsAgreePrivacyAndSecurity));
            builder.CloseComponent();
            builder.OpenElement(104, "label");
            builder.AddAttribute(105, "class", "form-check-label");
            builder.AddAttribute(106, "for", "checkTermsAndCondition");
            builder.AddContent(107, "As a Webmaster, I agree with ");
            // The legal links open in a new tab, so the form and what has been typed into it stay
            // on this page.
            AddLink(builder, 108, AppURL + "terms-of-service", "text-dark font-weight-bolder text-decoration-underline", "www.jalritor.com - Terms of Service (TOS)", "Terms of Service", true);
            builder.AddContent(114, " & ");
            AddLink(builder, 115, AppURL + "privacypolicy", "text-dark font-weight-bolder text-decoration-underline", "www.jalritor.com Privacy Policy Page", "Privacy Policy", true);
            builder.CloseElement();
            builder.CloseElement();
            // This message sits outside the form-check div, below the label.
            AddValidationMessage(builder, 122, () => SignUpUserRM.IsAgreePrivacyAndSecurity, "valIsAgreePrivacyAndSecurity");

            // Instructions consent
            builder.OpenElement(126, "div");
            builder.AddAttribute(127, "class", "form-check form-check-info text-left mt-3");
            builder.OpenComponent<InputCheckbox>(128);
            builder.AddAttribute(129, "class", "form-check-input");
            builder.AddAttribute(130, "type", "checkbox");
            builder.AddAttribute(131, "id", "checkIsAgreeInstructions");
            builder.AddAttribute(132, "Value", SignUpUserRM.IsAgreeInstructions);
            builder.AddAttribute(133, "ValueChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { SignUpUserRM.IsAgreeInstructions = value; }));
            builder.AddAttribute(134, "ValueExpression", (Expression<Func<bool>>)(() => SignUpUserRM.IsAgreeInstructions));
            builder.CloseComponent();
            builder.OpenElement(136, "label");
            builder.AddAttribute(137, "class", "form-check-label");
            builder.AddAttribute(138, "for", "checkIsAgreeInstructions");
            builder.AddContent(139, "I have read the ");
            AddLink(builder, 140, AppURL + "faq", "text-dark font-weight-bolder text-decoration-underline", "Your most common questions are answered about us", "F.A.Q.", true);
            builder.AddContent(146, " & ");
            AddLink(builder, 147, AppURL + "how-it-works", "text-dark font-weight-bolder text-decoration-underline", "How www.jalritor.com traffic exchange works", "How It Works", true);
            builder.AddContent(153, " and I have a Windows PC or Laptop to exchange traffic.");
            builder.CloseElement();
            builder.CloseElement();
            AddValidationMessage(builder, 155, () => SignUpUserRM.IsAgreeInstructions, "valcheckIsAgreeInstructions");

            // Captcha
            builder.OpenElement(159, "div");
            builder.AddAttribute(160, "class", "text-center d-flex justify-content-center mt-3");
            // Rendered as an empty div with this id; nothing is placed inside it from this class.
            builder.AddAttribute(161, "id", "ValGoogleRecaptcha");
            builder.CloseElement();
            builder.OpenElement(163, "p");
            builder.AddAttribute(164, "class", "mt-1 font-size-14px text-danger text-center d-flex justify-content-center");
            // Shows CaptchaValidateMessage from the base class under the captcha area.
            builder.AddContent(165, CaptchaValidateMessage);
            builder.CloseElement();

            // A plain submit button in raw markup is enough: submitting the form reaches EditForm,
            // which validates and then calls OnValidSubmit.
            builder.AddMarkupContent(167, "<div class=\"text-center\"><button type=\"submit\" id=\"submitSignUp\" class=\"btn bg-gradient-primary w-100 mt-4 mb-0\">Sign up</button>"
                + "<p class=\"mt-2 font-size-14px text-danger\">Duplicate account registration results in the suspension of your accounts and links.</p></div>");
        }

        /// <summary>
        /// Emits a centred row holding one ad component of type TAds with no parameters, using base
        /// through base plus 4; the IComponent constraint is what OpenComponent requires.
        /// </summary>
        private static void AddAdsRow<TAds>(RenderTreeBuilder builder, int sequence) where TAds : IComponent
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "class", "row");
            builder.OpenElement(sequence + 2, "div");
            builder.AddAttribute(sequence + 3, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            builder.OpenComponent<TAds>(sequence + 4);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Writes an anchor using base through base plus 5. Base plus 3 is reserved for target even
        /// when it is skipped, so each attribute keeps the same number whether or not the link
        /// opens in a new tab.
        /// </summary>
        private static void AddLink(RenderTreeBuilder builder, int sequence, string href, string cssClass, string title, string text, bool openInNewTab)
        {
            builder.OpenElement(sequence, "a");
            builder.AddAttribute(sequence + 1, "href", href);
            builder.AddAttribute(sequence + 2, "class", cssClass);
            if (openInNewTab)
            {
                builder.AddAttribute(sequence + 3, "target", "_blank");
            }
            builder.AddAttribute(sequence + 4, "title", title);
            builder.AddContent(sequence + 5, text);
            builder.CloseElement();
        }

        /// <summary>
        /// Adds a ValidationMessage for the member selected by the expression and passes the id
        /// through as an extra attribute onto the rendered message; uses base through base plus 2.
        /// </summary>
        private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field, string id)
        {
            builder.OpenComponent<ValidationMessage<TValue>>(sequence);
            builder.AddAttribute(sequence + 1, "For", field);
            builder.AddAttribute(sequence + 2, "id", id);
            builder.CloseComponent();
        }

        /// <summary>
        /// This is an instance method rather than static because it reads _config for PagesAppURL;
        /// it uses base through base plus 12. The heading and text are concatenated into raw
        /// markup, so any tags in them render as HTML.
        /// </summary>
        private void AddFeatureCard(RenderTreeBuilder builder, int sequence, string iconClass, string imagePath, string alt, string title, string heading, string text)
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "class", "col-lg-4 col-md-6 mb-lg-5 mb-4");
            builder.OpenElement(sequence + 2, "div");
            builder.AddAttribute(sequence + 3, "class", "info");
            builder.OpenElement(sequence + 4, "div");
            builder.AddAttribute(sequence + 5, "class", iconClass);
            builder.OpenElement(sequence + 6, "img");
            builder.AddAttribute(sequence + 7, "src", _config["PagesAppURL"] + imagePath);
            builder.AddAttribute(sequence + 8, "loading", "lazy");
            builder.AddAttribute(sequence + 9, "class", "img-fluid");
            builder.AddAttribute(sequence + 10, "alt", alt);
            builder.AddAttribute(sequence + 11, "title", title);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 12, "<h3 class=\"mt-3 lead text-dark\">" + heading + "</h3><h4 class=\"p text-primary\">" + text + "</h4>");
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Returns the heading and toggle button of one accordion item as a string. data-bs-target
        /// and aria-controls both name collapseId, so the button toggles the collapse div with that
        /// id; expanded true writes aria-expanded as true, anything else as false.
        /// </summary>
        private static string AccordionHeaderMarkup(string headingId, string collapseId, string question, bool expanded)
        {
            return "<p class=\"h5 accordion-header fs-6\" id=\"" + headingId + "\">"
                + "<button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#" + collapseId
                + "\" aria-expanded=\"" + (expanded ? "true" : "false") + "\" aria-controls=\"" + collapseId + "\">"
                + question + " "
                + "<i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>"
                + "<i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></p>";
        }

        /// <summary>
        /// Builds a whole collapsed accordion item as one string for answers that are plain text,
        /// adding the answers as list items in order; with no answers the list is left empty.
        /// </summary>
        private static string AccordionItemMarkup(string headingId, string collapseId, string question, params string[] answers)
        {
            StringBuilder markup = new StringBuilder();
            markup.Append("<div class=\"accordion-item mb-3\">");
            markup.Append(AccordionHeaderMarkup(headingId, collapseId, question, false));
            markup.Append("<div id=\"").Append(collapseId).Append("\" class=\"accordion-collapse collapse\" aria-labelledby=\"").Append(headingId)
                .Append("\" data-bs-parent=\"#accordion-SignUp\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">");
            for (int i = 0; i < answers.Length; i++)
            {
                // For three answers, indices 0, 1 and 2 give a plain item followed by two items
                // with class pt-3.
                markup.Append(i == 0 ? "<li>" : "<li class=\"pt-3\">").Append(answers[i]).Append("</li>");
            }
            markup.Append("</ul></div></div></div>");
            return markup.ToString();
        }

        /// <summary>
        /// Opens an accordion item and leaves four elements open (the item div, the collapse div,
        /// the body div and the ul); callers add list items and then must call CloseAccordionItem.
        /// Uses base through base plus 11, and when expanded is true the collapse div also gets
        /// show, matching the header's aria-expanded.
        /// </summary>
        private static void OpenAccordionItem(RenderTreeBuilder builder, int sequence, string headingId, string collapseId, string question, bool expanded)
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "class", "accordion-item mb-3");
            builder.AddMarkupContent(sequence + 2, AccordionHeaderMarkup(headingId, collapseId, question, expanded));
            builder.OpenElement(sequence + 3, "div");
            builder.AddAttribute(sequence + 4, "id", collapseId);
            builder.AddAttribute(sequence + 5, "class", expanded ? "accordion-collapse collapse show" : "accordion-collapse collapse");
            builder.AddAttribute(sequence + 6, "aria-labelledby", headingId);
            builder.AddAttribute(sequence + 7, "data-bs-parent", "#accordion-SignUp");
            builder.OpenElement(sequence + 8, "div");
            builder.AddAttribute(sequence + 9, "class", "accordion-body text-sm  p-2");
            builder.OpenElement(sequence + 10, "ul");
            builder.AddAttribute(sequence + 11, "class", "list-unstyled");
        }

        /// <summary>
        /// Closes, in order, the ul, the body div, the collapse div and the item div opened by
        /// OpenAccordionItem; calling it without a matching open unbalances the tree.
        /// </summary>
        private static void CloseAccordionItem(RenderTreeBuilder builder)
        {
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The steps before the first await run before the component's first render, so AppURL, the
        /// JSON-LD fragment and the SEO model are ready for it; the awaited calls come afterwards.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Read first because the canonical URL and the SeeAlso entries below, and the links in
            // every render, are all prefixed with it.
            AppURL = _config["AppUrl"];

            WebPageJsonldRM WebPageJSONLDInstance = new WebPageJsonldRM();
            WebPageJSONLDInstance.Name = "Sign up for free website traffic";
            WebPageJSONLDInstance.Description = "Traffic Exchange For Free! Super simple, easy, fast. just click button to start! it increase your visitors, rankings.";
            WebPageJSONLDInstance.Publisher.Name = "JalriTor.com -  Drive Traffic to Your Website, Blogs, And Videos";
            // Serialized once here; the fragment captures the resulting string, so later changes
            // to the instance would not show on the page.
            string WebPageJSONLDString = System.Text.Json.JsonSerializer.Serialize(WebPageJSONLDInstance);
            // The fragment writes one script element of type application/ld+json whose text is
            // that JSON string.
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, WebPageJSONLDString);
                builder.CloseElement();
            };

            // The page stays only when the address, before any fragment, ends in "/signup" or
            // carries a query string.
            // Every other form goes to "pagenotfound": "/signup/" with a trailing slash, a deeper
            // path, or "/SignUp", because EndsWith here is case-sensitive. Examples:
            // "/signup?ref=a" stays and "/signup/x" leaves.
            if ((!_navManager.Uri.Split('#')[0].EndsWith("/signup")) && !_navManager.Uri.Contains("?"))
            {
                // NavigateTo does not end this method: the SEO setup, the token check, the script
                // call and the LogScreen request below still run after the redirect is requested.
                // forceLoad false keeps it a client-side navigation, and replace false adds a
                // history entry.
                _navManager.NavigateTo("pagenotfound", false, false);
            }

            SignUpSeoModel.Title = "Sign Up to Increase Your Website Traffic — JalriTor.com";
            SignUpSeoModel.Description = "Join with us, the next generation free traffic exchange service, to grow your audience and boost up your earnings for free.";
            SignUpSeoModel.CanonicalURL = AppURL + "signup";
            SignUpSeoModel.SiteName = "Improve your website traffic with us!!";
            SignUpSeoModel.OgType = "website";
            SignUpSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/JalriTor-SignUp-Banner-5.jpg";
            SignUpSeoModel.OgImageType = "image/jpeg";
            SignUpSeoModel.OgImageHeight = "900";
            SignUpSeoModel.OgImageWidth = "1200";
            SignUpSeoModel.OgImageURLAlt = "Sign Up page banner";
            SignUpSeoModel.Tags.Add("signup");
            SignUpSeoModel.Tags.Add("signupnow");
            SignUpSeoModel.Tags.Add("freesignup");
            SignUpSeoModel.Tags.Add("signupforfree");
            SignUpSeoModel.Tags.Add("register");

            // The SeeAlso entries use the same AppURL prefix, the first being the site root
            // itself.
            SignUpSeoModel.SeeAlso.Add(AppURL);
            SignUpSeoModel.SeeAlso.Add(AppURL + "sitemap");
            SignUpSeoModel.SeeAlso.Add(AppURL + "signin");
            SignUpSeoModel.SeeAlso.Add(AppURL + "contactus");
            SignUpSeoModel.SeeAlso.Add(AppURL + "privacypolicy");
            SignUpSeoModel.SeeAlso.Add(AppURL + "terms-of-service");

            // A token that is neither null nor empty sends the visitor to the dashboard, and null
            // and empty are treated alike; as with the redirect above, the method carries on
            // afterwards.
            if (!String.IsNullOrEmpty(await _authStateProvider.GetTokenAsync()))
            {
                _navManager.NavigateTo("dashboard", false, false);
            }

            // Called after the token await, by which time the component may already have rendered
            // once, because that await can yield; the script's return value is ignored.
            await _jsRuntime.InvokeVoidAsync("authController.signUpPageLoadSetup");

            // Awaited last, so a failure here surfaces from OnInitializedAsync only after
            // everything above has run.
            await _userAuth_CoreAPI_Client.GetRequestAsync("Infra", "LogScreen", "&url=signup");

        }
    }
}
#pragma warning restore 1591
