/*
 * Supplies the mobile tool menu as a fixed in-code list of the same five categories as the desktop
 * menu. Icon classes, category titles, tool counts and Urls are identical and in the same order.
 * Only many of the sub-menu Names and Titles are worded differently. AppURL is filled from the
 * AppUrl setting in OnInitializedAsync, the only value read at run time. Each instance builds its
 * own list when constructed.
 */
using BlazorWebApp.Core.Models;

using Microsoft.AspNetCore.Components;

namespace CalreRio.JalriTor.WebApp.Client.CustomComponent.Dropdown;

/// <summary>
/// Represents the code behind file for the Mobile Tool Categories component in the Client Application.
/// </summary>
public partial class MobileToolCategories : ComponentBase
{
    #region ComponentDependency
    /// <summary>
    /// Used only to read AppUrl; the framework injects it before OnInitializedAsync, which is where
    /// it is read.
    /// </summary>
    [Inject] private IConfiguration _config { get; set; }

    #endregion
    #region GlobalVariables
    /// <summary>
    /// Public field for the base URL. It is empty until initialization and null if the AppUrl key
    /// is missing, since the IConfiguration indexer returns null for absent keys.
    /// </summary>
    public string AppURL = string.Empty;

    /// <summary>
    /// Category order is Text, Cryptography, Google, Web, Net, and no code here reorders it.
    /// Because the desktop list carries the same Urls and counts, a tool added, removed or renamed
    /// here needs the same edit there.
    /// </summary>
    List<MenuGenerator> _MobileToolCategories = new List<MenuGenerator>
    {
        new MenuGenerator
        {
            // ToolCount is a hand-set number, not SubMenus.Count. Every category here matches its
            // entry count (5, 4, 5, 7, 4), and that only holds while both are edited together.
            IconClass = "fa-solid fa-spell-check",
            Title = "Text Tools",
            ToolCount = 5,
            SubMenus = new List<SubMenu>
            {
                new SubMenu
                {
                    // Name is the short label and Title the longer text. This Name reads
                    // differently from the desktop entry for the same Url, but the Url itself must
                    // stay identical. Urls have no leading slash, and some are at the root rather
                    // than under tools/.
                    Name = "Checker Text Unique Value",
                    Url = "unique-value-finder",
                    Title = "Text Unique Value Checker"
                },
                new SubMenu
                {
                    Name = "Online Word Counter",
                    Url = "online-word-counter",
                    Title = "Free Online Word Counter Tool: Any Length - Instant Results"
                },
                new SubMenu
                {
                    Name = "Random Paragraphs Maker",
                    Url = "tools/random-paragraph-sentence-word-generator",
                    Title = "Our Random Sentence Generator help you craft interesting sentences quickly and easily."
                },
                new SubMenu
                {
                    Name = "Word Case Switching Web Tools",
                    Url = "tools/online-text-case-converter",
                    Title = "The online multi case text converter."
                },
                new SubMenu
                {
                    Name = "Extract Manage Save Text Tool",
                    Url = "tools/selected-text-extractor-online",
                    Title = "Extract, manage, and save selected text seamlessly."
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
                    // Cryptography group: four entries, matching ToolCount = 4. Only the GUID
                    // generator's Url sits at the root; the other three are under tools/.
                    Name = "All Hash Generator Online",
                    Url = "tools/all-hash-generator-online",
                    Title = "Online all hash generator"
                },
                new SubMenu
                {
                    Name = "Bulk GUID or UUID Generator Online",
                    Url = "random-guid-generator-online",
                    Title = "random guid UUID generator online"
                },
                new SubMenu
                {
                    Name = "Convert MD5 to String - Hash Tool",
                    Url = "tools/md5-hash-decryption-reverse-lookup",
                    Title = "Easily decrypt MD5 hashes and uncover hidden strings."
                },
                new SubMenu
                {
                    Name = "Accurate GUID and UUID Validation Method",
                    Url = "tools/guid-uuid-test-validate",
                    Title = "Our Reliable Solutions for GUID and UUID validation"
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
                    // Google group: five entries, all with Urls beginning tools/google-. The first
                    // two keep the same Name and Title as the desktop list, while the remaining
                    // three are reworded.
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
                    Name = "Approved Languages for AdSense",
                    Url = "tools/google-adsense-language-checker",
                    Title = "Explore AdSense supported languages and Google AdSense's language policy"
                },
                new SubMenu
                {
                    Name = "Find AdSense Redirect Issues",
                    Url = "tools/google-adsense-redirect-policy-checker",
                    Title = "toolsuite.example's Compliance Checker ensures compliance, preventing penalties and revenue loss."
                },
                new SubMenu
                {
                    Name = "Detect Google Analytics Tags",
                    Url = "tools/google-analytics-tag-gachecker",
                    Title = "Quickly verify Google Analytics and AdSense installation codes with our free tool"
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
                    // Web group: seven entries, all under tools/, matching ToolCount = 7. The
                    // Names here are shorter rewordings of the desktop ones while pointing at the
                    // same pages.
                    Name = "Browser User Agent Checker",
                    Url = "tools/what-is-my-web-browser",
                    Title = "Incredibly useful tool for any website owner or developer"
                },
                new SubMenu
                {
                    Name = "SERP Title Meta Pixel Checker",
                    Url = "tools/serp-snippet-generator-optimizer",
                    Title = "Amazing SEO app for checking the length of your title and meta description in pixels."
                },
                new SubMenu
                {
                    Name = "Social Media Link Generation",
                    Url = "tools/social-share-links-generator",
                    Title = "Share Links Generator supports Facebook, Twitter, LinkedIn, Telegram, Pinterest, and Email."
                },
                new SubMenu
                {
                    Name = "Automate Keyword Searcher",
                    Url = "tools/search-engine-keyword-click-automation",
                    Title = "Boost Your CTR with toolsuite.example: Automate Keyword Searches Across Major Engines"
                },
                new SubMenu
                {
                    Name = "Best HTML To Text Converter",
                    Url = "tools/html-to-plain-text-conversion",
                    Title = "Text Transform HTML: Conversion, Extraction, Translation Made Simple"
                },
                new SubMenu
                {
                    Name = "Website Pre-Rendering Testing",
                    Url = "tools/pre-rendering-testing-tool",
                    Title = "Your SPA Pre-Render Validation Tool"

                },
                new SubMenu
                {
                    Name = "Blazor C# Apps Checker Online",
                    Url = "tools/blazor-webassembly-wasm-or-server-checker",
                    Title = "toolsuite.example allows you to explore the world of Blazor WebAssembly and Server frameworks"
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
                    // Net group: two root-level Urls followed by two under tools/, four in all to
                    // match ToolCount = 4.
                    Name = "Temporary Gmail Address Checker",
                    Url = "temporary-gmail-checker-online",
                    Title = "Disposable or Temporary GMail Address Detection Service"
                },
                new SubMenu
                {
                    Name = "Extract Domain Names From Text",
                    Url = "domain-extractor-online",
                    Title = "Extract all the domain names smart and easily"
                },
                new SubMenu
                {
                    Name = "Your IP Address Checker",
                    Url = "tools/what-is-my-ip-address",
                    Title = "What is my IP address and it's location?"
                },
                new SubMenu
                {
                    Name = "Whois Database Domain Lookup",
                    Url = "tools/whois-lookup",
                    Title = "Use WHOIS to Look Up Domain Information"
                }
            }
        }
    };
    #endregion

    #region AppEvents
    /// <summary>
    /// Nothing is awaited, so this completes synchronously after copying the setting.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Read only once per instance, so configuration changes made after initialization are not
        // picked up here.
        AppURL= _config["AppUrl"];
    }
    #endregion
}
