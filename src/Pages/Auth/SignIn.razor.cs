/*
 * Renders the sign-in page at /signin: a sign-in form, ads, an image and a help accordion, plus
 * page metadata and redirects. OnInitializedAsync builds a JSON-LD script fragment and sends other
 * paths to pagenotfound. It then asks a browser script for the current breakpoint, reads the app
 * URL from configuration and fills SignInSeoModel. BuildRenderTree reads that shared state on
 * every render: the SEO model goes to HtmlHead, AppURL prefixes most links, and _FormControlsSize
 * picks one of two floating ad components. The form edits SignInUserRM and passes valid submits to
 * SubmitSignInUser, while a stored token redirects to the dashboard.
 */
using CalreRio.JalriTor.ResourceModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;
using CalreRio.JalriTor.WebApp.Client.Shared;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth
{
    /// <summary>
    /// The route template is the only one on this component, so Blazor creates it for "/signin"
    /// paths; OnInitializedAsync applies a stricter check to the raw URI.
    /// </summary>
    [Route("/signin")]
    public class SignIn : SignInBase
    {
        /// <summary>
        /// Builds the whole page on every render from current state, so values set after an await
        /// show up on the next render. Each Open call must be matched by a Close call in the same
        /// order. The numeric first argument of each call is a fixed sequence number. The diff
        /// relies on it to match nodes between renders, so numbers stay constant and rise in source
        /// order.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // SeoModelData gets the same SignInSeoModel instance on every render. SeoModel is not
            // a known-immutable type, so Blazor treats the parameter as possibly changed and
            // re-renders HtmlHead with the parent. That lets the values filled in later in
            // OnInitializedAsync reach it.
            __builder.OpenComponent<CalreRio.JalriTor.WebApp.Client.Shared.HtmlHead>(0);
            __builder.AddComponentParameter(1, "SeoModelData", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<CalreRio.JalriTor.ResourceModel.SeoModel>(SignInSeoModel));
            __builder.CloseComponent();
            // OnInitializedAsync assigns this before its first await, and Blazor does not render
            // before that point, so the fragment is already set on the first render.
            if (WebPageJSONLD != null)
            {
                // Inserts the stored fragment as a nested region, so its script element is diffed
                // on its own and is not rebuilt from this method.
                __builder.AddContent(2, WebPageJSONLD);
            }
            __builder.OpenElement(3, "section");
            __builder.AddAttribute(4, "class", "pt-0");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "page-header min-vh-100");
            __builder.OpenElement(7, "div");
            __builder.AddAttribute(8, "class", "container");
            __builder.OpenElement(9, "div");
            __builder.AddAttribute(10, "class", "row text-center pt-4");
            // A static markup block is emitted as raw HTML and treated as a single unit by the
            // diff; text changes go inside the string.
            __builder.AddMarkupContent(11, "<div class=\"col-12 d-flex justify-content-center\"><h1 class=\"font-weight-bolder display-6 pb-3 pe-0 ps-0 text-primary text-gradient\">\r\n                            Welcome Back To Jalritor.com </h1></div>                              \r\n                ");
            __builder.OpenElement(12, "h2");
            __builder.AddAttribute(13, "class", "p lead mb-3 mb-md-1 pe-0 ps-0 text-dark text-gradient");
            __builder.AddMarkupContent(14, "\r\n                    Sign in to increase website traffic! Free online\r\n                    ");
            __builder.OpenElement(15, "a");
            __builder.AddAttribute(16, "class", "anchor-hover");
            // AppURL is used here as a format string with no arguments. It must be non-null and
            // contain no braces, or string.Format throws. While AppURL is still String.Empty, as
            // in an early render, the href is "", which points at the current page.
            __builder.AddAttribute(17, "href", string.Format(AppURL));
            __builder.AddAttribute(18, "title", "Boost Your Web Traffic with Our Next-Gen Free Exchange");
            __builder.AddMarkupContent(19, "\r\n                           website traffic exchange\r\n                        ");
            __builder.CloseElement();
            __builder.AddMarkupContent(20, " for the next generation for increasing the amount of visitors to your website.\r\n                ");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(21, "\r\n            \r\n            ");
            __builder.OpenElement(22, "div");
            __builder.AddAttribute(23, "class", "row");
            __builder.OpenElement(24, "div");
            __builder.AddAttribute(25, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // An ad component opened with no parameters. The wrapping column carries the page's ad
            // layout classes.
            __builder.OpenComponent<BlazorWebApp.Core.CustomComponent.DisplayResponsiveAds>(26);
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(27, "\r\n\r\n            ");
            __builder.OpenElement(28, "div");
            __builder.AddAttribute(29, "class", "row");
            __builder.OpenElement(30, "div");
            __builder.AddAttribute(31, "class", "col-lg-6 my-auto order-2 order-md-2 order-lg-1 pt-0 pt-lg-0");
            __builder.OpenElement(32, "div");
            __builder.AddAttribute(33, "class", "card card-plain");
            // Static card header; only the form below it is bound to component state.
            __builder.AddMarkupContent(34, "<div class=\"card-header pe-0 ps-0 pb-0 text-left\"><h3 class=\"lead f font-weight-bolder fs-3  text-gradient text-success \">Sign In</h3>\r\n                             <h4 class=\"fs-5 p mb-0  text-gradient text-dark\">Enter your email address and password to sign in</h4></div>\r\n                        ");
            __builder.OpenElement(35, "div");
            __builder.AddAttribute(36, "class", "card-body p-0 pt-3 pb-3");
            // EditForm requires a non-null Model. If SignInUserRM is replaced by a new object,
            // EditForm builds a new EditContext and drops the old validation messages.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Forms.EditForm>(37);
            __builder.AddComponentParameter(38, "Model", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>((object)SignInUserRM));
            // EditForm fires this only after EditContext validation passes. The EditContext
            // argument is ignored. Because the callback is created with this component as
            // receiver, the page re-renders once SubmitSignInUser's task finishes.
            __builder.AddComponentParameter(39, "OnValidSubmit", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Forms.EditContext>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Forms.EditContext>(this, async () => {
await SubmitSignInUser();
})));
            // The child content is a template over EditContext; context is unused here, and a
            // separate builder writes the form's inner nodes with sequence numbers that continue
            // from the outer ones.
            __builder.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder2) => {
                // Registers FluentValidation with the form's EditContext, so its rules decide
                // whether OnValidSubmit runs and what the ValidationMessage components show.
                __builder2.OpenComponent<Blazored.FluentValidation.FluentValidationValidator>(41);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(42, "\r\n\r\n                                ");
                __builder2.AddMarkupContent(43, "<label>Email</label>\r\n                                ");
                __builder2.OpenElement(44, "div");
                __builder2.AddAttribute(45, "class", "mb-3");
                // type="email" only changes the browser's input control; the form's validation
                // comes from FluentValidation. The class parameter is merged by InputText with its
                // own validity classes, such as "invalid" after a failed check.
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.InputText>(46);
                __builder2.AddComponentParameter(47, "id", "txtEmail");
                __builder2.AddComponentParameter(48, "type", "email");
                __builder2.AddComponentParameter(49, "class", "form-control form-control-lg include-clarity-tag");
                __builder2.AddComponentParameter(50, "placeholder", "Email");
                __builder2.AddComponentParameter(51, "aria-label", "Email");
                __builder2.AddComponentParameter(52, "autocomplete", "email");
                // Value, ValueChanged and ValueExpression together make a two-way binding.
                // InputText writes back on the change event, when the field loses focus, not on
                // each keystroke.
                __builder2.AddComponentParameter(53, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(SignInUserRM.EmailAddress));
                __builder2.AddComponentParameter(54, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => SignInUserRM.EmailAddress = __value, SignInUserRM.EmailAddress))));
                // The expression names the field (SignInUserRM, "EmailAddress") that validation
                // messages are keyed by. It must point at the same property that Value reads.
                __builder2.AddComponentParameter(55, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => SignInUserRM.EmailAddress));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(56, "\r\n                                    ");
                // Shows the messages stored under the same field as the email input's
                // ValueExpression. If the two expressions point at different properties, errors
                // will not appear here.
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationMessage<string>>(57);
                __builder2.AddComponentParameter(58, "For", (System.Linq.Expressions.Expression<System.Func<string>>)(() => SignInUserRM.EmailAddress));
                __builder2.AddComponentParameter(59, "id", "valemail");
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(60, "\r\n                                ");
                __builder2.OpenElement(61, "div");
                __builder2.AddAttribute(62, "class", "mb-3");
                // This "Forgot Password?" link uses a fixed root-relative path, unlike the
                // help-section links, which are built from AppURL.
                __builder2.AddMarkupContent(63, "<div class=\"d-flex justify-content-between\"><label class=\"form-label\" for=\"card-password\">Password</label>\r\n                                        <a class=\"text-danger text-gradient\" href=\"/forgetpassword\" title=\"Forget Password\" id=\"linkForgetPassword\">\r\n                                            Forgot Password?\r\n                                        </a></div>\r\n\r\n                                    ");
                __builder2.OpenElement(64, "div");
                __builder2.AddAttribute(65, "class", "form-group");
                __builder2.OpenElement(66, "div");
                __builder2.AddAttribute(67, "class", "mb-4 d-flex justify-content-start");
                // The password input mirrors the email input's binding, including the validity
                // classes merged into its class list.
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.InputText>(68);
                __builder2.AddComponentParameter(69, "id", "txtPassword");
                __builder2.AddComponentParameter(70, "type", "password");
                __builder2.AddComponentParameter(71, "class", "form-control form-control-lg");
                __builder2.AddComponentParameter(72, "placeholder", "Password");
                __builder2.AddComponentParameter(73, "aria-label", "Password");
                // Same attribute set as the email input above, with the token for a saved password.
                __builder2.AddComponentParameter(74, "autocomplete", "current-password");
                __builder2.AddComponentParameter(75, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(SignInUserRM.Password));
                // Each accepted change writes the new text straight into SignInUserRM.Password,
                // the same object the EditForm validates.
                __builder2.AddComponentParameter(76, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => SignInUserRM.Password = __value, SignInUserRM.Password))));
                __builder2.AddComponentParameter(77, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => SignInUserRM.Password));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(78, "\r\n\r\n                                            ");
                // The show/hide icon has no Blazor event handler; any behavior it has comes from
                // script outside this component.
                __builder2.AddMarkupContent(79, "<span class=\"cursor-pointer ms-2 d-flex align-content-center flex-wrap\" id=\"signInShowHidePasswordSpan\"><i class=\"fa-regular fa-eye\"></i></span>");
                __builder2.CloseElement();
                __builder2.AddMarkupContent(80, "\r\n                                        ");
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationMessage<string>>(81);
                __builder2.AddComponentParameter(82, "For", (System.Linq.Expressions.Expression<System.Func<string>>)(() => SignInUserRM.Password));
                __builder2.AddComponentParameter(83, "id", "valPassword");
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(84, "\r\n                                ");
                // The remember-me checkbox is plain markup with no binding, so its state never
                // reaches SignInUserRM through this component.
                __builder2.AddMarkupContent(85, "<div class=\"form-check form-switch\"><input class=\"form-check-input\" type=\"checkbox\" id=\"rememberMe\">\r\n                                    <label class=\"form-check-label\" for=\"rememberMe\">Remember me</label></div>\r\n                                ");
                __builder2.OpenElement(86, "div");
                __builder2.AddAttribute(87, "class", "row mt-1");
                // The comparison is ordinal and case-sensitive. "xxl", "xl", "lg" or "md" select
                // the first component, and anything else, such as "sm", "LG", "" or null, selects
                // the second. For example, "md" renders the first component, while "sm" renders
                // the second.
                if ((_FormControlsSize == "xxl") || (_FormControlsSize == "xl") || (_FormControlsSize == "lg") || (_FormControlsSize == "md"))
                {
                    // Each branch has its own sequence number, so when the breakpoint changes
                    // between renders the diff removes one component and creates the other.
                    __builder2.OpenComponent<BlazorWebApp.Core.CustomComponent.VDO_AI_jalritor_v1_In_Floating>(88);
                    __builder2.CloseComponent();
                }
                else
                {
                    __builder2.OpenComponent<BlazorWebApp.Core.CustomComponent.VDO_AI_jalritor_v2_InMobile_Floating>(89);
                    __builder2.CloseComponent();
                }
                __builder2.CloseElement();
                __builder2.AddMarkupContent(90, "\r\n\r\n                                ");
                // A submit button inside the EditForm starts validation and then OnValidSubmit; no
                // click handler is attached.
                __builder2.AddMarkupContent(91, "<div class=\"text-center\"><button type=\"submit\" id=\"submitSignIn\" class=\"btn btn-lg bg-gradient-primary w-100 mt-4 mb-0\">Sign In</button></div>");
            }
            ));
            // Closes the EditForm after its ChildContent template; the template itself runs later,
            // when EditForm renders.
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(92, "\r\n                        ");
            __builder.OpenElement(93, "div");
            __builder.AddAttribute(94, "class", "card-footer text-center pt-0 px-lg-2 px-1");
            __builder.OpenElement(95, "p");
            __builder.AddAttribute(96, "class", "mb-4 text-sm mx-auto");
            __builder.AddMarkupContent(97, "\r\n                               Don't have a account?\r\n                                ");
            __builder.OpenElement(98, "a");
            __builder.AddAttribute(99, "href", string.Format(AppURL + "signup"));
            __builder.AddAttribute(100, "title", "Register to organic website traffic");
            __builder.AddAttribute(101, "class", "text-primary text-gradient font-weight-bold");
            __builder.AddContent(102, "Sign up");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(103, "\r\n\r\n                ");
            __builder.OpenElement(104, "div");
            __builder.AddAttribute(105, "class", "col-lg-6 my-auto position-relative order-1 order-md-1 order-lg-2");
            // The image is requested eagerly, without lazy loading, as part of the first paint.
            __builder.OpenElement(106, "img");
            __builder.AddAttribute(107, "class", "w-100 position-relative");
            __builder.AddAttribute(108, "loading", "eager");
            // The path starts with "/", so MediaStorageUrl is expected without a trailing slash,
            // unlike AppUrl. If the key is missing, the indexer returns null and the concatenation
            // leaves "/img/Application/Mobile_login.svg", a root-relative path.
            __builder.AddAttribute(109, "src", _config["MediaStorageUrl"] + "/img/Application/Mobile_login.svg");
            __builder.AddAttribute(110, "title", "Sign In to google website traffic - banner");
            __builder.AddAttribute(111, "alt", "Sign In to get targeted traffic from  JalriTor.com");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(112, "\r\n\r\n            ");
            // Static heading for the help section below; it is one raw block with no bound values.
            __builder.AddMarkupContent(113, "<div class=\"row my-5\"><div class=\"col-md-6 mx-auto text-center\"><h3 class=\"fs-3\">Frequently Asked Questions</h3>\r\n                       <h4 class=\"fs-5 text-body p\">\r\n                        To better help our users learn about the login process for JalriTor, we’ve compiled the following scenarios, and you'll find your solution quickly.\r\n                    </h4></div></div>\r\n\r\n            ");
            __builder.OpenElement(114, "div");
            __builder.AddAttribute(115, "class", "row");
            __builder.OpenElement(116, "div");
            __builder.AddAttribute(117, "class", "col-12 text-center pb-3 pt-3 KatciVilamparam");
            // A second ad component, separate from the first and likewise opened with no
            // parameters.
            __builder.OpenComponent<BlazorWebApp.Core.CustomComponent.DisplayResponsiveAds2>(118);
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(119, "\r\n\r\n            ");
            __builder.OpenElement(120, "div");
            __builder.AddAttribute(121, "class", "row");
            __builder.OpenElement(122, "div");
            __builder.AddAttribute(123, "class", "col-md-10 mx-auto ps-0 pe-0");
            __builder.OpenElement(124, "div");
            // The accordion's id is the target of every item's data-bs-parent, so with Bootstrap's
            // collapse script, opening one item closes the others.
            __builder.AddAttribute(125, "class", "accordion");
            __builder.AddAttribute(126, "id", "accordion-SignIn");
            __builder.OpenElement(127, "div");
            __builder.AddAttribute(128, "class", "accordion-item mb-3");
            // Each header button's data-bs-target and aria-controls must match the id of its
            // collapse panel below. aria-expanded="true" agrees with that panel starting with the
            // "show" class.
            __builder.AddMarkupContent(129, "<h4 class=\"accordion-header fs-6\" id=\"headingOne\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseOne\" aria-expanded=\"true\" aria-controls=\"collapseOne\">\r\n                                    How do I login to the application?\r\n                                    <i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>\r\n                                    <i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></h4>\r\n                            ");
            __builder.OpenElement(130, "div");
            __builder.AddAttribute(131, "id", "collapseOne");
            // "collapse show" makes this the only item open on load; the other panels carry just
            // "collapse".
            __builder.AddAttribute(132, "class", "accordion-collapse collapse show");
            __builder.AddAttribute(133, "aria-labelledby", "headingOne");
            __builder.AddAttribute(134, "data-bs-parent", "#accordion-SignIn");
            __builder.OpenElement(135, "div");
            __builder.AddAttribute(136, "class", "accordion-body text-sm  p-2");
            __builder.OpenElement(137, "ul");
            __builder.AddAttribute(138, "class", "list-unstyled");
            __builder.AddMarkupContent(139, "<li>\r\n                                             i. For log-in, please follow the steps given below:\r\n                                        </li>\r\n                                         ");
            __builder.OpenElement(140, "li");
            __builder.AddAttribute(141, "class", "pt-3");
            __builder.OpenElement(142, "ul");
            __builder.OpenElement(143, "li");
            __builder.AddMarkupContent(144, "\r\n                                                     Click the\r\n                                                    ");
            __builder.OpenElement(145, "a");
            // A link back to this page, built from AppURL and opened in a new tab because of
            // target="_blank".
            __builder.AddAttribute(146, "href", string.Format(AppURL + "signin"));
            __builder.AddAttribute(147, "class", "text-decoration-underline");
            __builder.AddAttribute(148, "target", "_blank");
            __builder.AddAttribute(149, "title", "Sign in to free website traffic generator");
            __builder.AddContent(150, "'Sign In'");
            __builder.CloseElement();
            __builder.AddMarkupContent(151, "\r\n                                                    link on the homepage of the JalriTor.com site.\r\n                                                  ");
            __builder.CloseElement();
            __builder.AddMarkupContent(152, "\r\n                                                  ");
            __builder.AddMarkupContent(153, "<li>Enter your Email address and Password that you had registered with us.</li>\r\n                                                  ");
            __builder.AddMarkupContent(154, "<li>\r\n                                                      Click Sign In to log-in to your account.\u200B\r\n                                                  </li>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(155, "\r\n                        ");
            // The third and fourth items are single static blocks. Their heading and collapse ids
            // still pair up (headingThree with collapseThree, headingFour with collapseFour) for
            // the toggle to work.
            __builder.AddMarkupContent(156, "<div class=\"accordion-item mb-3\"><h4 class=\"accordion-header fs-6\" id=\"headingThree\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseThree\" aria-expanded=\"false\" aria-controls=\"collapseThree\">\r\n                                    Why do I get an \"Email Address or Password is incorrect. Please try again.\" error?\r\n                                    <i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>\r\n                                    <i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></h4>\r\n                            <div id=\"collapseThree\" class=\"accordion-collapse collapse\" aria-labelledby=\"headingThree\" data-bs-parent=\"#accordion-SignIn\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\"><li>\r\n                                              i. The email address and password entered did not match the information we have stored in our secured database. \r\n                                                Please make sure the information you entered is correct. \r\n                                        </li>\r\n                                        <li class=\"pt-2\">\r\n                                            **Note that passwords are case-sensitive, so make sure Caps Lock is turned off.                                    \r\n                                        </li></ul></div></div></div>\r\n                        ");
            __builder.AddMarkupContent(157, "<div class=\"accordion-item mb-3\"><h4 class=\"accordion-header fs-6\" id=\"headingFour\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseFour\" aria-expanded=\"false\" aria-controls=\"collapseFour\">\r\n                                    I don't know my email address that I signed up for earlier. How can I find it?\r\n                                    <i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>\r\n                                    <i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></h4>\r\n                            <div id=\"collapseFour\" class=\"accordion-collapse collapse\" aria-labelledby=\"headingFour\" data-bs-parent=\"#accordion-SignIn\"><div class=\"accordion-body text-sm  p-2\"><ul class=\"list-unstyled\"><li>\r\n                                             i. Ha 😁 ha 😁! \r\n                                        </li></ul></div></div></div>\r\n                        ");
            __builder.OpenElement(158, "div");
            __builder.AddAttribute(159, "class", "accordion-item mb-3");
            // The heading id "headingDontKnowPass" is referenced by the panel's aria-labelledby
            // just below; renaming one requires renaming the other.
            __builder.AddMarkupContent(160, "<h4 class=\"accordion-header fs-6\" id=\"headingDontKnowPass\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseDontKnowPass\" aria-expanded=\"false\" aria-controls=\"collapseDontKnowPass\">\r\n                                  I don't know my password. Can it be reset?\r\n                                    <i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>\r\n                                    <i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></h4>\r\n                            ");
            __builder.OpenElement(161, "div");
            __builder.AddAttribute(162, "id", "collapseDontKnowPass");
            __builder.AddAttribute(163, "class", "accordion-collapse collapse");
            __builder.AddAttribute(164, "aria-labelledby", "headingDontKnowPass");
            __builder.AddAttribute(165, "data-bs-parent", "#accordion-SignIn");
            __builder.OpenElement(166, "div");
            __builder.AddAttribute(167, "class", "accordion-body text-sm  p-2");
            __builder.OpenElement(168, "ul");
            __builder.AddAttribute(169, "class", "list-unstyled");
            __builder.AddMarkupContent(170, "<li>\r\n                                            i. Don't panic! Your password can be reset. \r\n                                        </li>\r\n                                        ");
            __builder.OpenElement(171, "li");
            __builder.AddAttribute(172, "class", "pt-3");
            __builder.AddMarkupContent(173, "\r\n                                             ii. If you have lost or forgotten your password, click the  \r\n                                               ");
            __builder.OpenElement(174, "a");
            // Built from AppURL, like the other help links. If AppURL is still empty during an
            // early render, the href is the bare "forgetpassword", which resolves against the
            // document's base address.
            __builder.AddAttribute(175, "href", string.Format(AppURL + "forgetpassword"));
            __builder.AddAttribute(176, "class", "text-decoration-underline");
            __builder.AddAttribute(177, "target", "_blank");
            __builder.AddAttribute(178, "title", "Change password for JalriTor.com");
            __builder.AddContent(179, "Forgot Password");
            __builder.CloseElement();
            __builder.AddMarkupContent(180, " link on the sign in page. We’ll walk you through the steps to get a new password.\r\n                                        ");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(181, "\r\n                        \r\n                        ");
            __builder.OpenElement(182, "div");
            __builder.AddAttribute(183, "class", "accordion-item mb-3");
            // The fifth item repeats the reset link pattern with its own heading and panel ids
            // (headingFifth, collapseFifth).
            __builder.AddMarkupContent(184, "<h4 class=\"accordion-header fs-6\" id=\"headingFifth\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseFifth\" aria-expanded=\"false\" aria-controls=\"collapseFifth\">\r\n                                   How do I change my password?\r\n                                    <i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>\r\n                                    <i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></h4>\r\n                            ");
            __builder.OpenElement(185, "div");
            __builder.AddAttribute(186, "id", "collapseFifth");
            __builder.AddAttribute(187, "class", "accordion-collapse collapse");
            __builder.AddAttribute(188, "aria-labelledby", "headingFifth");
            __builder.AddAttribute(189, "data-bs-parent", "#accordion-SignIn");
            __builder.OpenElement(190, "div");
            __builder.AddAttribute(191, "class", "accordion-body text-sm  p-2");
            __builder.OpenElement(192, "ul");
            __builder.AddAttribute(193, "class", "list-unstyled");
            __builder.OpenElement(194, "li");
            __builder.AddMarkupContent(195, "\r\n                                               i. If you want to change your password, click the  \r\n                                               ");
            __builder.OpenElement(196, "a");
            // Same target as the previous item's link; both go through string.Format, so AppURL
            // must keep the no-brace rule here too.
            __builder.AddAttribute(197, "href", string.Format(AppURL + "forgetpassword"));
            __builder.AddAttribute(198, "class", "text-decoration-underline");
            __builder.AddAttribute(199, "target", "_blank");
            __builder.AddAttribute(200, "title", "Change password for JalriTor.com");
            __builder.AddContent(201, "Forgot Password");
            __builder.CloseElement();
            __builder.AddMarkupContent(202, "\r\n                                               link on the sign in page. We’ll walk you through the steps to get a new password.\r\n                                        ");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(203, "\r\n\r\n                        ");
            __builder.OpenElement(204, "div");
            __builder.AddAttribute(205, "class", "accordion-item mb-3");
            // The sixth item's panel is built element by element because one list entry holds an
            // AppURL-based link.
            __builder.AddMarkupContent(206, "<h4 class=\"accordion-header fs-6\" id=\"headingSixth\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseSixth\" aria-expanded=\"false\" aria-controls=\"collapseSixth\">\r\n                                    What do I do if my account is locked?\r\n                                    <i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>\r\n                                    <i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></h4>\r\n                            ");
            __builder.OpenElement(207, "div");
            __builder.AddAttribute(208, "id", "collapseSixth");
            __builder.AddAttribute(209, "class", "accordion-collapse collapse");
            __builder.AddAttribute(210, "aria-labelledby", "headingSixth");
            __builder.AddAttribute(211, "data-bs-parent", "#accordion-SignIn");
            __builder.OpenElement(212, "div");
            __builder.AddAttribute(213, "class", "accordion-body text-sm  p-2");
            __builder.OpenElement(214, "ul");
            __builder.AddAttribute(215, "class", "list-unstyled");
            __builder.AddMarkupContent(216, "<li>\r\n                                                i. User profile can become locked when users attempt to log in several times incorrectly.                                    \r\n                                        </li>\r\n                                        ");
            __builder.AddMarkupContent(217, "<li class=\"pt-3\">\r\n                                                ii. This also counts attempted logins from other devices such as mobile phones and tablets — make sure passwords are synchronized \r\n                                                    or devices are switched off.\r\n                                        </li>\r\n                                        ");
            __builder.OpenElement(218, "li");
            __builder.AddAttribute(219, "class", "pt-3");
            __builder.AddMarkupContent(220, "\r\n                                            iii. Click the  ");
            __builder.OpenElement(221, "a");
            // Also points at the password reset page, under a different link text.
            __builder.AddAttribute(222, "href", string.Format(AppURL + "forgetpassword"));
            __builder.AddAttribute(223, "class", "text-decoration-underline");
            __builder.AddAttribute(224, "target", "_blank");
            __builder.AddAttribute(225, "title", "Change password for JalriTor.com");
            __builder.AddContent(226, "Forgot Password");
            __builder.CloseElement();
            __builder.AddMarkupContent(227, " in the login page at the JalriTor application.\r\n                                                    We’ll guide you through the steps to get it unlocked.\r\n                                        ");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(228, "\r\n\r\n                         ");
            __builder.OpenElement(229, "div");
            __builder.AddAttribute(230, "class", "accordion-item mb-3");
            // The seventh item holds two dynamic links, to the terms page and the contact page.
            __builder.AddMarkupContent(231, "<h4 class=\"accordion-header fs-6\" id=\"headingSeventh\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapseSeventh\" aria-expanded=\"false\" aria-controls=\"collapseSeventh\">\r\n                                    What do I do if my account is blocked or disabled?\r\n                                    <i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>\r\n                                    <i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></h4>\r\n                            ");
            __builder.OpenElement(232, "div");
            __builder.AddAttribute(233, "id", "collapseSeventh");
            __builder.AddAttribute(234, "class", "accordion-collapse collapse");
            __builder.AddAttribute(235, "aria-labelledby", "headingSeventh");
            __builder.AddAttribute(236, "data-bs-parent", "#accordion-SignIn");
            __builder.OpenElement(237, "div");
            __builder.AddAttribute(238, "class", "accordion-body text-sm  p-2");
            __builder.OpenElement(239, "ul");
            __builder.AddAttribute(240, "class", "list-unstyled");
            __builder.AddMarkupContent(241, "<li>\r\n                                                        i. You won't be able to log in if your profile has been blocked. Please keep in mind that there are many reasons why an account might be disabled.\r\n                                                </li>\r\n                                                 ");
            __builder.OpenElement(242, "li");
            __builder.AddAttribute(243, "class", "pt-3");
            __builder.AddMarkupContent(244, "\r\n                                                      ii. We ban accounts if we believe your activity violates our \r\n                                                          ");
            __builder.OpenElement(245, "a");
            __builder.AddAttribute(246, "href", string.Format(AppURL + "terms-of-service"));
            __builder.AddAttribute(247, "class", "text-decoration-underline");
            __builder.AddAttribute(248, "target", "_blank");
            __builder.AddAttribute(249, "title", "Our traffic exchange Terms of Service (TOS)");
            __builder.AddContent(250, "Terms of Service");
            __builder.CloseElement();
            __builder.AddMarkupContent(251, ".    \r\n                                                ");
            __builder.CloseElement();
            __builder.AddMarkupContent(252, "\r\n                                                 ");
            __builder.OpenElement(253, "li");
            __builder.AddAttribute(254, "class", "pt-3");
            __builder.AddMarkupContent(255, "\r\n                                                     iii. Please keep in mind, we might not issue a warning before banning your account.\r\n                                                            If you think your account was banned by mistake, please\r\n                                                            ");
            __builder.OpenElement(256, "a");
            // The contact link's text is emitted as markup content rather than plain text.
            __builder.AddAttribute(257, "href", string.Format(AppURL + "contactus"));
            __builder.AddAttribute(258, "class", "text-decoration-underline");
            __builder.AddAttribute(259, "target", "_blank");
            __builder.AddAttribute(260, "title", "Our 24 hours a day help desk team");
            __builder.AddMarkupContent(261, "\r\n                                                            contact us");
            __builder.CloseElement();
            __builder.AddMarkupContent(262, ", and we'll look into your case.\r\n                                                ");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(263, "\r\n\r\n                        ");
            __builder.OpenElement(264, "div");
            __builder.AddAttribute(265, "class", "accordion-item mb-3");
            // The last item uses numeric ids (heading8, collapse8), which its button and panel
            // attributes must match.
            __builder.AddMarkupContent(266, "<h4 class=\"accordion-header fs-6\" id=\"heading8\"><button class=\"accordion-button border-bottom font-weight-bold text-start ps-0\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#collapse8\" aria-expanded=\"false\" aria-controls=\"collapse8\">\r\n                                    I can't find a solution here!\r\n                                    <i class=\"collapse-close fa fa-plus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i>\r\n                                    <i class=\"collapse-open fa fa-minus text-xs pt-1 position-absolute end-0 me-3\" aria-hidden=\"true\"></i></button></h4>\r\n                            ");
            __builder.OpenElement(267, "div");
            __builder.AddAttribute(268, "id", "collapse8");
            __builder.AddAttribute(269, "class", "accordion-collapse collapse");
            __builder.AddAttribute(270, "aria-labelledby", "heading8");
            __builder.AddAttribute(271, "data-bs-parent", "#accordion-SignIn");
            __builder.OpenElement(272, "div");
            __builder.AddAttribute(273, "class", "accordion-body text-sm  p-2");
            __builder.OpenElement(274, "ul");
            __builder.AddAttribute(275, "class", "list-unstyled");
            __builder.AddMarkupContent(276, "<li>\r\n                                            i. We have set up a support team that is available 24/7 to welcome your questions about free website traffic and JalriTor.com.                               \r\n                                        </li>\r\n                                        ");
            __builder.OpenElement(277, "li");
            __builder.AddAttribute(278, "class", "pt-3");
            __builder.AddMarkupContent(279, "\r\n                                             ii. Get help now from our dedicated\r\n                                                ");
            __builder.OpenElement(280, "a");
            // Points at the same contact page as the seventh item.
            __builder.AddAttribute(281, "href", string.Format(AppURL + "contactus"));
            __builder.AddAttribute(282, "class", "text-decoration-underline");
            __builder.AddAttribute(283, "target", "_blank");
            __builder.AddAttribute(284, "title", "JalriTor.com's 24 hours a day support team");
            __builder.AddContent(285, "support team");
            __builder.CloseElement();
            __builder.AddMarkupContent(286, ".\r\n                                        ");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // The remaining Close calls unwind the accordion, its column and row, then the
            // container, page header and section opened at the top. Their count must equal the
            // still-open elements, or the builder fails.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }

        /// <summary>
        /// Holds the JSON-LD script fragment. It is set once in OnInitializedAsync and reused
        /// unchanged by every render.
        /// </summary>
        protected RenderFragment WebPageJSONLD { get; set; }

        /// <summary>
        /// Runs once per component instance, and Blazor renders again after the returned task
        /// completes. The fragment is built before any await, so it exists on the first render. The
        /// path check and the breakpoint request come next, then configuration and SEO values, then
        /// the token check and the page script.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            WebPageJsonldRM WebPage = new WebPageJsonldRM();
            WebPage.Name = "Sign in auto surf service";
            WebPage.Description = "Give A Boost To Your Online Marketing Results - Sign In Your Auto Surf Account Today";
            // Publisher is dereferenced without a check, so WebPageJsonldRM must create it in
            // construction, or this line throws NullReferenceException.
            WebPage.Publisher.Name = "JalriTor.com - Drive Traffic to Your Website, Blogs, And Videos";

            // Serialized once with default options; property names and which members appear come
            // from the WebPageJsonldRM type itself.
            var JSONLDWebPageJson = System.Text.Json.JsonSerializer.Serialize(WebPage);
            // The closure captures the finished JSON string, so later changes to WebPage do not
            // reach the rendered script.
            WebPageJSONLD = new RenderFragment(builder =>
            {
                // The script element is typed application/ld+json, so browsers treat its text as
                // data rather than code.
                builder.OpenElement(1, "script");
                builder.AddAttribute(1, "type", "application/ld+json");
                builder.AddContent(1, JSONLDWebPageJson);
                builder.CloseElement();
            });

            // The page stays only when the URI, before any fragment, ends with "/signin" or has
            // any query string.
            // EndsWith is ordinal and case-sensitive, while route matching for "/signin" is not.
            // So "/SignIn" and "/signin/" both go to pagenotfound, but "/SignIn?x=1" stays.
            if ((!_navManager.Uri.Split('#')[0].EndsWith("/signin") && !_navManager.Uri.Contains("?")))
            {
                // NavigateTo adds a history entry and does not leave this method. Unless the call
                // throws, the rest of initialization still runs, including both script calls
                // below.
                _navManager.NavigateTo("pagenotfound", false, false);
            }

            // This is the first await in the method. If the call has not finished when it returns,
            // Blazor renders the page before the lines below run. That render sees
            // _FormControlsSize empty, so the mobile ad branch is used. AppURL is also empty, so
            // links come out bare, such as "signup", and resolve against the base href.
            // SignInSeoModel has no title or tags yet either. Anything added to the markup that
            // depends on these values must cope with that early render.
            // A null from script is stored as is. Every comparison at the render branch then
            // fails, and the mobile ad is used.
            _FormControlsSize = await _jsRuntime.InvokeAsync<string>("sharedController.getResponsiveBreakpoint");

            // Runs only after the breakpoint call completes. If the script function is missing or
            // fails, the JSException ends the method at that await and nothing from here on runs.
            AppURL = _config["AppUrl"];

            // The SEO values are set on the shared instance already passed to HtmlHead. They
            // appear on the render that follows, with no new object being created.
            SignInSeoModel.Title = "Sign In to Free Website Traffic Exchange — JalriTor.com";
            SignInSeoModel.Description = "Login to JalriTor.com, Next generation free traffic exchange service to boost up your earning and traffic to your blog, website and videos.";
            // Joined without a separator, like the page links, so a missing AppUrl key gives null
            // + "signin", which is "signin".
            SignInSeoModel.CanonicalURL = AppURL + "signin";
            SignInSeoModel.SiteName = "Biggest Source For Website Referral Traffic - JalriTor.com";
            SignInSeoModel.OgType = "website";
            // Same MediaStorageUrl convention as the page image: the key has no trailing slash and
            // the path starts with "/".
            SignInSeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/JalriTor_SignIn_Banner.jpg";
            SignInSeoModel.OgImageType = "image/jpeg";
            SignInSeoModel.OgImageHeight = "1200";
            SignInSeoModel.OgImageWidth = "1200";
            SignInSeoModel.OgImageURLAlt = "Sign In to JalriTor.com - the best traffic exchange network.";

            // Tags and SeeAlso are added to, never replaced, so SeoModel must create both
            // collections in construction.
            SignInSeoModel.Tags.Add("signin");
            SignInSeoModel.Tags.Add("login");

            // The first entry is AppURL itself; if the key is missing, that entry is null.
            SignInSeoModel.SeeAlso.Add(AppURL);
            SignInSeoModel.SeeAlso.Add(AppURL + "sitemap");
            SignInSeoModel.SeeAlso.Add(AppURL + "signup");
            SignInSeoModel.SeeAlso.Add(AppURL + "contactus");


            // Any non-empty token counts as signed in; null or "" keeps the user on the page. The
            // check runs after the SEO setup, so metadata is filled even when a redirect follows.
            if (!string.IsNullOrEmpty(await _authStateProvider.GetTokenAsync()))
            {
                // Relative "dashboard" resolves against the base address. As with the not-found
                // redirect, execution continues to the script call below.
                _navManager.NavigateTo("dashboard", false, false);
            }

            // Called on every path through the method, including after either redirect has
            // started. It runs from initialization rather than after render, so any DOM it touches
            // exists only if an earlier await let a render happen first.
            await _jsRuntime.InvokeVoidAsync("authController.signInPageLoadSetup");

        }

        /// <summary>
        /// Injected properties are filled after construction and before initialization, so they are
        /// usable in OnInitializedAsync and BuildRenderTree but not in a constructor. default! only
        /// silences the nullable warning.
        /// </summary>
        [Inject]
        private BlazorWebApp.Core.TokenAuthStateProvider _authStateProvider { get; set; } = default!;

        /// <summary>
        /// Supplies the current absolute Uri for the path check and performs both redirects.
        /// </summary>
        [Inject]
        private NavigationManager _navManager { get; set; } = default!;

        /// <summary>
        /// The config indexer returns null for a missing key rather than throwing; the string joins
        /// above depend on that.
        /// </summary>
        [Inject]
        private Microsoft.Extensions.Configuration.IConfiguration _config { get; set; } = default!;

        /// <summary>
        /// Used for two calls: one returns the breakpoint name, and one runs the page setup script
        /// without a result.
        /// </summary>
        [Inject]
        private Microsoft.JSInterop.IJSRuntime _jsRuntime { get; set; } = default!;

        /// <summary>
        /// Created at construction so HtmlHead gets a non-null model even on a render before its
        /// fields are filled.
        /// </summary>
        public SeoModel SignInSeoModel = new SeoModel();
        /// <summary>
        /// Starts as String.Empty so the string.Format calls in BuildRenderTree get a non-null
        /// format before configuration is read. It becomes null if the AppUrl key is missing.
        /// </summary>
        public string AppURL = String.Empty;

        /// <summary>
        /// Empty until the breakpoint call returns; any value other than the four listed in
        /// BuildRenderTree selects the second floating component.
        /// </summary>
        protected string _FormControlsSize = String.Empty;


    }
}
