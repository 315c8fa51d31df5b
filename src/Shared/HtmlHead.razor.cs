/*
 * Partial component class that takes an SeoModel parameter and receives the app configuration by
 * injection.
 */
using CalreRio.JalriTor.ResourceModel;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;

namespace CalreRio.JalriTor.WebApp.Client.Shared
{
    public partial class HtmlHead
    {
        /// <summary>
        /// The default keeps this non-null when the parent supplies no value.
        /// </summary>
        [Parameter]
        public SeoModel SeoModelData { get; set; } = new SeoModel();
        [Inject]
        private IConfiguration _config { get; set; }
    }
}
