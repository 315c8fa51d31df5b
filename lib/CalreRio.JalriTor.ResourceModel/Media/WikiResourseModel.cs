namespace CalreRio.JalriTor.ResourceModel.Media
{
    /// <summary>
    /// One wiki article, or (by Type "category" or "tag") one sitemap entry.
    /// </summary>
    public class WikiResourseModel
    {
        public int WikiId { get; set; }

        /// <summary>"wiki", "category" or "tag".</summary>
        public string Type { get; set; }
        public string URL { get; set; }
        public string Title { get; set; }
        public string TitleSmall { get; set; }
        public string Description { get; set; }
        public string ThumbnailUrl { get; set; }
        public string ImageType { get; set; }
        public int OGImageHeight { get; set; }
        public int OGImageWidth { get; set; }
        public string OgImageURLAlt { get; set; }
        public string OGUpdatedTime { get; set; }
        public string WikiHeader { get; set; }
        public string WikiDescription { get; set; }
        public string WikiMainImage { get; set; }
        public string WikiMainImageALT { get; set; }
        public string WikiCategory { get; set; }

        /// <summary>Comma-separated tag slugs.</summary>
        public string Tags { get; set; }
        public string TagsHidden { get; set; }
        public string TagsDescriptions { get; set; }
        public string ImageAlts { get; set; }
        public string LinkTitles { get; set; }

        /// <summary>Twitter, Facebook, LinkedIn and Pinterest share links, joined by "||".</summary>
        public string SocialShareUrls { get; set; }
        public string MicroData { get; set; }

        // WCn holds a content block as HTML, WCnJson the same block as editor JSON.
        public string WC1 { get; set; }
        public string WC2 { get; set; }
        public string WC3 { get; set; }
        public string WC4 { get; set; }
        public string WC5 { get; set; }
        public string WC6 { get; set; }
        public string WC7 { get; set; }
        public string WC8 { get; set; }
        public string WC9 { get; set; }
        public string WC1Json { get; set; }
        public string WC2Json { get; set; }
        public string WC3Json { get; set; }
        public string WC4Json { get; set; }
        public string WC5Json { get; set; }
        public string WC6Json { get; set; }
        public string WC7Json { get; set; }
        public string WC8Json { get; set; }
        public string WC9Json { get; set; }
    }

    /// <summary>
    /// An article's card in a category or tag list; Id is its place on the page, from 1.
    /// </summary>
    public class WikiSlimResourseModel
    {
        public int Id { get; set; }
        public int WikiId { get; set; }
        public string Title { get; set; }
        public string URL { get; set; }
        public string Description { get; set; }
        public string Tags { get; set; }
        public string TagsHidden { get; set; }
        public string WikiHeader { get; set; }
        public string WikiDescription { get; set; }
        public string WikiMainImage { get; set; }
        public string WikiMainImageALT { get; set; }
        public string OgImageURLAlt { get; set; }
    }

    /// <summary>
    /// One page of a category's or a tag's articles.
    /// </summary>
    public class WikiDetailsByTagRM
    {
        public List<WikiSlimResourseModel> Wikis { get; set; } = new List<WikiSlimResourseModel>();
        public int PageNumber { get; set; }
        public int PreviousPageNumber { get; set; }
        public int NextPageNumber { get; set; }
        public bool HasPreviousPage { get; set; }
        public bool HasNextPage { get; set; }
    }

    public class VideoResourseModel
    {
        public string Header { get; set; }
        public string Description { get; set; }
        public string Title1 { get; set; }
        public string Title2 { get; set; }
        public string URL1 { get; set; }
        public string URL2 { get; set; }
        public string ThumbnailUrl { get; set; }
        public string ThumbnailAlt { get; set; }
        public string ThumbnailUrlTitle { get; set; }
    }
}
