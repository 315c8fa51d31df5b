namespace CalreRio.JalriTor.ResourceModel.UserAuth
{
    /// <summary>
    /// What a successful sign-in returns: the bearer token, when it expires, and who it names.
    /// </summary>
    public class AuthTokenResourceModel
    {
        public string AuthToken { get; set; }
        public DateTime ExpireOn { get; set; }
        public string Name { get; set; }
        public List<string> Roles { get; set; } = new List<string>();
    }
}
