/*
 * Supplies the desktop tool menu as a fixed in-code list of five categories. Each category carries
 * a Font Awesome icon class, a heading, a tool count and its sub-menu entries. The configured site
 * base URL is exposed in AppURL. Only AppUrl is read at run time, once, in OnInitializedAsync; the
 * menu data is written entirely into the field initializer. Each component instance builds its own
 * copy of the list when it is constructed.
 */
using BlazorWebApp.Core.Models;

using Microsoft.AspNetCore.Components;

namespace CalreRio.JalriTor.WebApp.Client.CustomComponent.Dropdown;

/// <summary>
/// Represents the associated .cs code for the DesktopToolCategories component in the Client Application.
/// </summary>
public partial class DesktopToolCategories : ComponentBase
{
    #region ComponentDependency
    /// <summary>
    /// Used only to read the AppUrl setting; the framework injects it before OnInitializedAsync
    /// runs, so it is available there.
    /// </summary>
    [Inject] private IConfiguration _config { get; set; }

    #endregion
    #region GlobalVariables
    /// <summary>
    /// Public field for the configured base URL. It stays empty until OnInitializedAsync runs. If
    /// the AppUrl key is absent it becomes null rather than empty, because the IConfiguration
    /// indexer returns null for missing keys.
    /// </summary>
    public string AppURL = string.Empty;

