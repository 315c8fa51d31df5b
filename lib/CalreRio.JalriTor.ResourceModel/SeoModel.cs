namespace CalreRio.JalriTor.ResourceModel
{
    /// <summary>
    /// What HtmlHead and BlogHtmlHead write into the page head. Pages set only what they know;
    /// the rest keeps these defaults.
    /// </summary>
    public class SeoModel
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string CanonicalURL { get; set; }
        public string SiteName { get; set; }
        public string OgType { get; set; }
        public string OgImageURL { get; set; }
        public string OgImageType { get; set; }
        public string OgImageHeight { get; set; }
        public string OgImageWidth { get; set; }
        public string OgImageURLAlt { get; set; }
        public string TwitterSite { get; set; } = "@JalriTor";

        /// <summary>
        /// Only error and account pages turn this off, so they are served with noindex.
        /// </summary>
        public bool AllowRobots { get; set; } = true;

        /// <summary>
        /// Pages that publish no date are dated when they are built.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;

        public List<string> Tags { get; set; } = new List<string>();
        public List<string> SeeAlso { get; set; } = new List<string>();
    }
}
