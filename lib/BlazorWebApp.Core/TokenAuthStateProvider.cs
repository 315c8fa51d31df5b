using System.Security.Claims;
using System.Text.Json;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;

namespace BlazorWebApp.Core
{
    /// <summary>
    /// Keeps what sign-in returned in the browser's localStorage and turns it into the user's
    /// identity: the name and roles it carries, until ExpireOn has passed.
    /// </summary>
    public class TokenAuthStateProvider : AuthenticationStateProvider
    {
        private const string StorageKey = "AuthTokenResourceModel";

        private readonly IJSRuntime _jsRuntime;

        public TokenAuthStateProvider(IJSRuntime jsRuntime)
        {
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// A null token signs the user out.
        /// </summary>
        public async Task SetTokenAsync(string token, AuthTokenResourceModel model, DateTime expireOn)
        {
            if (token == null)
            {
                await _jsRuntime.InvokeVoidAsync("localStorage.removeItem", StorageKey);
            }
            else
            {
                model.AuthToken = token;
                model.ExpireOn = expireOn;
                await _jsRuntime.InvokeVoidAsync("localStorage.setItem", StorageKey, JsonSerializer.Serialize(model));
            }

            // Handed on complete: a pending task would have the router render the page it is
            // leaving once more while the new state is read.
            var state = await GetAuthenticationStateAsync();
            NotifyAuthenticationStateChanged(Task.FromResult(state));
        }

        public async Task<string> GetTokenAsync()
        {
            return (await ReadTokenAsync())?.AuthToken;
        }

        public override async Task<AuthenticationState> GetAuthenticationStateAsync()
        {
            var model = await ReadTokenAsync();
            if (model == null)
            {
                return new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity()));
            }

            var claims = new List<Claim> { new Claim(ClaimTypes.Name, model.Name ?? "") };
            claims.AddRange(model.Roles.Select(role => new Claim(ClaimTypes.Role, role)));
            return new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity(claims, "Bearer")));
        }

        private async Task<AuthTokenResourceModel> ReadTokenAsync()
        {
            string json = await _jsRuntime.InvokeAsync<string>("localStorage.getItem", StorageKey);
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            var model = JsonSerializer.Deserialize<AuthTokenResourceModel>(json);
            return model.ExpireOn.ToUniversalTime() > DateTime.UtcNow ? model : null;
        }
    }
}
