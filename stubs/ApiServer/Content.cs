/*
 * Serves wiki and video reads, and stores what visitors send, from lists built once in the
 * constructor; a missing or unreadable seed file throws there. After construction, every read and
 * write of these lists takes the single _lock, and logging happens outside it. Page filters the
 * articles, orders them by WikiId and cuts pages of WikiPageSize (never below 1). With a size of
 * 10, page 2 is matches 11 to 20, and HasNextPage stays true only while pageNumber × size is below
 * the match count. Save rejects a URL that another article already holds; otherwise it replaces
 * the article with the same WikiId, or appends the model with the highest WikiId plus 1. Empty
 * results and misses on the article reads answer 404 through Reply.
 */
using System.Text.Json;
using CalreRio.JalriTor.ResourceModel;
using CalreRio.JalriTor.ResourceModel.Home;
using CalreRio.JalriTor.ResourceModel.Media;
using static CalreRio.JalriTor.ApiServer.Program;

namespace CalreRio.JalriTor.ApiServer
{
    /// <summary>
    /// Wiki articles and videos (seeded from the JSON file the setting ApiServer:SeedFile names),
    /// and what visitors send: page visits, contact messages and link reports. All in memory.
    /// </summary>
    public class Content
    {
        private class Seed
        {
            public List<WikiResourseModel> Wikis { get; set; }
            public List<VideoResourseModel> JalritorVideos { get; set; }
            public List<VideoResourseModel> FansVideos { get; set; }
        }

        private readonly object _lock = new object();
        private readonly List<WikiResourseModel> _wikis;
        private readonly Seed _seed;
        private readonly List<(DateTime At, string Url, string ReferralId)> _visits = new List<(DateTime, string, string)>();
        private readonly List<ContactUsResourseModel> _messages = new List<ContactUsResourseModel>();
        private readonly List<(string By, LogIllegalResourseModel Report)> _reports = new List<(string, LogIllegalResourseModel)>();
        private readonly int _pageSize;
        private readonly ILogger _logger;

        public Content(IConfiguration config, IWebHostEnvironment env, ILogger<Content> logger)
        {
            _seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(Path.Combine(env.ContentRootPath, config["ApiServer:SeedFile"])));
            _wikis = _seed.Wikis;
            _pageSize = Math.Max(1, config.GetValue<int>("ApiServer:WikiPageSize"));
            _logger = logger;
        }

        public IResult LogScreen(string url, string referralId)
        {
            int count;
            lock (_lock)
            {
                _visits.Add((DateTime.UtcNow, url ?? "", referralId ?? ""));
                count = _visits.Count;
            }

            _logger.LogInformation("Visit {Count}: url={Url} referral id={ReferralId}", count, url, referralId);
            return Reply(200, "success", "Visit logged", $"{count}|{url}");
        }

        public IResult ContactUs(ContactUsResourseModel model)
        {
            if (Invalid(new ContactUsValidator(), model) is { } invalid)
            {
                return invalid;
            }

            lock (_lock)
            {
                _messages.Add(model);
            }

            _logger.LogInformation("Message from {Name} <{EmailAddress}>: {Subject}", model.Name, model.EmailAddress, model.Subject);
            return Reply(200, "success", "Message sent", $"Thank you {model.Name}, we will reply to {model.EmailAddress}.");
        }

        public IResult LogIllegalLink(Account by, LogIllegalResourseModel report)
        {
            if (string.IsNullOrWhiteSpace(report?.Data))
            {
                return Reply(400, "warning", "Invalid data", "Please describe what is wrong with the link.");
            }

            lock (_lock)
            {
                _reports.Add((by.EmailAddress, report));
            }

            _logger.LogInformation("Link report from {EmailAddress}: {Type} {Id}: {Data}", by.EmailAddress, report.IllegalIType, report.SomeId, report.Data);
            return Reply(200, "success", "Report recorded", "Thank you, we will look into this link.");
        }

        /// <summary>Every article, for the wiki home page.</summary>
        public IResult WikisForSitemap()
        {
            lock (_lock)
            {
                return _wikis.Count == 0 ? NotFound() : Results.Json(_wikis
                    .Select(w => new WikiResourseModel { WikiId = w.WikiId, Type = w.Type, URL = w.URL, Title = w.Title, TitleSmall = w.TitleSmall })
                    .ToList());
            }
        }

        /// <summary>Articles, categories and tags, each by its Type, for the HTML sitemap.</summary>
        public IResult SitemapEntries()
        {
            lock (_lock)
            {
                var entries = _wikis.Select(w => new WikiResourseModel { Type = "wiki", URL = w.URL, Title = w.Title, WikiHeader = w.TitleSmall }).ToList();
                entries.AddRange(_wikis.Select(w => w.WikiCategory).Distinct()
                    .Select(c => new WikiResourseModel { Type = "category", URL = c, Title = "Wiki category - " + Words(c), WikiHeader = Words(c) }));
                entries.AddRange(_wikis.SelectMany(TagsOf).Distinct()
                    .Select(t => new WikiResourseModel { Type = "tag", URL = t, Title = "Wiki tag - " + Words(t), WikiHeader = "#" + t }));
                return entries.Count == 0 ? NotFound() : Results.Json(entries);
            }
        }

