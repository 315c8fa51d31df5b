/*
 * Confirms a forget-password verification link with the backend as soon as the page initialises,
 * then routes the user by the HTTP status returned. The VerificationId from the route is sent to
 * the UserAuth VerifyForgetPassword endpoint. For success and 400 responses, the body is copied
 * into the injected ReturnStatusResourseModel before navigating to the change-password or
 * code-expired page. A 401 leads to the invalid-verification page, and a 409 shows a popup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalreRio.JalriTor.WebApp.Client.Pages.Auth.ForgetPassword
{
    [Route("/verifyforgetpassword/{VerificationId}")]
    public class VerifyForgetPassword : ComponentBase
    {
        [Inject]
        ReturnStatusResourseModel ReturnStatusRM { get; set; }

        [Inject]
        NavigationManager _navManager { get; set; }

        [Inject]
        UserAuth_CoreAPI_Client _userAuth_CoreAPI_Client { get; set; }

        [Inject]
        IConfiguration _config { get; set; }
        
        [Inject]
        IJSRuntime _jsRuntime { get; set; }

        [Parameter]
        [EditorRequired]
        public string VerificationId { get; set; }

        /// <summary>
        /// There is no visible body, only head metadata, which is all the user sees while the
        /// request is in flight.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            RenderFragment titleContent = titleBuilder => titleBuilder.AddContent(2, "Verify Forget Password");
            RenderFragment headContent = headBuilder => headBuilder.AddMarkupContent(6, "<meta name=\"robots\" content=\"noindex\">");

            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", titleContent);
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\r\n");

            builder.OpenComponent<HeadContent>(4);
            builder.AddAttribute(5, "ChildContent", headContent);
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await VerifyUserEmailAddressAsync();
        }

        protected async Task VerifyUserEmailAddressAsync()
        {
            // Builds a string such as "&verificationId=abc", and GetRequestAsync decides how it
            // joins the request URL.
            string Querystring = "&verificationId=" + VerificationId;

            var response = await _userAuth_CoreAPI_Client.GetRequestAsync("UserAuth", "VerifyForgetPassword", Querystring);

            // On 409, the body's status, title and message go to the
            // sharedController.showSweetAlertPopup JavaScript function. None of the branches below
            // match 409, so the user stays on this page.
            if (response.StatusCode == HttpStatusCode.Conflict)
            {
                // Default serializer options match property names case-sensitively, so the body
                // must use the model's exact property names.
                ReturnStatusResourseModel resultReturnStatus = JsonSerializer.Deserialize<ReturnStatusResourseModel>(await response.Content.ReadAsStringAsync());

                await _jsRuntime.InvokeVoidAsync("sharedController.showSweetAlertPopup", resultReturnStatus.Status, resultReturnStatus.Title, resultReturnStatus.Message);
            }

            // Statuses other than 401, 400, 2xx and the 409 above trigger no action.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                // Passing false for forceLoad keeps this a client-side navigation, and false for
                // replace adds a history entry.
                _navManager.NavigateTo("/invalidverification", false, false);
            }
            else if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                ReturnStatusResourseModel resultReturnStatus = JsonSerializer.Deserialize<ReturnStatusResourseModel>(await response.Content.ReadAsStringAsync());

                // The fields are copied into the injected instance rather than replacing it, so
                // any component given that same instance sees the server's result.
                ReturnStatusRM.Status = resultReturnStatus.Status;
                ReturnStatusRM.Title = resultReturnStatus.Title;
                ReturnStatusRM.Message = resultReturnStatus.Message;
                ReturnStatusRM.Code = resultReturnStatus.Code;

                _navManager.NavigateTo("/forgetpasswordcodeexpired", false, false);
            }
            else if (response.IsSuccessStatusCode)
            {
                ReturnStatusResourseModel resultReturnStatus = JsonSerializer.Deserialize<ReturnStatusResourseModel>(await response.Content.ReadAsStringAsync());

                ReturnStatusRM.Status = resultReturnStatus.Status;
                ReturnStatusRM.Title = resultReturnStatus.Title;
                ReturnStatusRM.Message = resultReturnStatus.Message;
                ReturnStatusRM.Code = resultReturnStatus.Code;

                // A 2xx means the code was accepted, and the change-password page follows with the
                // server's status still held in ReturnStatusRM.
                _navManager.NavigateTo("/changepassword", false, false);
            }
        }
    }
}
