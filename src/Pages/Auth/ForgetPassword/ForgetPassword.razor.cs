/*
 * Renders a password-reset and account-unlock page by building its render tree by hand, and sends
 * the reset request. OnInitializedAsync runs first: it fills the SEO model, the JSON-LD script
 * fragment and AppURL, then redirects to the dashboard if a token is already stored.
 * BuildRenderTree uses that state to emit the HtmlHead component, the email form, two ad
 * components, an image and an FAQ accordion whose links are all built from AppURL. When the form
 * passes validation, SubmitForgetPassword posts the form model as JSON, shows the returned status
 * in a popup, copies it into the injected ReturnStatusRM, clears the form on success and logs an
 * analytics event. An upgrade-required response redirects to an update page.
 */
using BlazorWebApp.Core;
using BlazorWebApp.Core.CustomComponent;
using Blazored.FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Blazor.Analytics;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using CalreRio.JalriTor.WebApp.Client.Shared;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth.ForgetPassword
{
    /// <summary>
    /// The page is a plain class with no markup file, so its route comes from this attribute rather
    /// than from a page directive; links on the page point back to this same path through AppURL +
    /// "forgetpassword".
    /// </summary>
    [Route("/forgetpassword")]

    public class ForgetPassword : ComponentBase
    {
        /// <summary>
        /// Injected status model that SubmitForgetPassword writes into field by field after each
        /// handled response; the values returned by the API are copied into this instance rather
        /// than stored in a new one.
        /// </summary>
        [Inject] private ReturnStatusResourseModel ReturnStatusRM { get; set; }
        /// <summary>
        /// Only its GetTokenAsync is used here: a non-empty token during initialization counts as
        /// an already signed-in user and triggers a redirect.
        /// </summary>
        [Inject] private TokenAuthStateProvider _authStateProvider { get; set; }       
        [Inject] private NavigationManager _navManager { get; set; }
        [Inject] private UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }
        [Inject] private IAnalytics _analytics { get; set; }
        [Inject]
        private IConfiguration _config { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        /// <summary>
        /// Passed to HtmlHead as its SeoModelData parameter; its fields and its Tags and SeeAlso
        /// lists are filled in OnInitializedAsync.
        /// </summary>
        public SeoModel ForgetPasswordSeoModel = new SeoModel();
        /// <summary>
        /// Model bound to the EditForm and serialized as the request body; it is replaced by a
        /// fresh instance after a successful submit, which empties the email field.
        /// </summary>
        protected ForgetPasswordResourseModel ForgetPasswordRM = new ForgetPasswordResourseModel();
        /// <summary>
        /// Fragment holding the JSON-LD script element; it stays null until OnInitializedAsync
        /// assigns it, and BuildRenderTree skips it while null.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }
        /// <summary>
        /// Base URL read from configuration during initialization; page links are made by appending
        /// a path with no separator, so with a base of "X/" the sign-up link becomes "X/signup",
        /// and the configured value needs its trailing slash for the links to resolve.
        /// </summary>
        public string AppURL = string.Empty;

        /// <summary>
        /// Plus and minus icons appended inside every FAQ header button after the question text, so
        /// each accordion item shares the same pair of markup strings.
        /// </summary>
        private const string FaqToggleIcons =
            "<i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>" +
            "<i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>";

        /// <summary>
        /// Builds the whole page in code. Sequence numbers are fixed per call site and let Blazor
        /// match frames between renders, so a new element should get its own literal number rather
        /// than a computed one. Every OpenElement or OpenComponent must be paired with a Close
        /// call, and the nesting below is tracked only by that pairing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // HtmlHead receives the SEO model filled during initialization; because those fields
            // are set before the first await in OnInitializedAsync, the first render already sees
            // them.
            builder.OpenComponent<HtmlHead>(0);
            builder.AddAttribute(1, "SeoModelData", ForgetPasswordSeoModel);
            builder.CloseComponent();
            if (WebPageJSONLD != null)
            {
                // Adds the script fragment at this point in the tree; the fragment carries its own
                // sequence numbers in its own scope.
                builder.AddContent(2, WebPageJSONLD);
            }
            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "pt-0");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "page-header min-vh-100");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "container");
            // Static heading block added as raw markup; Blazor treats it as one opaque frame, so
            // text changes here need no matching Close calls.
            builder.AddMarkupContent(9,
                "<div class=\"row text-center pt-4\">" +
                "<h1 class=\"font-weight-bolder display-6 pb-3 pe-0 ps-0 text-primary text-gradient\">Forget your password or Account locked?</h1>" +
                "<h2 class=\"p lead mb-3 mb-md-1 pe-0 ps-0 text-dark text-gradient\">Enter your registered email address with JalriTor, and we'll send you a password recovery link to reset your password or unlock your account.</h2>" +
                "</div>");

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "row");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // Ad component with no parameters, placed in its own row between the heading and the
            // form.
            builder.OpenComponent<DisplayResponsiveAds>(14);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "row");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "col-lg-6 my-auto order-2 order-md-2 order-lg-1 pt-0 pt-lg-0");
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "card card-plain");
            builder.AddMarkupContent(22,
                "<div class=\"card-header pe-0 ps-0 pb-0 text-left\">" +
                "<h3 class=\"lead f font-weight-bolder fs-3  text-gradient text-success \">Reset Password</h3>" +
                "<h4 class=\"fs-5 p mb-0  text-gradient text-dark\">You will receive an email in a maximum of 60 seconds.</h4>" +
                "</div>");
            // Card body that holds the EditForm; it is closed again right after the form
            // component.
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "card-body p-0 pt-3 pb-3");
            // EditForm builds its EditContext from the Model attribute. When ForgetPasswordRM is
            // replaced after a successful submit, the new model produces a new context on the next
            // render, which also clears any earlier validation messages.
            builder.OpenComponent<EditForm>(25);
            builder.AddAttribute(26, "Model", ForgetPasswordRM);
            // OnValidSubmit fires only after validation succeeds, so SubmitForgetPassword never
            // runs while the email field has validation errors.
            builder.AddAttribute(27, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SubmitForgetPassword));
            // The child content receives its own builder, formBuilder, and its sequence numbers
            // apply only inside this lambda.
            builder.AddAttribute(28, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                // Attaches FluentValidation to the form's EditContext; the rules come from
                // whatever validator exists for the form model, and no rule is defined here.
                formBuilder.OpenComponent<FluentValidationValidator>(29);
                formBuilder.CloseComponent();
                formBuilder.OpenElement(31, "div");
                formBuilder.AddAttribute(32, "class", "mb-3");
                // InputText is wired by hand with Value, ValueChanged and ValueExpression, the
                // same three parameters that a bind-Value directive would generate.
                formBuilder.OpenComponent<InputText>(33);
                formBuilder.AddAttribute(34, "id", "txtEmail");
                formBuilder.AddAttribute(35, "type", "email");
                formBuilder.AddAttribute(36, "class", "form-control form-control-lg");
                formBuilder.AddAttribute(37, "placeholder", "Email");
                formBuilder.AddAttribute(38, "aria-label", "Email");
                formBuilder.AddAttribute(39, "autocomplete", "email");
                formBuilder.AddAttribute(40, "Value", ForgetPasswordRM.EmailAddress);
                // Writes each edit straight into the current form model; after the model is
                // replaced, the lambda reads the field again and binds to the new instance.
                formBuilder.AddAttribute(41, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ForgetPasswordRM.EmailAddress = value));
                // InputText needs this expression to identify the field for validation, and it
                // fails to render without it; it must point at the same property as Value.
                formBuilder.AddAttribute(42, "ValueExpression", (Expression<Func<string>>)(() => ForgetPasswordRM.EmailAddress));
                formBuilder.CloseComponent();
                // Shows the validation messages for the same field expression used by InputText,
                // so both must refer to EmailAddress.
                formBuilder.OpenComponent<ValidationMessage<string>>(44);
                formBuilder.AddAttribute(45, "For", (Expression<Func<string>>)(() => ForgetPasswordRM.EmailAddress));
                formBuilder.AddAttribute(46, "class", "valemail");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                // A plain submit button inside the form. Its id is the one SubmitForgetPassword
                // disables and re-enables through script while the request is in flight.
                formBuilder.AddMarkupContent(48, "<div class=\"text-center\"><button type=\"submit\" id=\"submitForgetPassword\" class=\"btn btn-lg bg-gradient-primary w-100 mt-4 mb-0\">Send</button></div>");
            }));
            // Closes the EditForm component, then the card body.
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(50, "div");
            builder.AddAttribute(51, "class", "card-footer text-center pt-0 px-lg-2 px-1");
            builder.OpenElement(52, "p");
            builder.AddAttribute(53, "class", "mb-4 text-sm mx-auto");
            builder.AddMarkupContent(54, "Don't have a JalriTor account?\u00A0");
            builder.OpenElement(55, "a");
            // Sign-up link built from AppURL; it renders without a base while AppURL is still
            // empty.
            builder.AddAttribute(56, "href", AppURL + "signup");
            builder.AddAttribute(57, "title", "Register to get free real human website hits");
            builder.AddAttribute(58, "class", "text-primary text-gradient font-weight-bold");
            builder.AddContent(59, "Sign up");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // These five closes end the anchor, the paragraph, the card footer, the card and the
            // left column, in that order.
            builder.CloseElement();

            // Right-hand column with the illustration; its order classes place it first on small
            // screens and second on large ones.
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "col-lg-6 my-auto position-relative order-1 order-md-1 order-lg-2");
            builder.OpenElement(63, "img");
            builder.AddAttribute(64, "class", "w-100 position-relative");
            builder.AddAttribute(65, "loading", "eager");
            // Image path is appended to the configured media base; if that key is missing, only
            // the relative path remains.
            builder.AddAttribute(66, "src", _config["MediaStorageUrl"] + "/img/Application/ForgetPassword.svg");
            builder.AddAttribute(67, "alt", "You can either reset your password or unlock your account.");
            builder.AddAttribute(68, "title", "You have the option of changing your password or unlocking your account.");
            builder.CloseElement();
            builder.CloseElement();
            // Closes the image column and then the row that holds the form and image columns.
            builder.CloseElement();

            // Static FAQ introduction added as one markup frame.
            builder.AddMarkupContent(70,
                "<div class=\"row my-5\"><div class=\"col-md-8 mx-auto text-center\">" +
                "<h3 class=\"fs-3\">Frequently Asked Questions</h3>" +
                "<h4 class=\"fs-5 text-body p\">To better help our users learn about Forget password or Account Unlock process for JalriTor, we’ve compiled the following scenarios, and you'll find your solution quickly.</h4>" +
                "</div></div>");

            builder.OpenElement(71, "div");
            builder.AddAttribute(72, "class", "row");
            builder.OpenElement(73, "div");
            builder.AddAttribute(74, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // A second ad component placed before the accordion.
            builder.OpenComponent<DisplayResponsiveAds1>(75);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(77, "div");
            builder.AddAttribute(78, "class", "row");
            builder.OpenElement(79, "div");
            builder.AddAttribute(80, "class", "col-md-10 mx-auto ps-0 pe-0");
            // The accordion id is the data-bs-parent target of every item below, so opening one
            // collapses any other that is open.
            builder.OpenElement(81, "div");
            builder.AddAttribute(82, "class", "accordion");
            builder.AddAttribute(83, "id", "accordionRental");

            #region FAQ: forgotten password
            builder.OpenElement(84, "div");
            builder.AddAttribute(85, "class", "accordion-item mb-3");
            builder.AddMarkupContent(86,
                "<h5 class=\"accordion-header fs-6\" id=\"headingOne\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0 \" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseOne\" aria-expanded=\"true\" aria-controls=\"collapseOne\">" +
                "I have forgotten my password. How do I log-in now?" + FaqToggleIcons + "</button></h5>");
            // The first item uses the "show" class and aria-expanded true, so it starts open while
            // every later item starts collapsed.
            builder.OpenElement(87, "div");
            builder.AddAttribute(88, "id", "collapseOne");
            builder.AddAttribute(89, "class", "accordion-collapse collapse show");
            builder.AddAttribute(90, "aria-labelledby", "headingOne");
            builder.AddAttribute(91, "data-bs-parent", "#accordionRental");
            builder.OpenElement(92, "div");
            builder.AddAttribute(93, "class", "accordion-body text-sm  p-2");
            builder.OpenElement(94, "ul");
            builder.AddAttribute(95, "class", "list-unstyled");
            builder.AddMarkupContent(96, "<li>i. To create a new or reset your password for log-in, follow the steps mentioned below:</li>");
            builder.OpenElement(97, "li");
            builder.AddAttribute(98, "class", "pt-3");
            builder.OpenElement(99, "ul");
            builder.OpenElement(100, "li");
            builder.AddMarkupContent(101, "Click the ");
            builder.OpenElement(102, "a");
            // FAQ links use AppURL and target a new tab, so following them leaves the reset form
            // open in this tab.
            builder.AddAttribute(103, "href", AppURL + "signin");
            builder.AddAttribute(104, "class", "text-decoration-underline");
            builder.AddAttribute(105, "target", "_blank");
            builder.AddAttribute(106, "title", "Sign in to get high-quality targeted traffic");
            builder.AddContent(107, "'Sign In'");
            builder.CloseElement();
            builder.AddMarkupContent(108, " link on the homepage of the JalriTor.com site.");
            builder.CloseElement();
            builder.OpenElement(110, "li");
            builder.AddMarkupContent(111, "Click the ");
            builder.OpenElement(112, "a");
            // Links to this page's own route, for readers who arrive here from elsewhere.
            builder.AddAttribute(113, "href", AppURL + "forgetpassword");
            builder.AddAttribute(114, "class", "text-decoration-underline");
            builder.AddAttribute(115, "target", "_blank");
            builder.AddAttribute(116, "title", "Change password for JalriTor.com");
            builder.AddContent(117, "Forgot Password");
            builder.CloseElement();
            builder.AddMarkupContent(118, " link on the sign in page.");
            builder.CloseElement();
            builder.AddMarkupContent(120, "<li>Enter the email address you registered with us.</li>");
            // The text includes a zero-width space character after "button."
            builder.AddMarkupContent(121, "<li>Click Send button.\u200B</li>");
            builder.CloseElement();
            builder.CloseElement();
            // Step ii sits after the nested list, at the outer list level.
            builder.AddMarkupContent(123, "<li class=\"pt-3\">ii. You will receive an email to the registered email address with the password reset link. Click the link to reset the password.</li>");
            // These four closes end the outer list, the body, the collapse panel and the accordion
            // item.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region FAQ: locked account
            // Each element-built FAQ item follows one pattern: an item div, a markup header whose
            // button targets the collapse id, a collapse div labelled by the header id, a body and
            // an unstyled list, each closed in reverse order.
            builder.OpenElement(125, "div");
            builder.AddAttribute(126, "class", "accordion-item mb-3");
            builder.AddMarkupContent(127,
                "<h5 class=\"accordion-header fs-6\" id=\"headingTwo\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseTwo\" aria-expanded=\"false\" aria-controls=\"collapseTwo\">" +
                "My account got locked. How do I log-in now?" + FaqToggleIcons + "</button></h5>");
            builder.OpenElement(128, "div");
            builder.AddAttribute(129, "id", "collapseTwo");
            builder.AddAttribute(130, "class", "accordion-collapse collapse");
            builder.AddAttribute(131, "aria-labelledby", "headingTwo");
            builder.AddAttribute(132, "data-bs-parent", "#accordionRental");
            builder.OpenElement(133, "div");
            builder.AddAttribute(134, "class", "accordion-body text-sm  p-2");
            builder.OpenElement(135, "ul");
            builder.AddAttribute(136, "class", "list-unstyled");
            // Describes lockout only in text; no lock state is read or checked on this page.
            builder.AddMarkupContent(137, "<li>i. Accounts can become locked when users attempt to log in several times incorrectly.</li>");
            builder.AddMarkupContent(138, "<li class=\"pt-3\">ii. To unlock your account for log-in, follow the steps mentioned below:</li>");
            builder.OpenElement(139, "li");
            builder.AddAttribute(140, "class", "pt-3");
            builder.OpenElement(141, "ul");
            builder.OpenElement(142, "li");
            builder.AddMarkupContent(143, "Click the ");
            builder.OpenElement(144, "a");
            builder.AddAttribute(145, "href", AppURL + "signin");
            builder.AddAttribute(146, "class", "text-decoration-underline");
            builder.AddAttribute(147, "target", "_blank");
            builder.AddAttribute(148, "title", "Sign in our website");
            builder.AddContent(149, "'Sign In'");
            builder.CloseElement();
            builder.AddMarkupContent(150, " link on the homepage of the JalriTor.com site.");
            builder.CloseElement();
            builder.OpenElement(152, "li");
            builder.AddMarkupContent(153, "Click the ");
            builder.OpenElement(154, "a");
            builder.AddAttribute(155, "href", AppURL + "forgetpassword");
            builder.AddAttribute(156, "class", "text-decoration-underline");
            builder.AddAttribute(157, "target", "_blank");
            builder.AddAttribute(158, "title", "Change password for JalriTor.com");
            builder.AddContent(159, "Forgot Password");
            builder.CloseElement();
            builder.AddMarkupContent(160, " link on the sign in page.");
            builder.CloseElement();
            builder.AddMarkupContent(162, "<li>Enter the email address you registered with us.</li>");
            builder.AddMarkupContent(163, "<li>Click Send button.\u200B</li>");
            builder.CloseElement();
            builder.CloseElement();
            // This list has a step iii where the first item has a step ii, because the
            // locked-account answer adds an extra opening item.
            builder.AddMarkupContent(165, "<li class=\"pt-3\">iii. You will receive an email to the registered email address with the password reset link. Click the link and reset the password.</li>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            #region FAQ: static answers
            // Items with no dynamic links are written as complete markup strings, including their
            // closing tags, so they need no Close calls.
            builder.AddMarkupContent(167,
                "<div class=\"accordion-item mb-3\"><h5 class=\"accordion-header fs-6\" id=\"headingThree\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseThree\" aria-expanded=\"false\" aria-controls=\"collapseThree\">" +
                "Why do I get an \"Please provide a valid email address or user account not found.\" error?" + FaqToggleIcons + "</button></h5>" +
                "<div id=\"collapseThree\" class=\"accordion-collapse collapse\" aria-labelledby=\"headingThree\" data-bs-parent=\"#accordionRental\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
                "<li>i. The email address entered did not match the information we have stored in our database. Please make sure the information you entered is correct.</li>" +
                "</ul></div></div></div>");
            // Each static item pairs its button's data-bs-target with the id of its collapse div;
            // any new item needs a unique pair for the accordion to open the right panel.
            builder.AddMarkupContent(168,
                "<div class=\"accordion-item mb-3\"><h5 class=\"accordion-header fs-6\" id=\"headingFour\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseFour\" aria-expanded=\"false\" aria-controls=\"collapseFour\">" +
                "I don't know my email address that I signed up for earlier. How can I find it?" + FaqToggleIcons + "</button></h5>" +
                "<div id=\"collapseFour\" class=\"accordion-collapse collapse\" aria-labelledby=\"headingFour\" data-bs-parent=\"#accordionRental\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
                "<li>i. Ha 😁 ha 😁!</li>" +
                "</ul></div></div></div>");
            // The id suffix here is a digit while the neighbouring items use words; only the match
            // between header, button and panel ids matters.
            builder.AddMarkupContent(169,
                "<div class=\"accordion-item mb-3\"><h5 class=\"accordion-header fs-6\" id=\"heading4\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapse4\" aria-expanded=\"false\" aria-controls=\"collapse4\">" +
                "How long does the Password reset or Account unlock process take?" + FaqToggleIcons + "</button></h5>" +
                "<div id=\"collapse4\" class=\"accordion-collapse collapse\" aria-labelledby=\"heading4\" data-bs-parent=\"#accordionRental\"><div class=\"accordion-body text-sm \"><ul class=\"list-unstyled\">" +
                "<li>i. Verification process will take only 30 seconds, but can go up to 2 minutes.</li>" +
                "</ul></div></div></div>");
            // Wait times and link lifetimes in these answers are page text only; nothing on this
            // page enforces them.
            builder.AddMarkupContent(170,
                "<div class=\"accordion-item mb-3\"><h5 class=\"accordion-header fs-6\" id=\"headingFifth\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseFifth\" aria-expanded=\"false\" aria-controls=\"collapseFifth\">" +
                "How long is the link for account verification valid?" + FaqToggleIcons + "</button></h5>" +
                "<div id=\"collapseFifth\" class=\"accordion-collapse collapse\" aria-labelledby=\"headingFifth\" data-bs-parent=\"#accordionRental\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
                "<li>i. Remember, the account verification link expires after 4 hours. But don't worry!.</li>" +
                "<li class=\"pt-3\">ii. If you try to Sign In or click on the verification link after it has expired, the screen will be routed to the re-verification procedure.</li>" +
                "</ul></div></div></div>");
            // Last of the static markup items; the items after it go back to element calls because
            // they contain AppURL links.
            builder.AddMarkupContent(171,
                "<div class=\"accordion-item mb-3\"><h5 class=\"accordion-header fs-6\" id=\"headingSixth\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseSixth\" aria-expanded=\"false\" aria-controls=\"collapseSixth\">" +
                "Why didn't I receive the reset verification email?" + FaqToggleIcons + "</button></h5>" +
                "<div id=\"collapseSixth\" class=\"accordion-collapse collapse\" aria-labelledby=\"headingSixth\" data-bs-parent=\"#accordionRental\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
                "<li>i. If you did not receive a verification email after submitting the request, check your Junk/Spam folders to see if the email was filtered.</li>" +
                "<li class=\"pt-3\">ii. You may have entered your email address incorrectly during the Sign Up process.</li>" +
                "</ul></div></div></div>");
            #endregion

            #region FAQ: blocked account
            // Blocked-account item, built with element calls so that its terms and contact links
            // can use AppURL.
            builder.OpenElement(172, "div");
            builder.AddAttribute(173, "class", "accordion-item mb-3");
            builder.AddMarkupContent(174,
                "<h5 class=\"accordion-header fs-6\" id=\"headingSeventh\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseSeventh\" aria-expanded=\"false\" aria-controls=\"collapseSeventh\">" +
                "What do I do if my account is blocked or disabled?" + FaqToggleIcons + "</button></h5>");
            builder.OpenElement(175, "div");
            builder.AddAttribute(176, "id", "collapseSeventh");
            builder.AddAttribute(177, "class", "accordion-collapse collapse");
            builder.AddAttribute(178, "aria-labelledby", "headingSeventh");
            builder.AddAttribute(179, "data-bs-parent", "#accordionRental");
            builder.OpenElement(180, "div");
            builder.AddAttribute(181, "class", "accordion-body text-sm  p-2");
            builder.OpenElement(182, "ul");
            builder.AddAttribute(183, "class", "list-unstyled");
            builder.AddMarkupContent(184, "<li>i. If your account is blocked, you won't be able to log in. Please keep in mind that there are many reasons why an account might be disabled.</li>");
            builder.OpenElement(185, "li");
            builder.AddAttribute(186, "class", "pt-3");
            builder.AddMarkupContent(187, "ii. We ban accounts if we believe the account activity violates our ");
            builder.OpenElement(188, "a");
            // Terms link built from AppURL, like the other links in the accordion.
            builder.AddAttribute(189, "href", AppURL + "terms-of-service");
            builder.AddAttribute(190, "class", "text-decoration-underline");
            builder.AddAttribute(191, "target", "_blank");
            builder.AddAttribute(192, "title", "Our Terms of Service (TOS) - JalriTor.com");
            builder.AddContent(193, "Terms of Service");
            builder.CloseElement();
            builder.AddMarkupContent(194, ".");
            builder.CloseElement();
            builder.OpenElement(196, "li");
            builder.AddAttribute(197, "class", "pt-3");
            builder.AddMarkupContent(198, "iii. Please be aware that we may not provide you with a warning before banning your account. If you believe your account was banned mistakenly, please ");
            builder.OpenElement(199, "a");
            // Contact link; the text after it is added as separate markup so the link stays inline
            // within the sentence.
            builder.AddAttribute(200, "href", AppURL + "contactus");
            builder.AddAttribute(201, "class", "text-decoration-underline");
            builder.AddAttribute(202, "target", "_blank");
            builder.AddAttribute(203, "title", "Contact our 24 hours a day help desk team");
            builder.AddContent(204, "contact us,");
            builder.CloseElement();
            builder.AddMarkupContent(205, " and we'll investigate.");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // These five closes end the item list, the body, the collapse panel and the accordion
            // item, as in the earlier element-built items.
            builder.CloseElement();
            #endregion

            #region FAQ: no solution found
            // Final FAQ item that points to the contact page.
            builder.OpenElement(207, "div");
            builder.AddAttribute(208, "class", "accordion-item mb-3");
            builder.AddMarkupContent(209,
                "<h5 class=\"accordion-header fs-6\" id=\"heading8\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapse8\" aria-expanded=\"false\" aria-controls=\"collapse8\">" +
                "I can't find a solution here!" + FaqToggleIcons + "</button></h5>");
            builder.OpenElement(210, "div");
            builder.AddAttribute(211, "id", "collapse8");
            builder.AddAttribute(212, "class", "accordion-collapse collapse");
            builder.AddAttribute(213, "aria-labelledby", "heading8");
            builder.AddAttribute(214, "data-bs-parent", "#accordionRental");
            builder.OpenElement(215, "div");
            builder.AddAttribute(216, "class", "accordion-body text-sm  p-2");
            builder.OpenElement(217, "ul");
            builder.AddAttribute(218, "class", "list-unstyled");
            builder.AddMarkupContent(219, "<li>i. Our support staff are accessible 24/7 to resolve issues and queries you might have on JalriTor.com.</li>");
            builder.OpenElement(220, "li");
            builder.AddAttribute(221, "class", "pt-3");
            builder.AddMarkupContent(222, "ii. Get help now from our ");
            builder.OpenElement(223, "a");
            // The second contact link on the page; both use the same AppURL path.
            builder.AddAttribute(224, "href", AppURL + "contactus");
            builder.AddAttribute(225, "class", "text-decoration-underline");
            builder.AddAttribute(226, "target", "_blank");
            builder.AddAttribute(227, "title", "JalriTor.com's 24 hours a day support team");
            builder.AddContent(228, "support staff here");
            builder.CloseElement();
            builder.AddMarkupContent(229, ".");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            #endregion

            // These six closes end, in order, the accordion, its column, its row, the container,
            // the page-header div and the section.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs before the first render. Every field that the render tree reads is set before the
        /// single await, so the first render already has the SEO data, AppURL and the JSON-LD
        /// fragment. Only the token check is asynchronous, and it may send the user away after that
        /// render.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            WebPageJsonldRM webPageJsonldRM = new WebPageJsonldRM();
            webPageJsonldRM.Name = "Have you forgotten your login password?";
            webPageJsonldRM.Description = "We'll email you the instructions on how to reset your password or unlock your account.";
            webPageJsonldRM.Publisher.Name = "Start promoting your links from an unique traffic service with JalriTor.com";
            // Serializes the JSON-LD model once; the fragment captures the resulting string, so
            // later changes to the model would not show on the page.
            var webPageJsonldRMString = System.Text.Json.JsonSerializer.Serialize(webPageJsonldRM);
            // The fragment writes a script element with type application/ld+json, with the
            // serialized JSON as its text content.
            WebPageJSONLD = builder =>
            {
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, webPageJsonldRMString);
                builder.CloseElement();
            };
            #region Page SEO
            // AppURL is set before the canonical and SeeAlso URLs that are derived from it; moving
            // this line lower would leave those URLs without their base.
            AppURL = _config["AppUrl"];
            ForgetPasswordSeoModel.Title = $"Forget your password or Account locked for JalriTor.com";
            ForgetPasswordSeoModel.Description = "We'll send you an email with instructions on how to reset your password or unlock your account for our traffic exchange service.";
            // With an AppUrl of "X/" the canonical URL becomes "X/forgetpassword".
            ForgetPasswordSeoModel.CanonicalURL = $"{AppURL}forgetpassword";
            ForgetPasswordSeoModel.SiteName = "JalriTor.com, free website traffic booster!!";
            ForgetPasswordSeoModel.OgType = "website";
            // Open Graph image URL from the media base; the height and width below are given as
            // strings.
            ForgetPasswordSeoModel.OgImageURL = _config["MediaStorageUrl"] + $"/img/TitleImages/JalriTor_Forgetpasword_Banner.jpg";
            ForgetPasswordSeoModel.OgImageType = "image/jpeg";
            ForgetPasswordSeoModel.OgImageHeight = "1200";
            ForgetPasswordSeoModel.OgImageWidth = "1200";
            ForgetPasswordSeoModel.OgImageURLAlt = "Enjoy fun and rewarding great traffic exchange.";
            // Tags and SeeAlso are added to, not replaced, and this method runs once per component
            // instance.
            ForgetPasswordSeoModel.Tags.Add("forgetPassword");
            ForgetPasswordSeoModel.Tags.Add("resetpassword");
            ForgetPasswordSeoModel.Tags.Add("accountlocked");
            ForgetPasswordSeoModel.Tags.Add("unlockyouraccount");
            ForgetPasswordSeoModel.SeeAlso.Add(AppURL);
            ForgetPasswordSeoModel.SeeAlso.Add(AppURL + "signup");
            ForgetPasswordSeoModel.SeeAlso.Add(AppURL + "signin");
            ForgetPasswordSeoModel.SeeAlso.Add(AppURL + "contactus");
            ForgetPasswordSeoModel.SeeAlso.Add(AppURL + "sitemap");
                       
            #endregion
            // Check if it has already authenticated user
            var AuthChkResult = await _authStateProvider.GetTokenAsync();
            // Any non-empty token counts as signed in; a null or empty result lets the page stay.
            if (!string.IsNullOrEmpty(AuthChkResult))
            {
                // A relative path resolved against the app's base URI; the two false arguments
                // mean no full page reload and no replacement of the history entry.
                _navManager.NavigateTo("dashboard", false, false);
            }
        }

        /// <summary>
        /// Handles a valid submit: reads two cookies through script, posts the form model, then
        /// acts on the status code. Bodies of 400 and 2xx responses are both read as a status
        /// model, 426 redirects, and any other status ends the method without further UI changes.
        /// </summary>
        protected async Task SubmitForgetPassword()
        {
            // The cookie values are used only to build the analytics category at the end.
            var countryName = await _jsRuntime.InvokeAsync<string>("sharedController.readCookie", "CountryName");
            var ip = await _jsRuntime.InvokeAsync<string>("sharedController.readCookie", "IpAddress");
            // The submit button is disabled around the POST, so a second click cannot send a
            // second request while the first is pending.
            await _jsRuntime.InvokeVoidAsync("sharedController.disableByID", "submitForgetPassword");
            // The whole form model is serialized, so every public property of ForgetPasswordRM is
            // sent, not only the email.
            var requestContent = new StringContent(System.Text.Json.JsonSerializer.Serialize(ForgetPasswordRM),
                Encoding.UTF8, "application/json");
            // Posts to the "UserAuth" controller's "ForgetPassword" action through the injected
            // API client, which supplies the base address.
            var response = await _userAuth_CoreAPI_Client.PostRequestAsync("UserAuth", $"ForgetPassword", requestContent);
            // The button is re-enabled once a response arrives, before its body is read, for
            // success and failure alike.
            await _jsRuntime.InvokeVoidAsync("sharedController.enableByID", "submitForgetPassword");
            // A 400 is treated like success here because its body carries the same status model
            // that is shown to the user, for example the "account not found" message named in the
            // FAQ.
            if (response.StatusCode == HttpStatusCode.BadRequest || response.IsSuccessStatusCode)
            {
                var responseResult = await response.Content.ReadAsStringAsync();
                ReturnStatusResourseModel returnStatusRM = new ReturnStatusResourseModel();
                // Deserializes into a local instance; the new object created on the line above is
                // discarded by this assignment.
                returnStatusRM = JsonSerializer.Deserialize<ReturnStatusResourseModel>(responseResult);

                // Copies the four fields into the injected instance instead of replacing it, so
                // anything else holding that instance sees the latest status.
                ReturnStatusRM.Status = returnStatusRM.Status;
                ReturnStatusRM.Title = returnStatusRM.Title;
                ReturnStatusRM.Message = returnStatusRM.Message;
                ReturnStatusRM.Code = returnStatusRM.Code;
                // The popup shows the status, title and message taken straight from the response.
                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup",
                    returnStatusRM.Status, returnStatusRM.Title, returnStatusRM.Message);
                if (response.IsSuccessStatusCode == true)
                {
                    // Only a 2xx clears the form; after a 400 the entered email stays so the user
                    // can correct it.
                    ForgetPasswordRM = new ForgetPasswordResourseModel();
                }
                // The event category joins three values with " - ", for example "CountryName -
                // IpAddress - Title", where the title comes from the response.
                await _analytics.TrackEvent("frgt-pass", new
                {
                    category = countryName + " - " + ip + " - " + ReturnStatusRM.Title,
                });
                // Also sends the response title, under the same event name, to the page script's
                // setClarity function.
                await _jsRuntime.InvokeVoidAsync("sharedController.setClarity", "frgt-pass", returnStatusRM.Title);

            }
            else if (response.StatusCode == HttpStatusCode.UpgradeRequired)
            {
                // A 426 Upgrade Required response sends the user to the update page without a full
                // reload and without reading the body.
                _navManager.NavigateTo("/updaterequired", false, false);
            }
        }
           
    }
}
