/*
 * Renders the change-password page for the forgotten-password flow and posts the new password to
 * the UserAuth API. OnInitializedAsync runs first. It fills the form model's Code and the
 * read-only email box from the injected ReturnStatusResourseModel, whose Message holds a popup
 * text and an email address separated by '|'. BuildRenderTree binds an EditForm to
 * ChangePasswordRM, and a valid submit calls SubmitChangePassword. That method sends the model as
 * JSON and acts on the HTTP status: it goes to an invalid-verification page, goes to a
 * code-expired page after copying the error into the injected model, or hands the result to a
 * JavaScript success handler.
 */
#nullable disable
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using BlazorWebApp.Core;
using Blazored.FluentValidation;
using System;
using System.Net;
using System.Text;
using System.Net.Http;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Text.Json;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Forms;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth.ForgetPassword
{
    /// <summary>
    /// Reachable only at /changepassword with no route parameters; the verification code arrives
    /// through the injected ReturnStatusRM rather than through the URL.
    /// </summary>
    [Route("/changepassword")]
    public class ChangePassword : ComponentBase
    {
        /// <summary>
        /// Read from the AppUrl setting; the sign-in link appends "signin" directly, so the setting
        /// needs its own trailing separator to form a correct path.
        /// </summary>
        public string AppURL = string.Empty;
        /// <summary>
        /// Text before the first '|' in the incoming message, shown in the popup on load.
        /// </summary>
        public string APIMessage = string.Empty;
        /// <summary>
        /// Text after the first '|' in the incoming message; it is bound to a disabled input, so it
        /// is shown but not edited, and it is not part of the posted model.
        /// </summary>
        public string EmailAddress = string.Empty;
        /// <summary>
        /// Bound to the EditForm and serialized as the request body; Code comes from
        /// ReturnStatusRM, while Password and ConfirmPassword come from the two password inputs.
        /// </summary>
        protected ChangePasswordResourseModel ChangePasswordRM = new ChangePasswordResourseModel();
        protected string ChangePasswordCode = string.Empty;

        /// <summary>
        /// Builds the markup by hand; the integer in each call is a sequence number the renderer
        /// uses to match frames between renders, so each call site keeps its own constant number
        /// and numbers must rise in source order when markup is edited.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, "Change Password")));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n\r\n");
            builder.OpenComponent<HeadContent>(4);
            // Marks the page noindex so search engines do not list it.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(headBuilder => headBuilder.AddMarkupContent(6, "<meta name=\"robots\" content=\"noindex\">")));
            builder.CloseComponent();
            builder.AddMarkupContent(7, "\r\n\r\n");
            builder.OpenElement(8, "section");
            builder.AddAttribute(9, "class", "pt-0");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "page-header min-vh-100");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "container");
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "row");
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "col-lg-6 my-auto order-2 order-md-2 order-lg-1 pt-0 pt-lg-0");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "card card-plain");
            builder.AddMarkupContent(20, "<div class=\"card-header pe-0 ps-0 pb-0 text-left\"><h4 class=\"font-weight-bolder\">Change password</h4> <p class=\"mb-0\">Feel free to change your password, if required.</p></div>\r\n                        ");
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "card-body p-0 pt-3 pb-3");
            builder.OpenComponent<EditForm>(23);
            builder.AddAttribute(24, "Model", ChangePasswordRM);
            // Fires only after every validator on the form passes, so SubmitChangePassword never
            // runs on input that FluentValidationValidator rejects.
            builder.AddAttribute(25, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SubmitChangePassword));
            builder.AddAttribute(26, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                // Connects the model's FluentValidation rules to the EditContext; the
                // ValidationMessage components below show its per-field errors.
                formBuilder.OpenComponent<FluentValidationValidator>(27);
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(28, "\r\n\r\n                                ");
                formBuilder.AddMarkupContent(29, "<label>Your Email Address</label>\r\n                                ");

                formBuilder.OpenElement(30, "div");
                formBuilder.AddAttribute(31, "class", "mb-3");
                formBuilder.OpenComponent<InputText>(32);
                formBuilder.AddAttribute(33, "id", "txtEmailAddress");
                // Rendered disabled, so the address is display-only and the user cannot change
                // what was taken from the incoming message.
                formBuilder.AddAttribute(34, "disabled", "true");
                formBuilder.AddAttribute(35, "type", "email");
                formBuilder.AddAttribute(36, "class", "form-control");
                formBuilder.AddAttribute(37, "placeholder", "Email");
                formBuilder.AddAttribute(38, "aria-label", "Email");
                formBuilder.AddAttribute(39, "autocomplete", "email");
                formBuilder.AddAttribute(40, "Value", EmailAddress);
                formBuilder.AddAttribute(41, "ValueChanged", EventCallback.Factory.Create<string>(this, value => EmailAddress = value));
                // ValueExpression tells InputText which field it edits, so validation state and
                // messages attach to the right property.
                formBuilder.AddAttribute(42, "ValueExpression", (Expression<Func<string>>)(() => EmailAddress));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(43, "\r\n\r\n                                ");
                formBuilder.AddMarkupContent(44, "<label>New Password</label>\r\n                                ");

                formBuilder.OpenElement(45, "div");
                formBuilder.AddAttribute(46, "class", "mb-3");
                formBuilder.OpenComponent<InputText>(47);
                formBuilder.AddAttribute(48, "id", "txtNewPassword");
                formBuilder.AddAttribute(49, "type", "password");
                formBuilder.AddAttribute(50, "class", "form-control");
                formBuilder.AddAttribute(51, "placeholder", "Password");
                formBuilder.AddAttribute(52, "aria-label", "Password");
                formBuilder.AddAttribute(53, "autocomplete", "new-password");
                // passwordrules is only a hint to browser password generators and validates
                // nothing; acceptance is decided by the form validator and the API response.
                formBuilder.AddAttribute(54, "passwordrules", "required: upper; required: lower; required: digit;\r\n                                            minlength: 25; allowed: [-().&?#/+]; max-consecutive: 2");
                formBuilder.AddAttribute(55, "Value", ChangePasswordRM.Password);
                formBuilder.AddAttribute(56, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ChangePasswordRM.Password = value));
                formBuilder.AddAttribute(57, "ValueExpression", (Expression<Func<string>>)(() => ChangePasswordRM.Password));
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(58, "\r\n                                    ");
                formBuilder.OpenComponent<ValidationMessage<string>>(59);
                // Shows the validator's errors for Password only.
                formBuilder.AddAttribute(60, "For", (Expression<Func<string>>)(() => ChangePasswordRM.Password));
                formBuilder.AddAttribute(61, "id", "valPassword");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(62, "\r\n\r\n                                ");
                formBuilder.AddMarkupContent(63, "<label>Confirm Password</label>\r\n                                ");

                formBuilder.OpenElement(64, "div");
                formBuilder.AddAttribute(65, "class", "mb-3");
                formBuilder.OpenComponent<InputText>(66);
                formBuilder.AddAttribute(67, "id", "txtConfirmPassword");
                formBuilder.AddAttribute(68, "type", "password");
                formBuilder.AddAttribute(69, "class", "form-control");
                formBuilder.AddAttribute(70, "placeholder", "Password");
                formBuilder.AddAttribute(71, "aria-label", "Password");
                formBuilder.AddAttribute(72, "Value", ChangePasswordRM.ConfirmPassword);
                formBuilder.AddAttribute(73, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ChangePasswordRM.ConfirmPassword = value));
                formBuilder.AddAttribute(74, "ValueExpression", (Expression<Func<string>>)(() => ChangePasswordRM.ConfirmPassword));
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(75, "\r\n                                    ");
                formBuilder.OpenComponent<ValidationMessage<string>>(76);
                // Shows the validator's errors for ConfirmPassword, such as a mismatch if the
                // validator defines one.
                formBuilder.AddAttribute(77, "For", (Expression<Func<string>>)(() => ChangePasswordRM.ConfirmPassword));
                formBuilder.AddAttribute(78, "id", "valChangePassword");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(79, "\r\n\r\n                                ");
                // A plain submit button, so clicking it runs EditForm validation and then
                // OnValidSubmit; SubmitChangePassword toggles it through its id.
                formBuilder.AddMarkupContent(80, "<div class=\"text-center\"><button type=\"submit\" id=\"btnChangePassword\" class=\"btn btn-lg bg-gradient-primary w-100 mt-4 mb-0\">Save</button></div>");
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(81, "\r\n                        ");
            builder.OpenElement(82, "div");
            builder.AddAttribute(83, "class", "card-footer text-center pt-0 px-lg-2 px-1");
            builder.OpenElement(84, "p");
            builder.AddAttribute(85, "class", "mb-4 text-sm mx-auto");
            builder.AddMarkupContent(86, "\r\n                                Are you a registered user?\r\n                                ");
            builder.OpenElement(87, "a");
            builder.AddAttribute(88, "href", AppURL + "signin");
            builder.AddAttribute(89, "class", "text-primary text-gradient font-weight-bold");
            builder.AddContent(90, "Login");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(91, "\r\n                ");
            builder.OpenElement(92, "div");
            builder.AddAttribute(93, "class", "col-lg-6 my-auto position-relative order-1 order-md-1 order-lg-2");
            builder.OpenElement(94, "img");
            builder.AddAttribute(95, "class", "w-100 position-relative");
            builder.AddAttribute(96, "loading", "eager");
            // Image source is the MediaStorageUrl setting followed by a fixed relative path.
            builder.AddAttribute(97, "src", _config["MediaStorageUrl"] + "/img/Application/ChangePassword.svg");
            builder.AddAttribute(98, "alt", "Change Password!");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(99, "\r\n\r\n            ");
            builder.AddMarkupContent(100, "<div class=\"row text-center pt-6\"><h5 class=\"font-weight-bolder pb-3 pe-0 ps-0\">“Forget your password or Account got locked ?”</h5>\r\n                <p class=\"mb-3 mb-md-1 pe-0 ps-0\">Please check your mailbox(including spam folder), and click on the link to verify yourself, with in 4 hours.</p>\r\n                <p class=\"mb-3 mb-md-1 pe-0 ps-0\">Enter your registered email with Jalritor, we'll send you a password recovery link.</p></div>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs before the user can submit, so Code and EmailAddress are set first.
        /// ReturnStatusRM.Message must contain a '|'. For "Verified|user-email", Messages[0] is
        /// "Verified" and Messages[1] is "user-email". Without a '|', the split yields one element
        /// and reading Messages[1] throws IndexOutOfRangeException.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            AppURL = _config["AppUrl"];
            // The code is posted with the new password in the request body.
            ChangePasswordRM.Code = ReturnStatusRM.Code;
            var Messages = ReturnStatusRM.Message.Split("|");
            APIMessage = Messages[0];
            EmailAddress = Messages[1];
            // Shows the incoming Status and Title with only the message part, leaving out the
            // email.
            await _jsRuntime.InvokeVoidAsync(
                 "sharedController.showSweetAlertPopup",
                 ReturnStatusRM.Status,
                 ReturnStatusRM.Title,
                 APIMessage);
        }
        /// <summary>
        /// Sends the validated form to the API and routes on the response status; it reads and
        /// writes only the injected ReturnStatusRM and the form model.
        /// </summary>
        protected async Task SubmitChangePassword()
        {
            // Disabled during the request so the form cannot be resubmitted, then re-enabled as
            // soon as a response arrives, before the status is examined.
            await _jsRuntime.InvokeVoidAsync("sharedController.disableByID", "btnChangePassword");
            // Serializes the whole model, including Code, with default System.Text.Json settings,
            // so property names are sent as declared.
            HttpContent changePassword_content = new StringContent(JsonSerializer.Serialize(ChangePasswordRM), Encoding.UTF8, "application/json");
            // nameof(ChangePassword) evaluates to the class name "ChangePassword", which is passed
            // as the API action name.
            var response = await _userAuth_CoreAPI_Client.PostRequestAsync("UserAuth", nameof(ChangePassword), changePassword_content);
            await _jsRuntime.InvokeVoidAsync("sharedController.enableByID", "btnChangePassword");
            // Statuses are tested in order; a status that is not 401, 400 or 2xx, such as 500,
            // matches no branch and produces no navigation or message.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                _navManager.NavigateTo("/invalidverification");
            }
            else if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                // The error body is copied field by field into the injected model before
                // navigating, so the code-expired page can read it from the same injected
                // instance.
                var jsonRes = await response.Content.ReadAsStringAsync();
                var returnStatusRM = JsonSerializer.Deserialize<ReturnStatusResourseModel>(jsonRes);
                ReturnStatusRM.Status = returnStatusRM.Status;
                ReturnStatusRM.Title = returnStatusRM.Title;
                ReturnStatusRM.Message = returnStatusRM.Message;
                ReturnStatusRM.Code = returnStatusRM.Code;
                _navManager.NavigateTo("/forgetpasswordcodeexpired");
            }
            else if (response.IsSuccessStatusCode)
            {
                // On success the response body goes to a JavaScript handler, which controls what
                // the user sees next.
                var jsonRes = await response.Content.ReadAsStringAsync();
                var returnStatusRM = JsonSerializer.Deserialize<ReturnStatusResourseModel>(jsonRes);
                await _jsRuntime.InvokeVoidAsync(
                    "authController.onChangePasswordSuccess",
                    returnStatusRM.Status,
                    returnStatusRM.Title,
                    returnStatusRM.Message);
            }
        }

        /// <summary>
        /// Status carrier, read on load to seed the form and message, and overwritten on a 400
        /// before navigating away.
        /// </summary>
        [Inject]
        private ReturnStatusResourseModel ReturnStatusRM { get; set; } = null!;

        [Inject]
        private NavigationManager _navManager { get; set; } = null!;
        /// <summary>
        /// Its PostRequestAsync takes a controller name, an action name and a body, and returns a
        /// response whose status and content are read here.
        /// </summary>
        [Inject]
        UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }

        [Inject]
        private IConfiguration _config { get; set; }
        /// <summary>
        /// Calls into the sharedController and authController script objects for the popup, the
        /// button toggling and the success handler.
        /// </summary>
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
    }
}