    /// <summary>
    /// Five categories in this order: Text, Cryptography, Google, Web and Net. Nothing here sorts
    /// or filters them. The mobile list repeats the same categories, icons, Urls and counts in the
    /// same order. Adding, removing or moving a tool here therefore needs the matching change
    /// there.
    /// </summary>
    List<MenuGenerator> _DesktopToolCategories = new List<MenuGenerator>
    {
        new MenuGenerator
        {
            // ToolCount is typed in by hand, not computed from SubMenus.Count. Here it is 5 and
            // the list below holds five entries, and every category matches the same way (5, 4, 5,
            // 7, 4). A tool added without changing the count makes the two disagree.
            IconClass = "fa-solid fa-spell-check",
            Title = "Text Tools",
            ToolCount = 5,
            SubMenus = new List<SubMenu>
            {
                new SubMenu
                {
                    Name = "Text Unique Value Checker",
                    Url = "unique-value-finder",
                    Title = "Text Unique Value Checker"
                },
                new SubMenu
                {
                    Name = "Online Word Counter",
                    Url = "online-word-counter",
                    Title = "Word Counter - Free Online Word & Character Counter Tool"
                },
                new SubMenu
                {
                    Name = "Fake Sentence Creator",
                    Url = "tools/random-paragraph-sentence-word-generator",
                    Title = "Generate Random Words, Sentences and Paragraphs with an Online Tool"
                },
                new SubMenu
                {
                    Name = "Transform Text Cases Online",
                    Url = "tools/online-text-case-converter",
                    Title = "To\u00A0optimize\u00A0your content and increase your SEO, use an online multi case text converter."
                },
                new SubMenu
                {
                    Name = "Online Selected Text Extractor",
                    Url = "tools/selected-text-extractor-online",
                    Title = "Simplify Text Management with toolsuite.example's Online Extractor"
                }
            }
        },
        new MenuGenerator
        {
            IconClass = "fa-solid fa-fingerprint",
            Title = "Cryptography Tools",
            ToolCount = 4,
            SubMenus = new List<SubMenu>
            {
                new SubMenu
                {
                    // Cryptography group: four entries, matching ToolCount = 4. The GUID
                    // generator's Url is at the root, while the other three sit under tools/.
                    Name = "All Hash Generator Online",
                    Url = "tools/all-hash-generator-online",
                    Title = "Online Hash Generator - All Hashes"
                },
                new SubMenu
                {
                    Name = "Bulk GUID or UUID Generator Online",
                    Url = "random-guid-generator-online",
                    Title = "Globally Unique Identifier Generator"
                },
                new SubMenu
                {
                    Name = "Turn MD5 to text with toolsuite.example",
                    Url = "tools/md5-hash-decryption-reverse-lookup",
                    Title = "Master MD5 decryption techniques with our online tool!"
                },
                new SubMenu
                {
                    Name = "Effective GUID and UUID Testing Solutions",
                    Url = "tools/guid-uuid-test-validate",
                    Title = "Validating and Testing GUID or UUID for Uniqueness"
                }
            }
        },
        new MenuGenerator
        {
            IconClass = "fa-brands fa-google",
            Title = "Google Tools",
            ToolCount = 5,
            SubMenus = new List<SubMenu>
            {
                new SubMenu
                {
                    // Google group: all five Urls share the tools/google- prefix, and the count of
                    // five matches ToolCount above.
                    Name = "Google AdSense Approval Checker",
                    Url = "tools/google-adsense-eligibility-checker",
                    Title = "toolsuite.example may check your eligibility for Google AdSense approval."
                },
                new SubMenu
                {
                    Name = "Google AdSense Revenue Estimator",
                    Url = "tools/google-adsense-revenue-calculator",
                    Title = "Accurate money estimator and website earning checker for maximizing potential."
                },
                new SubMenu
                {
                    Name = "AdSense Language Approval Checker",
                    Url = "tools/google-adsense-language-checker",
                    Title = "Understand Google AdSense's language policy and leverage HTML document strategies"
                },
                new SubMenu
                {
                    Name = "AdSense Redirects Policy Checker",
                    Url = "tools/google-adsense-redirect-policy-checker",
                    Title = "Resolve AdSense redirect issues, stay compliant, and protect your revenue."
                },
                new SubMenu
                {
                    Name = "Verify Google Analytics Tags",
                    Url = "tools/google-analytics-tag-gachecker",
                    Title = "Effortlessly Verify Google Analytics, Adwords, AdSense & Clarity Codes."
                }
            }
        },
        new MenuGenerator
        {
            IconClass = "fa-solid fa-laptop-code",
            Title = "Web Tools",
            ToolCount = 7,
            SubMenus = new List<SubMenu>
            {
                new SubMenu
                {
                    // Web group: the largest category, seven entries, all under tools/, matching
                    // ToolCount = 7. Its Titles are free text containing commas and an em dash, so
                    // they are used as plain strings, not lookup keys.
                    Name = "Browser User Agent Checker",
                    Url = "tools/what-is-my-web-browser",
                    Title = "Know the different types of browsers and their user agents"
                },
                new SubMenu
                {
                    Name = "Title, Meta & Pixel Length Checker",
                    Url = "tools/serp-snippet-generator-optimizer",
                    Title = "Perfect SEO tool for Your Title, Meta Description Pixel length Checker"
                },
                new SubMenu
                {
                    Name = "Generate Share Links for Social Media",
                    Url = "tools/social-share-links-generator",
                    Title = "Share your website across major platforms - Facebook, Twitter, LinkedIn, and more"
                },
                new SubMenu
                {
                    Name = "Automated Keyword Search Engine Clicker",
                    Url = "tools/search-engine-keyword-click-automation",
                    Title = "Automate your keyword searches and enhance your CTR with our easy-to-use web application."
                },
                new SubMenu
                {
                    Name = "Efficiently Turn HTML Into Text",
                    Url = "tools/html-to-plain-text-conversion",
                    Title = "HTML to Text: Convert, Extract, Translate, Transform with Ease"
                },
                new SubMenu
                {
                    Name = "The Pre-Rendering Checker Tool",
                    Url = "tools/pre-rendering-testing-tool",
                    Title = "HTML snapshots, pre-rendering, dynamic rendering—whatever they're called and however they're implemented"

                },
                new SubMenu
                {
                    Name = "Discover Websites Using Blazor",
                    Url = "tools/blazor-webassembly-wasm-or-server-checker",
                    Title = "Explore Blazor WebAssembly and Server frameworks with toolsuite.example's Built With checker tool."
                }
            }
        },
        new MenuGenerator
        {
            IconClass = "fa-solid fa-globe-pointer",
            Title = "Net Tools",
            ToolCount = 4,
            SubMenus = new List<SubMenu>
            {
                new SubMenu
                {
                    // Net group: the first two Urls sit at the root and the last two under tools/.
                    // The four entries match ToolCount = 4.
                    Name = "Temporary Gmail Address Checker",
                    Url = "temporary-gmail-checker-online",
                    Title = "Avoid unwanted gmail account signup"
                },
                new SubMenu
                {
                    Name = "Extract Domain Names From Text",
                    Url = "domain-extractor-online",
                    Title = "Free domain extractor helps you to get domain names from list of URLs"
                },
                new SubMenu
                {
                    Name = "Your IP Address Checker",
                    Url = "tools/what-is-my-ip-address",
                    Title = "Use our free IP address tool to find your public IP address (IPv4 - IPv6)"
                },
                new SubMenu
                {
                    Name = "Whois Database Domain Lookup",
                    Url = "tools/whois-lookup",
                    Title = "The WHOIS Database and Whois Domain Lookup are crucial tools for website owners."
                }
            }
        }
    };
    #endregion

    #region AppEvents
    /// <summary>
    /// Nothing is awaited, so the method finishes synchronously once the setting is copied.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // AppUrl is read only here, so a later change to that setting does not reach an instance
        // that has already initialized.
        AppURL = _config["AppUrl"];
    }
    #endregion
}
