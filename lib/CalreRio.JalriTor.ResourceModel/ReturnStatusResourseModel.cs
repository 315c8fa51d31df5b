namespace CalreRio.JalriTor.ResourceModel
{
    /// <summary>
    /// The API's answer to a request the user sees: Status is the popup's icon ("success",
    /// "warning", "error"), Code carries an id the next request sends back.
    /// </summary>
    public class ReturnStatusResourseModel
    {
        public string Status { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Code { get; set; }
    }

    /// <summary>
    /// A report of an illegal link from the desktop client.
    /// </summary>
    public class LogIllegalResourseModel
    {
        public string Data { get; set; }
        public string IllegalIType { get; set; }
        public string SomeId { get; set; }
    }
}
