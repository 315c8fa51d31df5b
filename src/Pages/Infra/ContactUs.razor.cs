/*
 * Renders the contact-support page as a hand-built Blazor render tree and sends the filled-in form
 * to the back end. OnInitializedAsync runs first. It builds the JSON-LD script fragment and reads
 * the app URL, checks the current URI, asks JavaScript for the screen breakpoint, and then fills
 * the SEO model. BuildRenderTree reads that state on every render: the breakpoint picks which ad
 * and video blocks appear, and the SEO model goes to HtmlHead. The EditForm binds every input to
 * the single ContactUsRM instance. SubmitContactUs serializes that same instance, posts it, and
 * uses the HTTP status to choose a popup, a redirect, or both.
 */
using BlazorWebApp.Core;
using BlazorWebApp.Core.CustomComponent;
using Blazored.FluentValidation;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Home;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Infra
{
    /// <summary>
    /// Registers the component for the "/contactus" route, which the URI check in
    /// OnInitializedAsync also depends on.
    /// </summary>
    [Route("/contactus")]
    public class ContactUs : ComponentBase
    {
        /// <summary>
        /// HTML character references spliced into the help header and two FAQ answers, both as a
        /// mailto target and as visible text. Every use goes through AddMarkupContent, so the
        /// browser resolves the references instead of showing them escaped.
        /// </summary>
        private const string SupportEmailMarkup =
            "&#115;&#117;&#112;&#112;&#111;&#114;&#116;&#64;&#104;&#101;&#108;&#112;&#100;&#101;&#115;&#107;&#46;&#101;&#120;&#97;&#109;&#112;&#108;&#101;";

        /// <summary>
        /// Concatenated constants form a compile-time constant. It is emitted raw with
        /// AddMarkupContent, so the tags must stay balanced or the surrounding render-tree elements
        /// will nest wrongly in the DOM.
        /// </summary>
        private const string HelpHeaderMarkup =
            "<div class=\"row text-center pt-0 pt-lg-4\">" +
            "<h1 class=\"font-weight-bolder display-6 pb-3 pe-0 ps-0 text-primary text-gradient\">Need Help With Jalritor.com?</h1>" +
            "<h2 class=\"p  mb-3 mb-md-1 pe-0 ps-0 text-dark text-gradient\">" +
            "Our support is available 24 hours a day, 7 days a week. Please email to " +
            "<u><a class=\"anchor-hover fs-5\" href='mailto:" + SupportEmailMarkup + "'>" + SupportEmailMarkup + "</a></u>" +
            " or use our contact form here. We will be in touch with you shortly." +
            "</h2></div>";

        /// <summary>
        /// Raw markup for the heading at the top of the form card, placed before the card body that
        /// holds the EditForm.
        /// </summary>
        private const string ContactCardHeaderMarkup =
            "<div class=\"card-header pe-0 ps-0 pb-0 text-left\">" +
            "<h3 class=\"lead f font-weight-bolder fs-3  text-gradient text-success \">Contact Us</h3>" +
            "<h4 class=\"fs-5 p mb-0  text-gradient text-dark\">Do you need assistance? Please use the form below to reach us.</h4>" +
            "<h4 class=\"fs-5 p mb-0  text-gradient text-dark\">Need instant help? Please message us on " +
            "<a class=\"anchor-hover fs-5\" title=\"Official Jalritor.com Telegram Group\" href=\"https://t.me/jalritor\" rel=\"noopener\" target=\"_blank\">Telegram.</a>" +
            "</h4></div>";

        /// <summary>
        /// The "submitSend" id is the handle SubmitContactUs uses to disable and re-enable the
        /// button through JavaScript. The submit type is what makes a click submit the surrounding
        /// EditForm.
        /// </summary>
        private const string SubmitButtonMarkup =
            "<div class=\"text-center\"><button type=\"submit\" id=\"submitSend\" class=\"btn bg-gradient-primary w-100 mt-4 mb-0\">Contact Support</button></div>";

        /// <summary>
        /// Raw heading block placed above the FAQ accordion, outside the contact-form row.
        /// </summary>
        private const string FaqIntroMarkup =
            "<div class=\"row my-5\"><div class=\"col-md-6 mx-auto text-center \">" +
            "<h3 class=\"fs-3\">Your Questions and Answers</h3>" +
            "<h4 class=\"fs-5 text-body p\">To better help users learn about the JalriTor, we’ve compiled the following scenarios, and you'll find the answers quickly to your questions.</h4>" +
            "</div></div>";

        /// <summary>
        /// Appended to the button of each of the five FAQ questions, so any change here reaches all
        /// of them at once.
        /// </summary>
        private const string FaqIconsMarkup =
            "<i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>" +
            "<i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>";

        /// <summary>
        /// Five Bootstrap accordion items that share data-bs-parent, so opening one collapses the
        /// others. Only the first starts expanded ("collapse show", aria-expanded true). Each
        /// button's data-bs-target and aria-controls must match the id of its collapse div, and
        /// those ids must stay unique on the page.
        /// </summary>
        private const string FaqMarkup =
            "<div class=\"row\"><div class=\"col-md-10 mx-auto ps-0 pe-0\"><div class=\"accordion\" id=\"accordionHelpDeskFAQ\">" +

            "<div class=\"accordion-item mb-3\"><h4 class=\"accordion-header fs-6\" id=\"headingOne\">" +
            "<button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseOne\" aria-expanded=\"true\" aria-controls=\"collapseOne\">" +
            "How do I contact Jalritor Support? " + FaqIconsMarkup + "</button></h4>" +
            "<div id=\"collapseOne\" class=\"accordion-collapse collapse show\" aria-labelledby=\"headingOne\" data-bs-parent=\"#accordionHelpDeskFAQ\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
            "<li>i. Online (this page) and email support are available to all of our users and visitors to get answers, solutions, and help with problems.</li>" +
            "</ul></div></div></div>" +

            "<div class=\"accordion-item mb-3\"><h4 class=\"accordion-header fs-6\" id=\"heading2\">" +
            "<button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapse2\" aria-expanded=\"false\" aria-controls=\"collapse2\">" +
            "How do help desks work?\u00A0 " + FaqIconsMarkup + "</button></h4>" +
            "<div id=\"collapse2\" class=\"accordion-collapse collapse\" aria-labelledby=\"heading2\" data-bs-parent=\"#accordionHelpDeskFAQ\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
            "<li>i. In these challenging times, we're here to answer our customers' queries or issues and meet their demands with all available COVID-19 measures.</li>" +
            "<li class=\"pt-3\">ii. Our help desk is available 24×7 support through email at " + SupportEmailMarkup + " or through our Contact Us form.</li>" +
            "</ul></div></div></div>" +

            "<div class=\"accordion-item mb-3\"><h4 class=\"accordion-header fs-6\" id=\"heading3\">" +
            "<button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapse3\" aria-expanded=\"false\" aria-controls=\"collapse3\">" +
            "In what language do your support members speak? " + FaqIconsMarkup + "</button></h4>" +
            "<div id=\"collapse3\" class=\"accordion-collapse collapse\" aria-labelledby=\"heading3\" data-bs-parent=\"#accordionHelpDeskFAQ\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
            "<li>i. The support team at www.jalritor.com provides assistance only in English.</li>" +
            "</ul></div></div></div>" +

            "<div class=\"accordion-item mb-3\"><h4 class=\"accordion-header fs-6\" id=\"heading4\">" +
            "<button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapse4\" aria-expanded=\"false\" aria-controls=\"collapse4\">" +
            "How long will it take for the IT support team to reply to the tickets? " + FaqIconsMarkup + "</button></h4>" +
            "<div id=\"collapse4\" class=\"accordion-collapse collapse\" aria-labelledby=\"heading4\" data-bs-parent=\"#accordionHelpDeskFAQ\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
            "<li>i. We typically respond to your inquiries within 4 to 24 hours *. However, depending on the nature of the ticket, it may take 2 to 3 days * to receive a response.</li>" +
            "<li class=\"pt-3\">ii. Furthermore, it will take at least 1 to 5 days to resolve your problems. Bug fixes and code changes on our side will take a month.</li>" +
            "</ul></div></div></div>" +

            "<div class=\"accordion-item mb-3\"><h4 class=\"accordion-header fs-6\" id=\"heading5\">" +
            "<button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapse5\" aria-expanded=\"false\" aria-controls=\"collapse5\">" +
            "What should I do if I receive an error message stating, \"Your IP address limit reached\"? " + FaqIconsMarkup + "</button></h4>" +
            "<div id=\"collapse5\" class=\"accordion-collapse collapse\" aria-labelledby=\"heading5\" data-bs-parent=\"#accordionHelpDeskFAQ\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\">" +
            "<li>i. Please email to " +
            "<u><a class=\"text-decoration-underline text-info\" href='mailto:" + SupportEmailMarkup + "'>" + SupportEmailMarkup + "</a></u>" +
            " - JalriTor.com assistance is accessible 24 hours a day, 7 days a week, and we will contact you as soon as possible.</li>" +
            "</ul></div></div></div></div></div></div>";

        /// <summary>
        /// Back-end client, used only by SubmitContactUs to post the form without authentication.
        /// </summary>
        [Inject]
        private User_CoreAPI_Client _user_CoreAPI_Client { get; set; }

        /// <summary>
        /// Used for the URI check in OnInitializedAsync and for every redirect after a submit.
        /// </summary>
        [Inject]
        private NavigationManager _navManager { get; set; }

        /// <summary>
        /// Calls sharedController functions for the breakpoint, the button disable and enable, and
        /// the result popup.
        /// </summary>
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        /// <summary>
        /// Supplies "AppUrl" for links and the canonical URL, and "MediaStorageUrl" for image
        /// paths.
        /// </summary>
        [Inject]
        private IConfiguration _config { get; set; }

        /// <summary>
        /// The one form model. EditForm, the field bindings and SubmitContactUs all use this
        /// instance, and it is never replaced, so the EditContext and its validation state stay
        /// tied to it.
        /// </summary>
        protected ContactUsResourseModel ContactUsRM = new ContactUsResourseModel();

        /// <summary>
        /// Read from configuration in OnInitializedAsync. Paths are appended with no separator, so
        /// the configured value must end in "/": a value ending "/" gives ".../signin", while one
        /// without it would fuse the path onto the last segment.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// Breakpoint name returned by JavaScript. It stays empty until that call completes, and an
        /// empty value selects the mobile layout in BuildRenderTree.
        /// </summary>
        protected string _FormControlsSize = string.Empty;

        /// <summary>
        /// Passed by reference to HtmlHead. Its fields are filled after the breakpoint await, so
        /// they take effect on the render that follows.
        /// </summary>
        public SeoModel ContactUsSeoModel = new SeoModel();

        /// <summary>
        /// Script fragment holding the serialized JSON-LD, built once in OnInitializedAsync.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }

        /// <summary>
        /// Every Open must be matched by a Close, and attributes must directly follow their Open
        /// call. The sequence numbers are fixed per source position so the diff can match frames
        /// across renders, so they should not be computed at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HtmlHead>(0);
            builder.AddAttribute(1, "SeoModelData", ContactUsSeoModel);
            builder.CloseComponent();

            // OnInitializedAsync assigns this before its first await, so it is already set by the
            // first render.
            if (WebPageJSONLD != null)
            {
                builder.AddContent(2, WebPageJSONLD);
            }

            // Outermost of four wrappers (illustration div, section, page header, container) that
            // are closed at the end of the method.
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "sign-up-illustration");
            builder.OpenElement(5, "section");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "page-header min-vh-100");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "container");
            // Row that holds the help header, the ad and video row, the form column and the image
            // column. It closes only after the image column.
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "row");
            builder.AddMarkupContent(12, HelpHeaderMarkup);

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "row");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "col-6 text-center pb-3 pt-3 KatciVilamparam");
            // Only "xxl", "xl" and "lg" show DisplayResponsiveAds. Any other value, including the
            // empty value before JavaScript replies, leaves this column empty.
            if (_FormControlsSize == "xxl" || _FormControlsSize == "xl" || _FormControlsSize == "lg")
            {
                builder.OpenComponent<DisplayResponsiveAds>(17);
                builder.CloseComponent();
            }
            builder.CloseElement();
            // Example: "md" gets the floating v1 block in a half-width column. "sm", an empty
            // string or an unlisted name gets the v2 mobile block at full width.
            if (_FormControlsSize == "xxl" || _FormControlsSize == "xl" || _FormControlsSize == "lg" || _FormControlsSize == "md")
            {
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "col-6 text-center pb-3 pt-3");
                builder.OpenComponent<VDO_AI_jalritor_v1_In_Floating>(20);
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(21, "div");
                builder.AddAttribute(22, "class", "col-12 text-center pb-3 pt-3");
                builder.OpenComponent<VDO_AI_jalritor_v2_InMobile_Floating>(23);
                builder.CloseComponent();
                builder.CloseElement();
            }
            // Closes the ad and video row opened just above.
            builder.CloseElement();

            // Left column. Lg order classes move it after the image on large screens and keep it
            // second below that.
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "col-lg-6 my-auto order-2 order-md-2 order-lg-1 pt-0 pt-lg-0");
            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "card card-plain");
            builder.AddMarkupContent(29, ContactCardHeaderMarkup);

            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "card-body p-0 pt-3 pb-0");
            // OnValidSubmit fires only when the EditContext's validation passes on submit. A
            // failed validation shows the messages and never reaches SubmitContactUs.
            builder.OpenComponent<EditForm>(32);
            builder.AddAttribute(33, "Model", ContactUsRM);
            builder.AddAttribute(34, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SubmitContactUs));
            // ChildContent runs on every render and reads ContactUsRM directly. The EditContext
            // argument goes unused, because the bindings close over the field itself.
            builder.AddAttribute(35, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                // Hooks FluentValidation rules into the form's EditContext. Those rules decide
                // whether OnValidSubmit runs and what the ValidationMessage components display.
                formBuilder.OpenComponent<FluentValidationValidator>(36);
                formBuilder.CloseComponent();

                formBuilder.AddMarkupContent(38, "<label>Name</label>");
                formBuilder.OpenElement(39, "div");
                formBuilder.AddAttribute(40, "class", "mb-3");
                formBuilder.OpenComponent<InputText>(41);
                formBuilder.AddAttribute(42, "id", "txtName");
                formBuilder.AddAttribute(43, "type", "text");
                formBuilder.AddAttribute(44, "class", "form-control");
                formBuilder.AddAttribute(45, "placeholder", "Name");
                formBuilder.AddAttribute(46, "aria-label", "Name");
                formBuilder.AddAttribute(47, "autocomplete", "name");
                // Value, ValueChanged and ValueExpression together are the written-out form of a
                // two-way bind. ValueChanged writes back into the model with this component as
                // receiver, so it re-renders after each change.
                formBuilder.AddAttribute(48, "Value", ContactUsRM.Name);
                formBuilder.AddAttribute(49, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ContactUsRM.Name = value));
                // The expression gives the field identifier that validation and the matching
                // ValidationMessage use. It must name the same property as Value, or messages will
                // attach to the wrong field.
                formBuilder.AddAttribute(50, "ValueExpression", (Expression<Func<string>>)(() => ContactUsRM.Name));
                formBuilder.CloseComponent();
                // The helper takes three sequence numbers: 52, 53 and 54 here. The next field
                // therefore starts at 56, and each later call leaves the same gap: 70, 87, 105 and
                // 138.
                AddValidationMessage(formBuilder, 52, () => ContactUsRM.Name, "valName");
                formBuilder.CloseElement();

                formBuilder.AddMarkupContent(56, "<label>Email</label>");
                formBuilder.OpenElement(57, "div");
                formBuilder.AddAttribute(58, "class", "mb-3");
                formBuilder.OpenComponent<InputText>(59);
                formBuilder.AddAttribute(60, "id", "txtEmailAddress");
                formBuilder.AddAttribute(61, "type", "email");
                formBuilder.AddAttribute(62, "class", "form-control");
                formBuilder.AddAttribute(63, "placeholder", "Email");
                formBuilder.AddAttribute(64, "aria-label", "Email");
                formBuilder.AddAttribute(65, "autocomplete", "email");
                formBuilder.AddAttribute(66, "Value", ContactUsRM.EmailAddress);
                formBuilder.AddAttribute(67, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ContactUsRM.EmailAddress = value));
                formBuilder.AddAttribute(68, "ValueExpression", (Expression<Func<string>>)(() => ContactUsRM.EmailAddress));
                formBuilder.CloseComponent();
                AddValidationMessage(formBuilder, 70, () => ContactUsRM.EmailAddress, "valemail");
                formBuilder.CloseElement();

                formBuilder.AddMarkupContent(74, "<label>Subject</label>");
                formBuilder.OpenElement(75, "div");
                formBuilder.AddAttribute(76, "class", "mb-3");
                formBuilder.OpenComponent<InputText>(77);
                formBuilder.AddAttribute(78, "id", "txtSubject");
                formBuilder.AddAttribute(79, "type", "text");
                formBuilder.AddAttribute(80, "class", "form-control");
                formBuilder.AddAttribute(81, "autocomplete", "true");
                formBuilder.AddAttribute(82, "placeholder", "Subject");
                formBuilder.AddAttribute(83, "Value", ContactUsRM.Subject);
                formBuilder.AddAttribute(84, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ContactUsRM.Subject = value));
                formBuilder.AddAttribute(85, "ValueExpression", (Expression<Func<string>>)(() => ContactUsRM.Subject));
                formBuilder.CloseComponent();
                AddValidationMessage(formBuilder, 87, () => ContactUsRM.Subject, "valSubject");
                formBuilder.CloseElement();

                formBuilder.AddMarkupContent(91, "<label>Message</label>");
                formBuilder.OpenElement(92, "div");
                formBuilder.AddAttribute(93, "class", "mb-3");
                formBuilder.OpenComponent<InputTextArea>(94);
                formBuilder.AddAttribute(95, "id", "txtMessage");
                // Passed through as an HTML attribute on the textarea, giving it eight visible
                // rows.
                formBuilder.AddAttribute(96, "rows", "8");
                formBuilder.AddAttribute(97, "type", "text");
                formBuilder.AddAttribute(98, "class", "form-control");
                formBuilder.AddAttribute(99, "autocomplete", "true");
                formBuilder.AddAttribute(100, "placeholder", "Message");
                formBuilder.AddAttribute(101, "Value", ContactUsRM.Message);
                formBuilder.AddAttribute(102, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ContactUsRM.Message = value));
                formBuilder.AddAttribute(103, "ValueExpression", (Expression<Func<string>>)(() => ContactUsRM.Message));
                formBuilder.CloseComponent();
                AddValidationMessage(formBuilder, 105, () => ContactUsRM.Message, "valMessage");
                formBuilder.CloseElement();

                formBuilder.OpenElement(109, "div");
                formBuilder.AddAttribute(110, "class", "form-check form-check-info text-left");
                formBuilder.OpenComponent<InputCheckbox>(111);
                formBuilder.AddAttribute(112, "class", "form-check-input");
                formBuilder.AddAttribute(113, "type", "checkbox");
                formBuilder.AddAttribute(114, "id", "checkTermsAndCondition");
                // Checkbox bound to a bool, so the validator can reject a submit while it is
                // unchecked.
                formBuilder.AddAttribute(115, "Value", ContactUsRM.IsAgreePrivacyAndSecurity);
                formBuilder.AddAttribute(116, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => ContactUsRM.IsAgreePrivacyAndSecurity = value));
                formBuilder.AddAttribute(117, "ValueExpression", (Expression<Func<bool>>)(() => ContactUsRM.IsAgreePrivacyAndSecurity));
                formBuilder.CloseComponent();

                formBuilder.OpenElement(119, "label");
                formBuilder.AddAttribute(120, "class", "form-check-label");
                formBuilder.AddAttribute(121, "for", "checkTermsAndCondition");
                formBuilder.AddMarkupContent(122, "By contacting us, you agree to our ");
                formBuilder.OpenElement(123, "a");
                // Relies on AppURL ending in "/". Both policy links open in a new tab through
                // target "_blank".
                formBuilder.AddAttribute(124, "href", AppURL + "terms-of-service");
                formBuilder.AddAttribute(125, "class", "text-dark font-weight-bolder text-decoration-underline");
                formBuilder.AddAttribute(126, "target", "_blank");
                formBuilder.AddAttribute(127, "title", "Our Terms of Service (TOS) - JalriTor.com");
                formBuilder.AddMarkupContent(128, "Terms of Service");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(129, " & ");
                formBuilder.OpenElement(130, "a");
                formBuilder.AddAttribute(131, "href", AppURL + "privacypolicy");
                formBuilder.AddAttribute(132, "class", "text-dark font-weight-bolder text-decoration-underline");
                formBuilder.AddAttribute(133, "target", "_blank");
                formBuilder.AddAttribute(134, "title", "Our Privacy Policy - JalriTor.com");
                formBuilder.AddContent(135, "Privacy Policy");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(136, " Learn more about the information included when you use the contact form.");
                formBuilder.CloseElement();
                // Closes the label and then the form-check div. The validation message below
                // therefore renders after the checkbox block instead of inside it.
                formBuilder.CloseElement();

                AddValidationMessage(formBuilder, 138, () => ContactUsRM.IsAgreePrivacyAndSecurity, "valIsAgreePrivacyAndSecurity");

                // Raw submit button. It has to sit inside the EditForm's content to submit that
                // form.
                formBuilder.AddMarkupContent(142, SubmitButtonMarkup);
            }));
            builder.CloseComponent();
            // Closes the card body once the EditForm component is closed.
            builder.CloseElement();

            // Ad row inside the card, between the form and the footer, shown at every breakpoint.
            builder.OpenElement(144, "div");
            builder.AddAttribute(145, "class", "row");
            builder.OpenElement(146, "div");
            builder.AddAttribute(147, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            builder.OpenComponent<DisplayResponsiveAds1>(148);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            // Footer with the sign-in link, built from AppURL like the other links.
            builder.OpenElement(150, "div");
            builder.AddAttribute(151, "class", "card-footer text-center pt-3 px-lg-2 px-1");
            builder.OpenElement(152, "p");
            builder.AddAttribute(153, "class", "mb-4 mx-auto");
            builder.AddMarkupContent(154, "Already have an account? ");
            builder.OpenElement(155, "a");
            builder.AddAttribute(156, "href", AppURL + "signin");
            builder.AddAttribute(157, "class", "text-primary text-gradient font-weight-bold");
            builder.AddAttribute(158, "title", "Secured Sign In to JalriTor.com");
            builder.AddContent(159, "Sign in");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Closes the card and then the left column opened for the form.
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(161, "div");
            builder.AddAttribute(162, "class", "col-lg-6 order-1 order-md-1 order-lg-2 d-flex align-items-start");
            builder.OpenElement(163, "img");
            builder.AddAttribute(164, "class", "w-100 ");
            // Expects MediaStorageUrl without a trailing slash, since "/img/..." already starts
            // with one.
            builder.AddAttribute(165, "src", _config["MediaStorageUrl"] + "/img/Application/ContactUs.svg");
            builder.AddAttribute(166, "title", "Contact us with JalriTor.com - banner");
            // Eager loading asks the browser to fetch this banner right away instead of deferring
            // it.
            builder.AddAttribute(167, "loading", "eager");
            builder.AddAttribute(168, "alt", "Get in touch with us at JalriTor.com - banner.");
            builder.CloseElement();
            builder.CloseElement();
            // Closes the row that opened after the outer container, so the FAQ blocks below sit
            // directly in the container.
            builder.CloseElement();

            builder.AddMarkupContent(170, FaqIntroMarkup);

            builder.OpenElement(171, "div");
            builder.AddAttribute(172, "class", "row");
            builder.OpenElement(173, "div");
            builder.AddAttribute(174, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // Third ad slot, between the FAQ heading and the accordion, shown at every breakpoint.
            builder.OpenComponent<DisplayResponsiveAds2>(175);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(177, FaqMarkup);

            // Closes the container, page header, section and illustration div, in reverse order of
            // opening.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Wraps a ValidationMessage for the field in forField. It uses sequence, sequence + 1 and
        /// sequence + 2, so callers must leave three free numbers. TValue is inferred from the
        /// expression, as in string for Name or bool for the checkbox.
        /// </summary>
        private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> forField, string id)
        {
            builder.OpenComponent<ValidationMessage<TValue>>(sequence);
            builder.AddAttribute(sequence + 1, "For", forField);
            builder.AddAttribute(sequence + 2, "id", id);
            builder.CloseComponent();
        }

        /// <summary>
        /// Blazor renders once when this method first yields at an incomplete await, and again when
        /// it finishes. State set before the breakpoint call is visible on the first render, and
        /// state set after it only on the second.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            WebPageJsonldRM webPageJsonldRM = new WebPageJsonldRM();
            webPageJsonldRM.Name = "Contact our support team";
            webPageJsonldRM.Description = "Do you need assistance increasing the traffic to your website? Simply tell us your questions or concerns by opening a new case, and we will assist you.";
            // Assumes WebPageJsonldRM creates its Publisher object itself, since the code sets a
            // member on it without creating it here.
            webPageJsonldRM.Publisher.Name = "JalriTor.com -  Drive Traffic to Your Website, Blogs, And Videos";

            // Default serializer options keep property names exactly as declared on the model.
            string jsonldWebPage = System.Text.Json.JsonSerializer.Serialize(webPageJsonldRM);

            // The fragment writes a script element of type application/ld+json whose text is the
            // JSON string captured when it was built. Later changes to webPageJsonldRM do not
            // reach it.
            WebPageJSONLD = (builder) => { builder.OpenElement(1, "script"); builder.AddAttribute(1, "type", "application/ld+json"); builder.AddContent(1, jsonldWebPage); builder.CloseElement(); };

            // Set before the first await, so links built from AppURL are already correct on the
            // first render.
            AppURL = _config["AppUrl"];

            // Any URI with a query string passes this check. Without one, the URI, before any
            // fragment, must end exactly in "/contactus". A trailing slash, as in "/contactus/", is sent to pagenotfound. The
            // check runs before the await, so the redirect starts before the JavaScript call.
            if (!_navManager.Uri.Split('#')[0].EndsWith("/contactus") && (!_navManager.Uri.Contains("?")))
            {
                // The relative target resolves against the app's base URI. The method does not
                // return here, so the rest still runs.
                _navManager.NavigateTo($"pagenotfound", forceLoad: false);
            }

            // Rendering happens while this await is pending, so the first render lays out the page
            // as if on a small screen.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            ContactUsSeoModel.Title = "Contact Support for your Issues or Queries on JalriTor.com";
            ContactUsSeoModel.Description = "Need any help on JalriTor.com, We are looking forward to your inquiry or message via our contact form.";
            // Same trailing-slash rule as the links: AppURL plus "contactus".
            ContactUsSeoModel.CanonicalURL = AppURL + "contactus";

            ContactUsSeoModel.SiteName = "JalriTor.com ia a free traffic exchange site";
            ContactUsSeoModel.OgType = "website";
            ContactUsSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/JalriTor_ContactUs_Banner.jpg";
            ContactUsSeoModel.OgImageType = "image/jpeg";
            ContactUsSeoModel.OgImageHeight = "800";
            ContactUsSeoModel.OgImageWidth = "1200";
            ContactUsSeoModel.OgImageURLAlt = "Contact Us and start getting guaranteed real visitors right to your site with Complete marketing system.";
            // Assumes SeoModel creates Tags itself. Each entry is added once per initialization of
            // this component.
            ContactUsSeoModel.Tags.Add("helpdesk");
            ContactUsSeoModel.Tags.Add("ithelpdesk");
            ContactUsSeoModel.Tags.Add("helpdesksupport");
            ContactUsSeoModel.Tags.Add("helpdeskteam");            
            ContactUsSeoModel.Tags.Add("supportteam");          
            ContactUsSeoModel.Tags.Add("teamsupport");

        }

        /// <summary>
        /// Runs only after validation passes. It locks the submit button, posts the model, and
        /// reacts to the HTTP status before unlocking the button again.
        /// </summary>
        protected async Task SubmitContactUs()
        {
            // Disabling by id blocks a second click while the post is in flight. The id matches
            // the one in SubmitButtonMarkup.
            await _jsRuntime.InvokeVoidAsync("sharedController.disableByID", "submitSend");

            // Serializes the whole bound model, including the agreement flag, with default
            // options.
            var ContactUsJson = System.Text.Json.JsonSerializer.Serialize(ContactUsRM);

            var ContactUsContent = new StringContent(ContactUsJson, Encoding.UTF8, "application/json");

            // Posts to the "Infra/" controller's "contactus" action through the client's no-auth
            // path.
            var response = await _user_CoreAPI_Client.PostRequestWithOutAuthAsync("Infra/", "contactus", ContactUsContent, "");

            // A 400 reply is expected to carry a ReturnStatusResourseModel body. Its Status, Title
            // and Message are shown in the popup, and the user stays on the page to correct the
            // input.
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                var deserializeResonseReturnStatusResourseModel = System.Text.Json.JsonSerializer.Deserialize<ReturnStatusResourseModel>(await response.Content.ReadAsStringAsync());

                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", deserializeResonseReturnStatusResourseModel.Status, deserializeResonseReturnStatusResourseModel.Title, deserializeResonseReturnStatusResourseModel.Message);
            }
            else if (response.IsSuccessStatusCode)
            {
                // A success reply carries the same body shape, shown in the same popup before
                // leaving the page.
                var deserializeResonseReturnStatusResourseModel = System.Text.Json.JsonSerializer.Deserialize<ReturnStatusResourseModel>(await response.Content.ReadAsStringAsync());

                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", deserializeResonseReturnStatusResourseModel.Status, deserializeResonseReturnStatusResourseModel.Title, deserializeResonseReturnStatusResourseModel.Message);
				
                // Navigates to the app root after the popup call returns, without a full reload.
                _navManager.NavigateTo($"/", false);
            }
            else if (response.StatusCode != System.Net.HttpStatusCode.UpgradeRequired && !response.IsSuccessStatusCode)
            {
                // Reached for any non-success status other than 400 and 426. A 426 reply falls
                // through every branch, showing nothing and only re-enabling the button.
                _navManager.NavigateTo("/erroroccurred", false);
            }

            // Runs after every branch, including the redirects, so the button is unlocked wherever
            // the user ends up.
            await _jsRuntime.InvokeVoidAsync("sharedController.enableByID", "submitSend");
        }
    }
}
