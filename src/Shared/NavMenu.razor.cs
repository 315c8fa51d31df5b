/*
 * Renders the site's top navigation bar as a Blazor component whose render tree is built in code,
 * and sets up the ad click script on load and on every navigation. OnInitializedAsync reads the
 * base URL from configuration, asks the ads client whether ads may show, and if so loads the ad
 * script and sets up click handling through JS interop; it then subscribes to location changes,
 * and Dispose removes that subscription. BuildRenderTree lays out the bar and uses AuthorizeView
 * to switch the sign-in, sign-up, greeting and sign-out parts by auth state, and the demo menu by
 * role. Each dropdown goes through AddDropdownMenu, which fills a desktop panel and a mobile panel
 * from the static MenuEntry arrays via MenuItems and MobileMenuColumn. Most hrefs are AppURL
 * followed by a relative path, so the shared AppURL field drives nearly every link.
 */
using System;
using System.Threading.Tasks;
using BlazorWebApp.Core;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using CalreRio.JalriTor.WebApp.Client.CustomComponent;
using CalreRio.JalriTor.WebApp.Client.CustomComponent.Dropdown;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace CalreRio.JalriTor.WebApp.Client.Shared
{
    public class NavMenu : ComponentBase, IDisposable
    {
        /// <summary>
        /// Set once in OnInitializedAsync from the ads client; only the one-time script loading
        /// depends on it.
        /// </summary>
        protected bool CanShowGoogleAds { get; set; }

        [Inject] private BlazorWebApp.Core.Ads_API_Client _ads_API_Client { get; set; }

        [Inject] private IJSRuntime _jsRuntime { get; set; }

        [Inject]
        private IConfiguration _config { get; set; }

        /// <summary>
        /// Used only by BeginSignOutAsync.
        /// </summary>
        [Inject] TokenAuthStateProvider TokenProvider { get; set; }

        [Inject] private NavigationManager Navigation { get; set; }

        /// <summary>
        /// Base prefix for nearly every link. Paths are appended with no separator, so the
        /// configured value needs a trailing slash: "base/" + "faq" gives "base/faq", while "base"
        /// + "faq" would give "basefaq". If the config key is missing this becomes null, and null +
        /// "faq" is just "faq", which is a relative link.
        /// </summary>
        public string AppURL = String.Empty;
        private bool collapseNavMenu = true;

        private string? NavMenuCssClass => collapseNavMenu ? "collapse" : null;

        private void ToggleNavMenu()
        {
            collapseNavMenu = !collapseNavMenu;
        }

        /// <summary>
        /// Each step is awaited in turn. The two script calls run only after the provider call
        /// completes, and if that call throws, neither the redirect nor the message runs.
        /// </summary>
        private async Task BeginSignOutAsync()
        {
            // Hands null token values and a default third argument to the auth state provider.
            await TokenProvider.SetTokenAsync(null, null, default);
            await _jsRuntime.InvokeVoidAsync("sharedController.redirectTo", "signin");
            await _jsRuntime.InvokeVoidAsync("authController.onUserSignOut", "success", "Signed out sucessfully.", 3500);
        }

        #region => Overrides...

        protected override async Task OnInitializedAsync()
        {
            // Assigned before the first await on purpose. Blazor renders as soon as
            // OnInitializedAsync yields, so the first render already has the base URL for every
            // link.
            AppURL = _config["AppUrl"];

            // If this call throws, initialization stops here. The script setup below and the
            // navigation subscription are then skipped.
            CanShowGoogleAds = await _ads_API_Client.CanShowGoogleAds1Async();

            if (CanShowGoogleAds)
            {
                // Asks the shared browser script to load the file found at the configured ad
                // script URL.
                await _jsRuntime.InvokeVoidAsync("sharedController.renderFileDynamically",
                    _config["ADsAndTrackers:GoogleAdSenceURL"]);

                // The same call that SetupAdClickEvent repeats after each navigation; here it runs
                // once, only when ads are allowed.
                await _jsRuntime.InvokeVoidAsync("sharedController.setupAdClickEvent",
                    _config["Auth:PayanpattuPatippu"], AppURL);
            }

            // Runs the ad click setup again after every in-app navigation, whether or not ads are
            // shown. The handler reads AppURL and the config key each time it fires, and is
            // detached when this menu goes.
            Navigation.LocationChanged += SetupAdClickEvent;
        }

        /// <summary>
        /// The event requires a void handler, so the script call is started and its ValueTask is
        /// not awaited; the sender and the args are ignored.
        /// </summary>
        private void SetupAdClickEvent(object o, LocationChangedEventArgs e) => _jsRuntime.InvokeVoidAsync("sharedController.setupAdClickEvent",
            _config["Auth:PayanpattuPatippu"], AppURL);

        /// <summary>
        /// Undoes the subscription made in OnInitializedAsync; without it the handler would keep
        /// running after the menu is removed.
        /// </summary>
        public void Dispose() => Navigation.LocationChanged -= SetupAdClickEvent;

        /// <summary>
        /// Element nesting: outer container, header slot, row, column, nav, then a fluid container
        /// holding the brand link, the mobile auth button, the toggler and the collapsible area.
        /// The collapsible area holds two lists, the main links and the auth links, followed by the
        /// desktop auth button. Sequence numbers 0 to 76 are fixed per call site so the diff can
        /// match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "container position-sticky z-index-sticky top-0 pb-6");
            // Every element gets this valueless attribute, and every raw markup string inlines the
            // same attribute, so all parts of the menu carry one marker.
            builder.AddAttribute(2, ScopeAttribute);

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "pt-0 pb-0");
            builder.AddAttribute(5, "id", "loadAdditionalHeaders");
            builder.AddAttribute(6, ScopeAttribute);
            // The header message component sits above the nav, inside the div with id
            // loadAdditionalHeaders.
            builder.OpenComponent<AppHeaderMessage>(7);
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "row");
            builder.AddAttribute(10, ScopeAttribute);
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "col-12");
            builder.AddAttribute(13, ScopeAttribute);
            builder.OpenElement(14, "nav");
            builder.AddAttribute(15, "class", "navbar navbar-expand-lg  blur blur-rounded top-0  z-index-3 shadow position-absolute my-4 py-2 me-1 ms-1 start-0 end-0 mx-4");
            builder.AddAttribute(16, ScopeAttribute);
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "container-fluid px-0 ");
            builder.AddAttribute(19, ScopeAttribute);

            builder.OpenElement(20, "a");
            builder.AddAttribute(21, "class", "navbar-brand font-weight-bolder ms-sm-3");
            builder.AddAttribute(22, "href", AppURL);
            builder.AddAttribute(23, "rel", "tooltip");
            builder.AddAttribute(24, "title", "JalriTor - Premium Traffic Exchange Service For Free");
            builder.AddAttribute(25, "data-placement", "bottom");
            builder.AddAttribute(26, ScopeAttribute);
            builder.AddContent(27, "hitexchange.example");
            builder.CloseElement();

            // Mobile-only button, since d-lg-none d-block shows it only below the large
            // breakpoint. Signed-in users get a sign-out NavLink, and anonymous users get a plain
            // sign-up anchor. The desktop twin is built near the end of this method.
            builder.OpenComponent<AuthorizeView>(28);
            // Sequence numbers inside each fragment restart at 0, because a RenderFragment builds
            // its own frames inside the AuthorizeView.
            builder.AddComponentParameter(29, "Authorized", (RenderFragment<AuthenticationState>)(context => signOutBuilder =>
            {
                signOutBuilder.OpenComponent<NavLink>(0);
                signOutBuilder.AddComponentParameter(1, "class", "btn btn-sm  bg-gradient-danger  btn-round mb-0 ms-auto d-lg-none d-block");
                // Creating the callback with this as receiver makes the menu re-render after
                // BeginSignOutAsync completes.
                signOutBuilder.AddComponentParameter(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, BeginSignOutAsync));
                signOutBuilder.AddComponentParameter(3, "role", "button");
                signOutBuilder.AddComponentParameter(4, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(0, "Sign Out")));
                signOutBuilder.CloseComponent();
            }));
            builder.AddComponentParameter(30, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => signUpBuilder =>
            {
                signUpBuilder.OpenElement(0, "a");
                signUpBuilder.AddAttribute(1, "href", AppURL + "signup");
                signUpBuilder.AddAttribute(2, "title", "Sign Up to hitexchange.example");
                signUpBuilder.AddAttribute(3, "class", "btn btn-sm  bg-gradient-primary  btn-round mb-0 ms-auto d-lg-none d-block");
                signUpBuilder.AddAttribute(4, ScopeAttribute);
                signUpBuilder.AddContent(5, "Sign Up");
                signUpBuilder.CloseElement();
            }));
            builder.CloseComponent();

            // Raw HTML, not escaped. Its data-bs-target "#navigation" must match the id given to
            // the collapsible div below, or the toggler controls nothing.
            builder.AddMarkupContent(31, TogglerMarkup);

            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "collapse navbar-collapse w-100 pt-3 pb-2 py-lg-0");
            // Referenced by the toggler markup's data-bs-target and aria-controls, so renaming
            // this id requires updating both.
            builder.AddAttribute(34, "id", "navigation");
            builder.AddAttribute(35, ScopeAttribute);

            builder.OpenElement(36, "ul");
            builder.AddAttribute(37, "class", "navbar-nav  navbar-nav-hover");
            builder.AddAttribute(38, ScopeAttribute);

            builder.OpenElement(39, "li");
            builder.AddAttribute(40, "class", "nav-item ms-0 ms-lg-2 mx-2 mt-3 mt-lg-0");
            builder.AddAttribute(41, ScopeAttribute);
            builder.OpenElement(42, "a");
            builder.AddAttribute(43, "class", "nav-link py-2");
            builder.AddAttribute(44, "aria-current", "page");
            builder.AddAttribute(45, "href", AppURL + "how-it-works");
            builder.AddAttribute(46, "title", "quick overviews of how hitexchange.example works");
            builder.AddAttribute(47, ScopeAttribute);
            builder.AddContent(48, "How It Works?");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(49, "li");
            builder.AddAttribute(50, "class", "nav-item ms-0 ms-lg-2 mx-2 mt-3 mt-lg-0");
            builder.AddAttribute(51, ScopeAttribute);
            builder.OpenElement(52, "a");
            builder.AddAttribute(53, "class", "nav-link ms-0 py-2");
            builder.AddAttribute(54, "aria-current", "page");
            builder.AddAttribute(55, "href", AppURL + "faq");
            builder.AddAttribute(56, "title", "List of questions that are regularly asked");
            builder.AddAttribute(57, ScopeAttribute);
            builder.AddContent(58, "FAQ");
            builder.CloseElement();
            builder.CloseElement();

            // Only users in either listed role see the demo menu, because AuthorizeView splits
            // Roles on commas and matches any of them. There is no NotAuthorized fragment, so
            // others see nothing here.
            builder.OpenComponent<AuthorizeView>(59);
            builder.AddComponentParameter(60, "Roles", "Administrator, SuperUser");
            // The method group converts to a RenderFragment, so BuildDemoMenu runs with the
            // AuthorizeView's builder.
            builder.AddComponentParameter(61, "Authorized", (RenderFragment<AuthenticationState>)(context => BuildDemoMenu));
            builder.CloseComponent();

            builder.OpenComponent<AuthorizeView>(62);
            // Signed-in users only. The null arrowTitle makes AddDropdownMenu leave the arrow
            // image without title and loading attributes.
            builder.AddComponentParameter(63, "Authorized", (RenderFragment<AuthenticationState>)(context => accountBuilder =>
                AddDropdownMenu(accountBuilder, 0, "dropdownMenuUSerAuth", "Menu", "down-arrow", null,
                    DefaultDropdownClass, "dropdownMenuUSerAuth",
                    MenuItems<DesktopMenuItems>(AccountDesktopEntries), MobileMenuColumn(AccountMobileEntries))));
            builder.CloseComponent();

            // Each call consumes one outer sequence number, 64 to 67, and opens a region, so the
            // helper's inner numbers 0 to 32 can repeat across calls without clashing.
            AddDropdownMenu(builder, 64, "dropdownMenuPages", "Pages", "Menu for pages", "Website Menu Title",
                DefaultDropdownClass, "dropdownMenuPages",
                MenuItems<DesktopMenuItems>(PagesDesktopEntries), MobileMenuColumn(PagesMobileEntries));

            AddDropdownMenu(builder, 65, "dropdownMenuLegal", "Legal", "Menu for Legal pages", "Website Legal Title",
                DefaultDropdownClass, "dropdownMenuLegal",
                MenuItems<DesktopMenuItems>(LegalDesktopEntries), MobileMenuColumn(LegalMobileEntries));

            AddDropdownMenu(builder, 66, "dropdownMenuMedia", "Media", "Menu for Media", "Website Media Menu Title",
                DefaultDropdownClass, "dropdownMenuMedia",
                MenuItems<DesktopMenuItems>(MediaDesktopEntries), MobileMenuColumn(MediaMobileEntries));

            // Unlike the other dropdowns, the tools menu takes its panels from two components
            // rather than MenuEntry arrays, and uses a wider responsive menu class.
            AddDropdownMenu(builder, 67, "dropdownMenuSEOTools", "SEO Tools", "Menu for Tools", "100% Free Website Tools Menu Title",
                "dropdown-menu dropdown-menu-animation dropdown-lg dropdown-lg-responsive p-3 border-radius-lg mt-0 mt-lg-3", "dropdownMenuBlocks",
                toolsBuilder =>
                {
                    toolsBuilder.OpenComponent<DesktopToolCategories>(0);
                    toolsBuilder.CloseComponent();
                },
                toolsBuilder =>
                {
                    toolsBuilder.OpenComponent<MobileToolCategories>(0);
                    toolsBuilder.CloseComponent();
                });

            builder.CloseElement();

            // Right-hand list, pushed over by ms-auto. It shows a sign-in link when anonymous or a
            // greeting that links to settings when signed in.
            builder.OpenElement(68, "ul");
            builder.AddAttribute(69, "class", "navbar-nav navbar-nav-hover ms-auto  mt-5 mt-lg-0");
            builder.AddAttribute(70, ScopeAttribute);
            builder.OpenComponent<AuthorizeView>(71);
            builder.AddComponentParameter(72, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => signInBuilder =>
            {
                signInBuilder.OpenElement(0, "li");
                signInBuilder.AddAttribute(1, "class", "nav-item nav-item-class mx-2");
                signInBuilder.AddAttribute(2, ScopeAttribute);
                signInBuilder.OpenComponent<NavLink>(3);
                signInBuilder.AddComponentParameter(4, "class", "nav-link ps-2 d-flex justify-content-between cursor-pointer align-items-center");
                signInBuilder.AddComponentParameter(5, "href", AppURL + "signin");
                signInBuilder.AddComponentParameter(6, "title", "Sign In to hitexchange.example, Free traffic exchange with premium services");
                signInBuilder.AddComponentParameter(7, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(0, "Sign In")));
                signInBuilder.CloseComponent();
                signInBuilder.CloseElement();
            }));
            builder.AddComponentParameter(73, "Authorized", (RenderFragment<AuthenticationState>)(context => greetingBuilder =>
            {
                greetingBuilder.OpenElement(0, "li");
                greetingBuilder.AddAttribute(1, "class", "nav-item nav-item-class mx-2");
                greetingBuilder.AddAttribute(2, ScopeAttribute);
                greetingBuilder.OpenComponent<NavLink>(3);
                greetingBuilder.AddComponentParameter(4, "class", "nav-link ps-2 d-flex justify-content-between cursor-pointer align-items-center");
                greetingBuilder.AddComponentParameter(5, "href", AppURL + "mysettings");
                greetingBuilder.AddComponentParameter(6, "ChildContent", (RenderFragment)(textBuilder =>
                {
                    textBuilder.OpenElement(0, "p");
                    textBuilder.AddAttribute(1, "class", "mb-0  lead");
                    textBuilder.AddAttribute(2, ScopeAttribute);
                    // Raw markup, so the scope attribute is interpolated in by hand. The user name
                    // is added separately with AddContent, so it is text-encoded rather than
                    // parsed as HTML.
                    textBuilder.AddMarkupContent(3, $"<small class=\"grey-100 fs-6\" {ScopeAttribute}>Hello, </small> ");
                    // A null name renders as empty text, giving "Hello, !".
                    textBuilder.AddContent(4, context.User.Identity?.Name);
                    textBuilder.AddContent(5, "!");
                    textBuilder.CloseElement();
                }));
                greetingBuilder.CloseComponent();
                greetingBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            // Desktop counterpart of the mobile button above. The d-lg-block d-none classes show
            // it only from the large breakpoint up.
            builder.OpenComponent<AuthorizeView>(74);
            builder.AddComponentParameter(75, "Authorized", (RenderFragment<AuthenticationState>)(context => signOutBuilder =>
            {
                signOutBuilder.OpenElement(0, "ul");
                signOutBuilder.AddAttribute(1, "class", "navbar-nav d-lg-block d-none");
                signOutBuilder.AddAttribute(2, ScopeAttribute);
                signOutBuilder.OpenElement(3, "li");
                signOutBuilder.AddAttribute(4, "class", "nav-item");
                signOutBuilder.AddAttribute(5, ScopeAttribute);
                signOutBuilder.OpenComponent<NavLink>(6);
                signOutBuilder.AddComponentParameter(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, BeginSignOutAsync));
                signOutBuilder.AddComponentParameter(8, "role", "button");
                signOutBuilder.AddComponentParameter(9, "id", "btnSignOut2");
                signOutBuilder.AddComponentParameter(10, "class", "btn btn-sm  bg-gradient-danger  btn-round mb-0 me-1");
                signOutBuilder.AddComponentParameter(11, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(0, "Sign Out")));
                signOutBuilder.CloseComponent();
                signOutBuilder.CloseElement();
                signOutBuilder.CloseElement();
            }));
            builder.AddComponentParameter(76, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => signUpBuilder =>
            {
                signUpBuilder.OpenElement(0, "ul");
                signUpBuilder.AddAttribute(1, "class", "navbar-nav d-lg-block d-none");
                signUpBuilder.AddAttribute(2, ScopeAttribute);
                signUpBuilder.OpenElement(3, "li");
                signUpBuilder.AddAttribute(4, "class", "nav-item");
                signUpBuilder.AddAttribute(5, ScopeAttribute);
                signUpBuilder.OpenElement(6, "a");
                signUpBuilder.AddAttribute(7, "href", AppURL + "signup");
                signUpBuilder.AddAttribute(8, "title", "Sign Up to hitexchange.example");
                signUpBuilder.AddAttribute(9, "class", "btn btn-sm  bg-gradient-primary  btn-round mb-0 me-1");
                // A plain string attribute, so this handler runs as browser script and never calls
                // into .NET.
                signUpBuilder.AddAttribute(10, "onclick", "smoothToPricing('pricing-soft-ui')");
                signUpBuilder.AddAttribute(11, ScopeAttribute);
                signUpBuilder.AddContent(12, "Sign Up");
                signUpBuilder.CloseElement();
                signUpBuilder.CloseElement();
                signUpBuilder.CloseElement();
            }));
            builder.CloseComponent();

            // These six closes end, in order, the collapsible div, the fluid container, the nav,
            // the column, the row and the outer container.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        #endregion

        #region => Rendering helpers...

        /// <summary>
        /// Shared between builder calls and hand-written markup strings. Both must use this one
        /// constant so that every element carries the same marker.
        /// </summary>
        private const string ScopeAttribute = "b-v7ge84mxqk";

        /// <summary>
        /// Relative path appended to the PagesAppURL config value. If that key is missing, the src
        /// is just this relative path.
        /// </summary>
        private const string ArrowImagePath = "assets/img/down-arrow-dark.svg";

        private const string DefaultDropdownClass = "dropdown-menu dropdown-menu-animation dropdown-lg mt-0 mt-lg-3 p-3 border-radius-lg";

        /// <summary>
        /// Built by concatenating constants, so it stays a compile-time constant and can be passed
        /// straight to AddMarkupContent.
        /// </summary>
        private const string TogglerMarkup =
            "<button class=\"navbar-toggler shadow-none ms-md-2\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#navigation\" aria-controls=\"navigation\" aria-expanded=\"false\" aria-label=\"Toggle navigation\" " + ScopeAttribute + ">" +
            "<span class=\"navbar-toggler-icon mt-2\" " + ScopeAttribute + ">" +
            "<span class=\"navbar-toggler-bar bar1\" " + ScopeAttribute + "></span>" +
            "<span class=\"navbar-toggler-bar bar2\" " + ScopeAttribute + "></span>" +
            "<span class=\"navbar-toggler-bar bar3\" " + ScopeAttribute + "></span>" +
            "</span></button>";

        /// <summary>
        /// One dropdown row. Path is appended to AppURL at render time to form the link, and the
        /// other fields pass through unchanged to the item component.
        /// </summary>
        private sealed record MenuEntry(string IconClass, string Title, string Description, string Path, string LinkTitle);

        /// <summary>
        /// Each desktop array has a mobile twin with the same paths in the same order. Only the
        /// texts differ, so adding a page means editing both arrays.
        /// </summary>
        private static readonly MenuEntry[] AccountDesktopEntries =
        {
            new("fa-solid fa-chart-pie", "Dashboard", "Beautiful dashboard to show your traffic statistics", "dashboard", "Our Dashboard"),
            new("fa-solid fa-right-left", "Download & Earn Hits", "Install our exchange tool to earn hits", "earntraffic", "Earn Traffic"),
            new("fa-solid fa-globe", "Websites", "Your domains and links for exchange", "websites", "Your Websites"),
            new("fa-solid fa-users", "My Referrals", "Earn hits by referring your friends", "myreferrals", "Your Referrals"),
            new("fa-solid fa-user-gear", "My Settings", "View, manage, or delete your profile", "mysettings", "Your Profile"),
        };

        private static readonly MenuEntry[] AccountMobileEntries =
        {
            new("fa-solid fa-chart-pie", "Dashboard", "Our beautiful dashboard", "dashboard", "Our Dashboard"),
            new("fa-solid fa-right-left", "Download & Earn Hits", "Install our exchange tool to earn hits", "earntraffic", "Earn Traffic"),
            new("fa-solid fa-globe", "Websites", "Your domains and links for exchange", "websites", "Your Websites"),
            new("fa-solid fa-users", "My Referrals", "Earn hits by referring your friends", "myreferrals", "Your Referrals"),
            new("fa-solid fa-user-gear", "My Settings", "View, manage, or delete your profile", "mysettings", "Your Profile"),
        };

        private static readonly MenuEntry[] PagesDesktopEntries =
        {
            new("fa-solid fa-arrow-up-right-dots", "Get Website Traffic", "Our system automatically delivers traffic to your pages", "get-organic-website-traffic", "Free Website Traffic Generator at its Best"),
            new("fa-solid fa-user-plus", "Sign Up", "Join JalriTor right now to get free traffic", "signup", "Register to hitexchange.example"),
            new("fa-solid fa-user-check", "Sign In", "Login page for existing users", "signin", "Sign in to hitexchange.example"),
            new("fa-solid fa-unlock-keyhole", "Reset Password", "Forgotten your password or account has been locked?", "forgetpassword", "Forgotten your password"),
            new("fa-solid fa-robot", "JalriTor's Crawler Bot", "Web crawler/spider to scan domains, websites, blogs, and links", "bot", "JalriTor Website Spider"),
            new("fa-solid fa-sitemap", "Our HTML Sitemap", "A list of this website's pages that is easy to navigate", "sitemap", "Our Sitemap in HTML"),
        };

        private static readonly MenuEntry[] PagesMobileEntries =
        {
            new("fa-solid fa-arrow-up-right-dots", "Instant Web Traffic", "Best traffic exchange service", "get-organic-website-traffic", "The simplest way to grow"),
            new("fa-solid fa-user-plus", "Sign Up", "Join hitexchange.example for free traffic", "signup", "Register with us"),
            new("fa-solid fa-user-check", "Sign In", "Existing users' signin page", "signin", "Login to our site"),
            new("fa-solid fa-unlock-keyhole", "Reset Password", "Forgotten your password or account got locked?", "forgetpassword", "Unlock your account"),
            new("fa-solid fa-robot", "Our Crawler Bot", "Scanning domains, websites, blogs, and links with our bot", "bot", "Jalritor page scanner"),
            new("fa-solid fa-sitemap", "Our HTML Sitemap", "An easy-to-navigate list of pages on this website", "sitemap", "Our Sitemap in HTML"),
        };

        private static readonly MenuEntry[] LegalDesktopEntries =
        {
            new("fa-solid fa-scale-balanced", "Terms of Service", "By using hitexchange.example, you agree with our conditions", "terms-of-service", "Our terms of service"),
            new("fa-solid fa-user-shield", "Privacy & Security Policy", "Please see our Privacy and Security Policy", "privacypolicy", "Users' information was gathered"),
            new("fa-solid fa-ban", "Domain & URL Block List", "URLs Blocked in Traffic Exchange Service", "our-block-list", "We block adware, malware and adult links"),
            new("fa-solid fa-headset", "Contact Us", "Do you need assistance? Please contact us from this page", "contactus", "Our support is available 24 hours a day, 7 days a week"),
            new("fa-solid fa-people-group", "About Us", "About ourselves, our products, and our services", "about-us", "Regarding us and our product"),
        };

        private static readonly MenuEntry[] LegalMobileEntries =
        {
            new("fa-solid fa-scale-balanced", "Terms of Service", "Our comprehensive terms and conditions", "terms-of-service", "Our terms of service"),
            new("fa-solid fa-user-shield", "Privacy & Security Policy", "Our Privacy Policy for the data collected from users", "privacypolicy", "Users' information was gathered"),
            new("fa-solid fa-ban", "Domain and URL Block List", "URLs Blocked in Traffic Exchange Service", "our-block-list", "Adware, spyware, and pornographic links are all blocked."),
            new("fa-solid fa-headset", "Contact Us", "Please contact our support from this page", "contactus", "Our support is available 24 hours a day, 7 days a week"),
            new("fa-solid fa-people-group", "About Us", "To learn more about us, please click here", "about-us", "in respect to us"),
        };

        private static readonly MenuEntry[] MediaDesktopEntries =
        {
            new("fa-solid fa-blog", "Blogs", "Our website blogs, news, articles, and guest posts", "blog", "Our blogs"),
            new("fa-brands fa-wikipedia-w", "Wiki", "Website Traffic, SEO and Online Marketing knowledge base", "wiki", "Our wiki webpages"),
            new("fa-brands fa-youtube", "hitexchange.example Videos", "Our YouTube channel videos for you", "jalritor-videos", "jalritor YouTube videos"),
            new("fa-solid fa-video", "Our Fan Videos", "Videos about us from our fans", "jalritor-fans-videos", "jalritor youtube videos"),
        };

        private static readonly MenuEntry[] MediaMobileEntries =
        {
            new("fa-solid fa-blog", "Blogs", "Our news, blogs, articles, and guest posts", "blog", "Our blogs"),
            new("fa-brands fa-wikipedia-w", "Wiki", "Website Traffic and SEO knowledge base", "wiki", "Our wiki index page"),
            new("fa-brands fa-youtube", "hitexchange.example Videos", "Our YouTube videos for you", "jalritor-videos", "jalritor youtube videos"),
            new("fa-solid fa-video", "Our Fan Videos", "Videos about us from our fans", "jalritor-fans-videos", "jalritor youtube videos"),
        };

        /// <summary>
        /// Builds a dropdown header as raw HTML. iconSpacing is appended directly after the last
        /// icon class, so callers pass it with a leading space: " ps-0" yields
        /// "...justify-content-center ps-0", and "" adds nothing.
        /// </summary>
        private static string DemoHeaderMarkup(string caption, string headerLayout, string iconSpacing) =>
            $"<div class=\"dropdown-header text-dark font-weight-bolder d-flex {headerLayout}\" {ScopeAttribute}>" +
            $"<div class=\"d-inline-block\" {ScopeAttribute}><div class=\"icon icon-shape icon-xs border-radius-md bg-gradient-primary text-center me-2 d-flex align-items-center justify-content-center{iconSpacing}\" {ScopeAttribute}></div></div>" +
            $" {caption} </div>";

        /// <summary>
        /// Both arguments go into HTML unescaped, so only constant text is passed in.
        /// </summary>
        private static string DemoLinkMarkup(string href, string text) =>
            $"<a href=\"{href}\" class=\"dropdown-item border-radius-md\" {ScopeAttribute}>{text}</a>";

        /// <summary>
        /// For example, ("/UserVerified", "UserVerified") yields an anchor to /UserVerified whose
        /// text is wrapped in a span with class ps-3.
        /// </summary>
        private static string DemoSpanLinkMarkup(string href, string text) =>
            DemoLinkMarkup(href, $"<span class=\"ps-3\" {ScopeAttribute}>{text}</span>");

        /// <summary>
        /// Built once at type initialization from constants and static helpers. It forms three
        /// col-4 columns and is hidden below the large breakpoint by d-none d-lg-block.
        /// </summary>
        private static readonly string DemoDesktopMarkup =
            $"<div class=\"row d-none d-lg-block\" {ScopeAttribute}><div class=\"col-12 px-4 py-2\" {ScopeAttribute}><div class=\"row\" {ScopeAttribute}>" +
            $"<div class=\"col-4 position-relative\" {ScopeAttribute}>" +
            DemoHeaderMarkup("Authentication", "justify-content-cente align-items-center px-0", "") +
            DemoSpanLinkMarkup("/demo/authpagedemo", "Authorized Page") +
            DemoSpanLinkMarkup("/demo/accessDeniedDemo", "Access Denied Demo") +
            DemoSpanLinkMarkup("/demo/Page_Not_Found", "Page Not Found") +
            DemoSpanLinkMarkup("/demo/demoraiseerror", "Demo Raise Error") +
            DemoHeaderMarkup("Code API", "align-items-center px-0 mt-3", "") +
            DemoSpanLinkMarkup("/demo/coreapi_auth_validations", "Auth Validations") +
            $"<hr class=\"vertical dark\" {ScopeAttribute}></div>" +
            $"<div class=\"col-4 position-relative\" {ScopeAttribute}>" +
            DemoHeaderMarkup("Sign Up Screens", "justify-content-cente align-items-center px-0", " ps-0") +
            DemoSpanLinkMarkup("/SignUpVerificationPending", "SignUpVerificationPending") +
            DemoSpanLinkMarkup("/UserVerified", "UserVerified") +
            DemoSpanLinkMarkup("/VerificationCodeExpired", "VerificationCodeExpired") +
            DemoSpanLinkMarkup("/VerifyUserEmailAddress", "VerifyUserEmailAddress") +
            DemoSpanLinkMarkup("/SignUpVerificationIdExpired", "SignUpVerificationIdExpired") +
            DemoSpanLinkMarkup("/invalidverification", "invalidverification") +
            DemoHeaderMarkup("ForgetPassword", "justify-content-cente align-items-center mt-3 px-0", " ps-0") +
            DemoSpanLinkMarkup("/ChangePassword", "ChangePassword") +
            DemoSpanLinkMarkup("/ForgetPasswordCodeExpired", "ForgetPasswordCodeExpired") +
            DemoSpanLinkMarkup("/VerifyForgetPassword", "VerifyForgetPassword") +
            $"<hr class=\"vertical dark\" {ScopeAttribute}></div>" +
            $"<div class=\"col-4\" {ScopeAttribute}>" +
            DemoHeaderMarkup("Extra", "justify-content-cente align-items-center px-0", " ps-0") +
            DemoSpanLinkMarkup("/pageunderconstruction", "Under Construction") +
            DemoSpanLinkMarkup("/websiteundermaintenance", "Under Maintenance") +
            DemoSpanLinkMarkup("/devToolsNotAllowed.html", "DevToolsNotAllowed") +
            DemoSpanLinkMarkup("/adblocked.html", "Adblocked") +
            "</div></div></div></div>";

        /// <summary>
        /// The mobile demo list is split in two so that BuildDemoMenu can insert the terms link
        /// between the parts. That link depends on the instance field AppURL, which a static string
        /// can't hold.
        /// </summary>
        private static readonly string DemoMobileAuthMarkup =
            DemoHeaderMarkup("Authentication", "justify-content-cente align-items-center px-0", "") +
            DemoLinkMarkup("/demo/authpagedemo", "Authorized Page") +
            DemoLinkMarkup("/demo/accessDeniedDemo", "Access Denied Demo") +
            DemoLinkMarkup("/demo/Page_Not_Found", "Page Not Found") +
            DemoLinkMarkup("/demo/demoraiseerror", "Demo Raise Error") +
            DemoHeaderMarkup("Code API", "justify-content-cente align-items-center px-0 mt-3", " ps-0") +
            DemoLinkMarkup("/demo/coreapi_auth_validations", "Auth Validations");

        /// <summary>
        /// Uses plain links without the span padding, and some labels are shortened compared with
        /// the desktop block.
        /// </summary>
        private static readonly string DemoMobileScreensMarkup =
            DemoHeaderMarkup("Sign Up Screens", "justify-content-cente align-items-center px-0 mt-3", " ps-0") +
            DemoLinkMarkup("/SignUpVerificationPending", "SignUpVerifyPending") +
            DemoLinkMarkup("/UserVerified", "UserVerified") +
            DemoLinkMarkup("/VerificationCodeExpired", "VerifyCodeExpired") +
            DemoLinkMarkup("/VerifyUserEmailAddress", "VerifyUserEmailAddress") +
            DemoLinkMarkup("/SignUpVerificationIdExpired", "SignUpVerificationIdExpired") +
            DemoLinkMarkup("/invalidverification", "invalidverification") +
            DemoHeaderMarkup("ForgetPassword", "justify-content-cente align-items-center mt-3 px-0", " ps-0") +
            DemoLinkMarkup("/ChangePassword", "Change Password") +
            DemoLinkMarkup("/ForgetPasswordCodeExpired", "ForgetPasswordCodeExpired") +
            DemoLinkMarkup("/VerifyForgetPassword", "VerifyForgetPassword") +
            DemoHeaderMarkup("Extra", "justify-content-cente align-items-center mt-3 px-0", " ps-0") +
            DemoLinkMarkup("/pageunderconstruction", "Under Construction") +
            DemoLinkMarkup("/websiteundermaintenance", "Under Maintenance") +
            DemoLinkMarkup("/devToolsNotAllowed.html", "DevToolsNotAllowed") +
            DemoLinkMarkup("/adblocked.html", "Adblocked");

        /// <summary>
        /// Renders the demo dropdown: a NavLink toggle with an arrow image, then a panel holding
        /// the static desktop markup and a mobile-only block. Unlike the other menus, its demo
        /// links are root-relative paths, not AppURL-prefixed.
        /// </summary>
        private void BuildDemoMenu(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "li");
            builder.AddAttribute(1, "class", "nav-item dropdown dropdown-hover mx-2 mt-2 mt-lg-0");
            builder.AddAttribute(2, ScopeAttribute);
            builder.OpenComponent<NavLink>(3);
            builder.AddComponentParameter(4, "role", "button");
            builder.AddComponentParameter(5, "class", "nav-link ps-2 d-flex justify-content-between cursor-pointer align-items-center");
            builder.AddComponentParameter(6, "id", "dropdownMenuPages");
            builder.AddComponentParameter(7, "data-bs-toggle", "dropdown");
            builder.AddComponentParameter(8, "aria-expanded", "false");
            // NavLink takes its content as ChildContent, so the caption and arrow image are built
            // in a nested fragment with its own sequence numbers.
            builder.AddComponentParameter(9, "ChildContent", (RenderFragment)(linkBuilder =>
            {
                linkBuilder.AddContent(0, "Demo ");
                linkBuilder.OpenElement(1, "img");
                linkBuilder.AddAttribute(2, "src", _config["PagesAppURL"] + ArrowImagePath);
                linkBuilder.AddAttribute(3, "alt", "down-arrow");
                linkBuilder.AddAttribute(4, "class", "arrow ms-1");
                linkBuilder.AddAttribute(5, ScopeAttribute);
                linkBuilder.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "dropdown-menu dropdown-menu-animation dropdown-xl p-3 border-radius-xl mt-0 mt-lg-3");
            builder.AddAttribute(12, "aria-labelledby", "dropdownMenuPages");
            builder.AddAttribute(13, ScopeAttribute);
            builder.AddMarkupContent(14, DemoDesktopMarkup);

            // Hidden from the large breakpoint up. Its order is the auth markup, then the
            // AppURL-based terms link, then the screens markup.
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "d-lg-none");
            builder.AddAttribute(17, ScopeAttribute);
            builder.AddMarkupContent(18, DemoMobileAuthMarkup);
            builder.OpenElement(19, "a");
            builder.AddAttribute(20, "href", AppURL + "terms-of-service");
            builder.AddAttribute(21, "class", "dropdown-item border-radius-md");
            builder.AddAttribute(22, ScopeAttribute);
            builder.AddContent(23, "Terms of Service (TOS)");
            builder.CloseElement();
            builder.AddMarkupContent(24, DemoMobileScreensMarkup);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits one dropdown list item: an anchor toggle carrying toggleId and the caption plus an
        /// arrow, then a panel with menuClass and aria-labelledby. The panel holds a desktop list
        /// and a mobile row filled from the two fragments. Everything sits inside one region keyed
        /// by the caller's sequence number.
        /// </summary>
        private void AddDropdownMenu(RenderTreeBuilder builder, int sequence, string toggleId, string caption,
            string arrowAlt, string? arrowTitle, string menuClass, string labelledBy,
            RenderFragment desktopItems, RenderFragment mobileItems)
        {
            // The region makes the numbers 0 to 32 below local to this call, so the same helper
            // can be used several times in one builder.
            builder.OpenRegion(sequence);

            builder.OpenElement(0, "li");
            builder.AddAttribute(1, "class", "nav-item dropdown dropdown-hover mx-2 mt-3 mt-lg-0");
            builder.AddAttribute(2, ScopeAttribute);

            builder.OpenElement(3, "a");
            builder.AddAttribute(4, "class", "nav-link ps-2 d-flex justify-content-between cursor-pointer align-items-center");
            builder.AddAttribute(5, "id", toggleId);
            builder.AddAttribute(6, "data-bs-toggle", "dropdown");
            builder.AddAttribute(7, "aria-expanded", "false");
            builder.AddAttribute(8, "role", "button");
            builder.AddAttribute(9, ScopeAttribute);
            // The trailing space separates the caption text from the arrow image.
            builder.AddContent(10, caption + " ");
            builder.OpenElement(11, "img");
            builder.AddAttribute(12, "src", _config["PagesAppURL"] + ArrowImagePath);
            // Blazor omits an element attribute whose value is null. With arrowTitle null, as in
            // the account menu, the image gets neither loading nor title. With "Website Menu
            // Title" it gets loading="eager" and that title.
            builder.AddAttribute(13, "loading", arrowTitle is null ? null : "eager");
            builder.AddAttribute(14, "alt", arrowAlt);
            builder.AddAttribute(15, "title", arrowTitle);
            builder.AddAttribute(16, "class", "arrow ms-1");
            builder.AddAttribute(17, ScopeAttribute);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", menuClass);
            builder.AddAttribute(20, "aria-labelledby", labelledBy);
            builder.AddAttribute(21, ScopeAttribute);

            builder.OpenElement(22, "div");
            // Desktop panel, shown only from the large breakpoint up; the fragment is expected to
            // emit list items for the ul.
            builder.AddAttribute(23, "class", "d-none d-lg-block");
            builder.AddAttribute(24, ScopeAttribute);
            builder.OpenElement(25, "ul");
            builder.AddAttribute(26, "class", "list-group");
            builder.AddAttribute(27, ScopeAttribute);
            builder.AddContent(28, desktopItems);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(29, "div");
            // Mobile panel, hidden from the large breakpoint up.
            builder.AddAttribute(30, "class", "row d-lg-none");
            builder.AddAttribute(31, ScopeAttribute);
            builder.AddContent(32, mobileItems);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();

            builder.CloseRegion();
        }

        /// <summary>
        /// Returns a fragment that renders one TMenuItem per entry, in array order. The parameter
        /// names are strings, so they must match the item component's parameters; a mismatch only
        /// shows up at render time.
        /// </summary>
        private RenderFragment MenuItems<TMenuItem>(MenuEntry[] entries) where TMenuItem : notnull, IComponent => builder =>
        {
            foreach (var entry in entries)
            {
                // Every iteration reuses sequence numbers 0 to 5, which is how loop output is
                // numbered. Items are then matched by position between renders, since no key is
                // set.
                builder.OpenComponent<TMenuItem>(0);
                builder.AddComponentParameter(1, "IconClass", entry.IconClass);
                builder.AddComponentParameter(2, "Title", entry.Title);
                builder.AddComponentParameter(3, "Description", entry.Description);
                // AppURL is read when the fragment renders, not when it is created, so each render
                // uses the current value; for example "base/" + "faq" gives "base/faq".
                builder.AddComponentParameter(4, "Url", AppURL + entry.Path);
                builder.AddComponentParameter(5, "LinkTitle", entry.LinkTitle);
                builder.CloseComponent();
            }
        };

        /// <summary>
        /// Wraps the mobile item components for the given entries in a full-width, gutterless
        /// column div.
        /// </summary>
        private RenderFragment MobileMenuColumn(MenuEntry[] entries) => builder =>
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-md-12 g-0");
            builder.AddAttribute(2, ScopeAttribute);
            builder.AddContent(3, MenuItems<MobileMenuItems>(entries));
            builder.CloseElement();
        };

        #endregion
    }
}