        public IResult ByCategory(int pageNumber, string wikiCategory)
            => Page(pageNumber, w => string.Equals(w.WikiCategory, wikiCategory, StringComparison.OrdinalIgnoreCase));

        public IResult ByTag(int pageNumber, string wikiTag)
            => Page(pageNumber, w => TagsOf(w).Contains(wikiTag ?? "", StringComparer.OrdinalIgnoreCase));

        public IResult ByUrl(string url)
        {
            lock (_lock)
            {
                return Found(_wikis.Find(w => string.Equals(w.URL, url, StringComparison.OrdinalIgnoreCase)));
            }
        }

        public IResult ById(int wikiId)
        {
            lock (_lock)
            {
                return Found(_wikis.Find(w => w.WikiId == wikiId));
            }
        }

        /// <summary>
        /// Replaces the article with the model's WikiId, or adds it as a new article.
        /// </summary>
        public IResult Save(WikiResourseModel model)
        {
            if (string.IsNullOrWhiteSpace(model?.URL) || string.IsNullOrWhiteSpace(model.Title) || string.IsNullOrWhiteSpace(model.Tags)
                || (model.SocialShareUrls ?? "").Split("||").Length < 4)
            {
                return Reply(400, "warning", "Invalid data", "URL, Title, Tags and four \"||\"-separated SocialShareUrls are required.");
            }

            lock (_lock)
            {
                if (_wikis.Exists(w => w.WikiId != model.WikiId && string.Equals(w.URL, model.URL, StringComparison.OrdinalIgnoreCase)))
                {
                    return Reply(400, "warning", "URL in use", "Another article has this URL.");
                }

                model.Type = "wiki";
                int index = _wikis.FindIndex(w => w.WikiId == model.WikiId);
                if (index >= 0)
                {
                    _wikis[index] = model;
                }
                else
                {
                    model.WikiId = _wikis.Select(w => w.WikiId).DefaultIfEmpty().Max() + 1;
                    _wikis.Add(model);
                }
            }

            _logger.LogInformation("Wiki {WikiId} saved: {URL}", model.WikiId, model.URL);
            return Reply(200, "success", "Wiki saved", model.URL, model.WikiId.ToString());
        }

        public IResult Videos(bool fans)
        {
            lock (_lock)
            {
                return Results.Json((fans ? _seed.FansVideos : _seed.JalritorVideos).ToList());
            }
        }

        /// <summary>
        /// One page of the matching articles, oldest first; 404 when the page is empty.
        /// </summary>
        private IResult Page(int pageNumber, Func<WikiResourseModel, bool> match)
        {
            pageNumber = Math.Max(1, pageNumber);
            lock (_lock)
            {
                var all = _wikis.Where(match).OrderBy(w => w.WikiId).ToList();
                var page = all.Skip((pageNumber - 1) * _pageSize).Take(_pageSize).Select((w, i) => new WikiSlimResourseModel
                {
                    Id = i + 1,
                    WikiId = w.WikiId,
                    Title = w.Title,
                    URL = w.URL,
                    Description = w.Description,
                    Tags = w.Tags,
                    TagsHidden = w.TagsHidden,
                    WikiHeader = w.WikiHeader,
                    WikiDescription = w.WikiDescription,
                    WikiMainImage = w.WikiMainImage,
                    WikiMainImageALT = w.WikiMainImageALT,
                    OgImageURLAlt = w.OgImageURLAlt
                }).ToList();
                if (page.Count == 0)
                {
                    return NotFound();
                }

                return Results.Json(new WikiDetailsByTagRM
                {
                    Wikis = page,
                    PageNumber = pageNumber,
                    HasPreviousPage = pageNumber > 1,
                    PreviousPageNumber = pageNumber - 1,
                    HasNextPage = pageNumber * _pageSize < all.Count,
                    NextPageNumber = pageNumber + 1
                });
            }
        }

        private static IEnumerable<string> TagsOf(WikiResourseModel wiki)
            => (wiki.Tags ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        /// <summary>"on-page-seo" gives "On page seo".</summary>
        private static string Words(string slug)
        {
            string words = string.Join(' ', (slug ?? "").Split('-', StringSplitOptions.RemoveEmptyEntries));
            return words.Length == 0 ? words : char.ToUpper(words[0]) + words.Substring(1);
        }

        private static IResult Found(WikiResourseModel wiki) => wiki == null ? NotFound() : Results.Json(wiki);

        private static IResult NotFound() => Reply(404, "error", "Not found", "Nothing matches this request.");
    }
}
