/*
 * Renders a page for reporting a link that arrives in the route as Base64 together with an
 * exchange type and GUID. On initialization it rejoins the link segments, decodes them for the
 * heading, fills the SEO data passed to HtmlHead, and makes a JS call and an authenticated GET.
 * The select and textarea write into LinkCatagory and Description, which SubmitReportLink later
 * reads. Submitting checks those two fields, builds LogIllegalLinkRM from them and the route
 * values, posts it as JSON, and turns the response status into a popup or a navigation.
 */
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.WebApp.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalreRio.JalriTor.WebApp.Client.Pages.DesktopClient
{
    /// <summary>
    /// Extra path segments bind to LinkSegment2 through LinkSegment4. A Base64 value containing
    /// '/' is split across segments, which are joined again before decoding.
    /// </summary>
    [Route("/reportTraficExLink/{ExchangeType}/{ExchangeGUID}/{Link}")]
    [Route("/reportTraficExLink/{ExchangeType}/{ExchangeGUID}/{Link}/{LinkSegment2}")]
    [Route("/reportTraficExLink/{ExchangeType}/{ExchangeGUID}/{Link}/{LinkSegment2}/{LinkSegment3}")]
    [Route("/reportTraficExLink/{ExchangeType}/{ExchangeGUID}/{Link}/{LinkSegment2}/{LinkSegment3}/{LinkSegment4}")]
    public class ReportTraficExLink : ComponentBase
    {
        [Inject] NavigationManager _navManager { get; set; }
        /// <summary>
        /// Used for both the authenticated GET during initialization and the authenticated POST on
        /// submit, each addressed by "TraficEx" plus an action name.
        /// </summary>
        [Inject] private TraficEx_API_Client _traficEx_API_Client { get; set; }
        [Inject] private IConfiguration _config { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }

        [Parameter, EditorRequired]
        public string ExchangeType { get; set; }
        [Parameter, EditorRequired]
        public string ExchangeGUID { get; set; }
        [Parameter, EditorRequired]
        public string Link { get; set; }
        [Parameter]
        public string LinkSegment2 { get; set; }
        [Parameter]
        public string LinkSegment3 { get; set; }
        [Parameter]
        public string LinkSegment4 { get; set; }

        /// <summary>
        /// Shown as the h2 text under the main heading; stays null when the route link cannot be
        /// decoded.
        /// </summary>
        public string LinkDecode { get; set; }
        /// <summary>
        /// Starts null. InputSelect raises ValueChanged only when the selection changes, so a user
        /// who never touches the select leaves it null and fails the first check on submit.
        /// </summary>
        public string LinkCatagory { get; set; }
        /// <summary>
        /// Only a lower bound of 10 characters is checked on submit; the 500 limit comes from the
        /// textarea's maxlength attribute and is enforced only in the browser.
        /// </summary>
        public string Description { get; set; }
        public string ExchangeType1 { get; set; }
        public string ExchangeGUID1 { get; set; }
        public string Link1 { get; set; }
        protected CalreRio.JalriTor.ResourceModel.LogIllegalResourseModel LogIllegalRM = new CalreRio.JalriTor.ResourceModel.LogIllegalResourseModel();
        /// <summary>
        /// The instance that is actually serialized and posted; its Data, SomeId and IllegalIType
        /// are overwritten on every submit attempt that passes validation.
        /// </summary>
        protected CalreRio.JalriTor.ResourceModel.LogIllegalResourseModel LogIllegalLinkRM = new CalreRio.JalriTor.ResourceModel.LogIllegalResourseModel();

        /// <summary>
        /// Passed by reference to HtmlHead on every render, so values assigned in
        /// OnInitializedAsync reach the head on the next render.
        /// </summary>
        public SeoModel _SeoModel = new SeoModel();
        public string AppURL = string.Empty;

        /// <summary>
        /// Sequence numbers are fixed literals so the renderer's diff can match frames across
        /// renders; a new frame needs its own unused number rather than a renumbering of the
        /// others.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HtmlHead>(0);
            builder.AddAttribute(1, "SeoModelData", _SeoModel);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\r\n\r\n");

            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "pt-6 pt-lg-7");
            builder.OpenElement(5, "section");
            builder.AddAttribute(6, "class", "page-header");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "container");

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "row text-center pt-4");
            builder.AddMarkupContent(11, "<h1 class=\"font-weight-bolder display-6 pb-3 pe-0 ps-0 text-primary text-gradient\">\"Do you want to report a link?\"</h1>\r\n");
            builder.OpenElement(12, "h2");
            builder.AddAttribute(13, "class", "p lead mb-3 mb-md-1 pe-0 ps-0 text-dark text-gradient text-decoration-underline");
            // AddContent HTML-encodes the string, so a decoded link containing markup is shown as
            // text.
            builder.AddContent(14, LinkDecode);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(15, "\r\n\r\n");

            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "col-12 col-lg-8 m-auto mb-5 ");
            builder.OpenComponent<EditForm>(18);
            // The inputs bind to the component's own LinkCatagory and Description, not to this
            // model. The request body is built from LogIllegalLinkRM instead.
            builder.AddAttribute(19, "Model", (object)LogIllegalRM);
            // OnSubmit, not OnValidSubmit, is wired here and no validator is attached, so the
            // checks at the top of SubmitReportLink are the only validation that runs.
            builder.AddAttribute(20, "OnSubmit", EventCallback.Factory.Create<EditContext>(this, SubmitReportLink));
            builder.AddAttribute(21, "style", "height: 406px;");
            builder.AddAttribute(22, "class", "");
            builder.AddAttribute(23, "ChildContent", (RenderFragment<EditContext>)(context => form =>
            {
                form.OpenElement(24, "div");
                form.AddAttribute(25, "class", "card m-3 p-3 border-radius-xl bg-white js-active");
                form.AddAttribute(26, "data-animation", "FadeIn");
                form.AddMarkupContent(27, "<h5 class=\"font-weight-bolder\">Link Information</h5>\r\n");

                form.OpenElement(28, "div");
                form.AddAttribute(29, "class", "row mt-3");
                form.OpenElement(30, "div");
                form.AddAttribute(31, "class", "col-12 col-sm-12");
                form.AddMarkupContent(32, "<label>Link Category*</label>\r\n");
                form.OpenComponent<InputSelect<string>>(33);
                form.AddAttribute(34, "class", "form-select");
                form.AddAttribute(35, "aria-label", "");
                form.AddAttribute(36, "id", "sltLinkCategory");
                // Value, ValueChanged and ValueExpression together form the two-way binding;
                // InputBase throws if ValueExpression is missing, because it builds the field
                // identifier from it.
                form.AddAttribute(37, "Value", LinkCatagory);
                form.AddAttribute(38, "ValueChanged", EventCallback.Factory.Create<string>(this, value => LinkCatagory = value));
                form.AddAttribute(39, "ValueExpression", (Expression<Func<string>>)(() => LinkCatagory));
                form.AddAttribute(40, "ChildContent", (RenderFragment)(options =>
                {
                    // This option has no value attribute, so the browser posts its text as the
                    // value. The check in SubmitReportLink compares against this exact text, so
                    // change both together.
                    options.AddMarkupContent(41, "<option selected>Please select link category</option>\r\n");
                    options.AddMarkupContent(42, "<option value=\"Adult Content\">Adult Content</option>\r\n");
                    options.AddMarkupContent(43, "<option value=\"Browser Mining\">Browser Mining</option>\r\n");
                    options.AddMarkupContent(44, "<option value=\"Hacking Scripts\">Hacking Scripts</option>\r\n");
                    options.AddMarkupContent(45, "<option value=\"Unlawful Content\">Unlawful Content</option>\r\n");
                    options.AddMarkupContent(46, "<option value=\"Illegal Content\">Illegal Content</option>\r\n");
                    options.AddMarkupContent(47, "<option value=\"Terrorist Content\">Terrorist Content</option>\r\n");
                    options.AddMarkupContent(48, "<option value=\"Unacceptable Content\">Unacceptable Content</option>");
                }));
                form.CloseComponent();
                form.CloseElement();
                form.CloseElement();
                form.AddMarkupContent(49, "\r\n");

                form.OpenElement(50, "div");
                form.AddAttribute(51, "class", "row");
                form.OpenElement(52, "div");
                form.AddAttribute(53, "class", "col-12 col-sm-12 pt-3");
                form.AddMarkupContent(54, "<label>Description*</label>\r\n");
                form.OpenComponent<InputTextArea>(55);
                form.AddAttribute(56, "class", "form-control");
                form.AddAttribute(57, "id", "issueDescription");
                form.AddAttribute(58, "rows", "4");
                form.AddAttribute(59, "maxlength", "500");
                form.AddAttribute(60, "placeholder", "Please provide at least 10 characters");
                form.AddAttribute(61, "Value", Description);
                form.AddAttribute(62, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Description = value));
                form.AddAttribute(63, "ValueExpression", (Expression<Func<string>>)(() => Description));
                form.CloseComponent();
                form.CloseElement();
                form.CloseElement();
                form.AddMarkupContent(64, "\r\n");

                form.AddMarkupContent(65, "<p class=\"pe-0 ps-0 pt-2 text-info\">We don't need the URL, because we already have those details.</p>\r\n");
                // The submit button triggers the EditForm's OnSubmit, which runs SubmitReportLink.
                form.AddMarkupContent(66, "<div class=\"button-row d-flex mt-4\"><button class=\"btn bg-gradient-dark ms-auto mb-0 js-btn-next\" type=\"submit\" title=\"Next\">\r\n    Submit Report\r\n</button></div>");
                form.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            try
            {
                // Link and the segments after it must be standard Base64, for example "aGk="
                // decodes to "hi". Invalid input throws FormatException, which is caught and leaves
                // LinkDecode null, so the heading renders empty.
                var base64EncodedBytes = Convert.FromBase64String(string.Join("/", new[] { Link, LinkSegment2, LinkSegment3, LinkSegment4 }.Where(part => part != null)));
                // UTF8.GetString replaces invalid byte sequences instead of throwing, so any valid
                // Base64 yields some text.
                LinkDecode = Encoding.UTF8.GetString(base64EncodedBytes);
            }
            catch
            { }

            ExchangeType1 = ExchangeType;
            ExchangeGUID1 = ExchangeGUID;
            Link1 = Link;
            // The configuration indexer yields null when the "AppUrl" key is absent.
            AppURL = _config["AppUrl"];
           

            _SeoModel.Title = "Report link in Exchange Service - JalriTor.com";
            _SeoModel.Description = "Do you want to report this link? - JalriTor.com";
            // The canonical URL is the full current URI, including the encoded link segments.
            _SeoModel.CanonicalURL = _navManager.Uri;
            _SeoModel.SiteName = "JalriTor.com, web traffic exchange that offers all premium features for free!!";
            _SeoModel.OgType = "website";
            // If "MediaStorageUrl" is missing, null concatenates as empty, giving the relative
            // path "/img/TitleImages/ReportTraficExLink.jpg".
            _SeoModel.OgImageURL = _config["MediaStorageUrl"] + "/img/TitleImages/ReportTraficExLink.jpg";
            _SeoModel.OgImageType = "image/jpeg";
            _SeoModel.OgImageHeight = "1200";
            _SeoModel.OgImageWidth = "1200";
            _SeoModel.OgImageURLAlt = "Report link page banner for JalriTor.com";
            // Exceptions from this call are not caught, so a failure here skips the GET and the
            // AllowRobots assignment below.
            await _jsRuntime.InvokeVoidAsync("sharedController.prerenderReadyFalse");

            var response = await _traficEx_API_Client.GetRequestWithAuthAsync("TraficEx", "Summa", "");

            // This is assigned after the awaits, so a render that happens while an earlier await
            // is pending still carries the default value; it reaches HtmlHead in the render that
            // follows completion.
            _SeoModel.AllowRobots = false;
        }

        /// <summary>
        /// Validation, then building the model, then one POST whose status selects the outcome.
        /// Each failed check shows a warning popup and returns before any request is sent.
        /// </summary>
        protected async Task SubmitReportLink()
        {
            // Also rejects the placeholder text posted by the valueless first option.
            if (string.IsNullOrEmpty(LinkCatagory) || LinkCatagory == "Please select link category")
            {
                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", "warning", "Invalid data", "Please provide valid Link Catagory");
                return;
            }

            // Length counts every character, including spaces: "too short" (9 characters) is
            // rejected, while "0123456789" (10) passes.
            if (string.IsNullOrEmpty(Description) || Description.Length < 10)
            {
                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", "warning", "Invalid data", "Please provide valid Description(at least 10 characters)");
                return;
            }


            // For example, category "Adult Content" and description "spam popups here" give "Adult
            // Content | spam popups here".
            LogIllegalLinkRM.Data = LinkCatagory + " | " + Description;
            LogIllegalLinkRM.SomeId = ExchangeGUID;
            // For example, ExchangeType "web" gives "Illegal Link - web".
            LogIllegalLinkRM.IllegalIType = "Illegal Link - " + ExchangeType;

            // Default JsonSerializer options are used, so the JSON property names match the C#
            // property names exactly.
            var jsonRM = new StringContent(JsonSerializer.Serialize(LogIllegalLinkRM), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await _traficEx_API_Client.PostRequestWithAuthAsync("TraficEx", "LogIllegalLink", jsonRM, "");

            // BadRequest is checked first. For this status and for success, the body is read as a
            // ReturnStatusResourseModel and its Status, Title and Message fill the popup.
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                var getResult = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<ReturnStatusResourseModel>(getResult);

                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", result.Status, result.Title, result.Message);
            }
            else if (response.IsSuccessStatusCode)
            {
                var getResult = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<ReturnStatusResourseModel>(getResult);

                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", result.Status, result.Title, result.Message);
                // Runs after the popup call has completed; an empty relative URI resolves to the
                // app's base URI, without a forced reload and without replacing the history entry.
                _navManager.NavigateTo("", false, false);
            }
            else if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                _navManager.NavigateTo("/accessdenied", false, false);
            }
            else if (!response.IsSuccessStatusCode)
            {
                // Since success is already handled above, this catches every remaining status, for
                // example 404 or 500.
                _navManager.NavigateTo("/erroroccurred", false, false);
            }
        }
    }
}
