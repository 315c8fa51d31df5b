using System.Security.Cryptography;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using static CalreRio.JalriTor.ApiServer.Program;

namespace CalreRio.JalriTor.ApiServer
{
    /// <summary>
    /// A user of the site. Passwords are kept only as a salted PBKDF2 hash.
    /// </summary>
    public class Account
    {
        public string Name { get; init; }
        public string EmailAddress { get; init; }
        public string ReferralId { get; init; }

        /// <summary>The id the verification-pending pages send back to have the link e-mailed again.</summary>
        public string ResendId { get; } = NewCode();
        public bool Verified { get; set; }
        public List<string> Roles { get; } = new List<string>();
        private byte[] _salt;
        private byte[] _hash;

        public void SetPassword(string password)
        {
            _salt = RandomNumberGenerator.GetBytes(16);
            _hash = Hash(password, _salt);
        }

        public bool HasPassword(string password)
            => password != null && CryptographicOperations.FixedTimeEquals(_hash, Hash(password, _salt));

        private static byte[] Hash(string password, byte[] salt)
            => Rfc2898DeriveBytes.Pbkdf2(password, salt, 100_000, HashAlgorithmName.SHA256, 32);
    }

    /// <summary>
    /// Accounts, e-mail verification, password reset and bearer tokens, in memory. The links the
    /// real service would e-mail are written to the log (and kept in <see cref="SentLinks"/>).
    /// </summary>
    public class Accounts
    {
        public const string NotVerifiedTitle = "Your Email Address is not verified";

        /// <summary>A verification or password-reset link; ChangeCode is what ChangePassword posts back.</summary>
        private class Ticket
        {
            public Account Account;
            public DateTime ExpiresAt;
            public string ChangeCode;
            public bool Used;
            public bool Expired => DateTime.UtcNow >= ExpiresAt;
        }

        private readonly object _lock = new object();
        private readonly Dictionary<string, Account> _byEmail = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Account> _byResendId = new Dictionary<string, Account>();
        private readonly Dictionary<string, Ticket> _verifications = new Dictionary<string, Ticket>();
        private readonly Dictionary<string, Ticket> _resets = new Dictionary<string, Ticket>();
        private readonly Dictionary<string, Ticket> _changes = new Dictionary<string, Ticket>();
        private readonly Dictionary<string, (Account Account, DateTime ExpiresAt)> _tokens = new Dictionary<string, (Account, DateTime)>();
        private readonly TimeSpan _codeLifetime;
        private readonly TimeSpan _tokenLifetime;
        private readonly string _appUrl;
        private readonly ILogger _logger;

        public List<string> SentLinks { get; } = new List<string>();

        public Accounts(IConfiguration config, ILogger<Accounts> logger)
        {
            _codeLifetime = TimeSpan.FromSeconds(config.GetValue<int>("ApiServer:CodeLifetimeSeconds"));
            _tokenLifetime = TimeSpan.FromMinutes(config.GetValue<int>("ApiServer:TokenLifetimeMinutes"));
            _appUrl = config["ApiServer:AppUrl"];
            _logger = logger;

            var admin = Add(new Account
            {
                Name = config["ApiServer:Admin:Name"],
                EmailAddress = config["ApiServer:Admin:EmailAddress"],
                Verified = true
            }, config["ApiServer:Admin:Password"]);
            admin.Roles.Add("Administrator");
        }

        public IResult SignUp(SignUpUserResourseModel model)
        {
            if (Invalid(new SignUpUserValidator(), model) is { } invalid)
            {
                return invalid;
            }

            lock (_lock)
            {
                if (_byEmail.ContainsKey(model.EmailAddress))
                {
                    return Reply(400, "warning", "Email Address already registered",
                        "An account with this e-mail address exists. Please sign in, or reset your password.");
                }

                var account = Add(new Account { Name = model.Name, EmailAddress = model.EmailAddress, ReferralId = model.ReferralId }, model.Password);
                SendVerification(account);
                return Reply(200, "success", "Sign up successful",
                    $"We have sent a verification link to {account.EmailAddress}. Please open it to verify your e-mail address.", account.ResendId);
            }
        }

        public IResult ResendVerification(string resendVerificationId)
        {
            lock (_lock)
            {
                if (!_byResendId.TryGetValue(resendVerificationId ?? "", out var account))
                {
                    return Reply(400, "error", "Invalid request", "This verification request is not known. Please sign up again.");
                }

                if (account.Verified)
                {
                    return Reply(400, "info", "Already verified", "Your e-mail address is already verified. Please sign in.");
                }

                SendVerification(account);
                return Reply(200, "success", "Verification e-mail sent",
                    $"We have sent a new verification link to {account.EmailAddress}.", account.ResendId);
            }
        }

        public IResult VerifyEmail(string verificationId)
        {
            lock (_lock)
            {
                if (!_verifications.TryGetValue(verificationId ?? "", out var ticket))
                {
                    return Reply(401, "error", "Invalid verification link", "This verification link is not valid.");
                }

                if (ticket.Account.Verified)
                {
                    return Reply(409, "info", "Already verified", "Your e-mail address is already verified. Please sign in.");
                }

                if (ticket.Expired)
                {
                    return Reply(400, "warning", "Verification link expired",
                        "This verification link has expired. Please ask for a new one.", ticket.Account.ResendId);
                }

                ticket.Account.Verified = true;
                return Reply(200, "success", "Your Email Address is verified", $"Thank you {ticket.Account.Name}, you can sign in now.");
            }
        }

        public IResult SignIn(SignInUserResourseModel model)
        {
            if (Invalid(new SignInUserValidator(), model) is { } invalid)
            {
                return invalid;
            }

            lock (_lock)
            {
                if (!_byEmail.TryGetValue(model.EmailAddress, out var account) || !account.HasPassword(model.Password))
                {
                    return Reply(401, "error", "Invalid credentials", "The e-mail address or the password is not correct.");
                }

                if (!account.Verified)
                {
                    return Reply(400, "warning", NotVerifiedTitle,
                        "Please open the link we e-mailed you, or ask for a new one.", account.ResendId);
                }

                string token = NewCode();
                var expireOn = DateTime.UtcNow + _tokenLifetime;
                _tokens[token] = (account, expireOn);
                return Results.Json(new AuthTokenResourceModel
                {
                    AuthToken = token,
                    ExpireOn = expireOn,
                    Name = account.Name,
                    Roles = account.Roles.ToList()
                });
            }
        }

        public IResult ForgetPassword(ForgetPasswordResourseModel model)
        {
            if (Invalid(new ForgetPasswordValidator(), model) is { } invalid)
            {
                return invalid;
            }

            lock (_lock)
            {
                if (!_byEmail.TryGetValue(model.EmailAddress, out var account))
                {
                    return Reply(400, "warning", "Email Address not registered", "No account uses this e-mail address.");
                }

                string id = NewCode();
                _resets[id] = new Ticket { Account = account, ExpiresAt = DateTime.UtcNow + _codeLifetime };
                Send(account, "reset your password", "verifyforgetpassword/" + id);
                return Reply(200, "success", "Password reset link sent",
                    $"We have sent a password reset link to {account.EmailAddress}.");
            }
        }

        public IResult VerifyForgetPassword(string verificationId)
        {
            lock (_lock)
            {
                if (!_resets.TryGetValue(verificationId ?? "", out var ticket))
                {
                    return Reply(401, "error", "Invalid reset link", "This password reset link is not valid.");
                }

                if (ticket.Used)
                {
                    return Reply(409, "info", "Reset link already used", "Your password was already changed with this link.");
                }

                if (ticket.Expired)
                {
                    return Reply(400, "warning", "Reset link expired", "This password reset link has expired. Please ask for a new one.");
                }

                if (ticket.ChangeCode == null)
                {
                    ticket.ChangeCode = NewCode();
                    _changes[ticket.ChangeCode] = ticket;
                }

                // The page shows the part before "|" and fills the e-mail field with the part after.
                return Reply(200, "success", "Choose a new password",
                    "Please enter your new password|" + ticket.Account.EmailAddress, ticket.ChangeCode);
            }
        }

        public IResult ChangePassword(ChangePasswordResourseModel model)
        {
            lock (_lock)
            {
                if (!_changes.TryGetValue(model?.Code ?? "", out var ticket) || ticket.Used)
                {
                    return Reply(401, "error", "Invalid reset code", "This password reset is not valid.");
                }

                if (ticket.Expired)
                {
                    return Reply(400, "warning", "Reset link expired", "This password reset link has expired. Please ask for a new one.");
                }

                if (Invalid(new ChangePasswordValidator(), model) is { } invalid)
                {
                    return invalid;
                }

                ticket.Account.SetPassword(model.Password);
                ticket.Used = true;
                return Reply(200, "success", "Password changed", "Your password has been changed. Please sign in with it.");
            }
        }

        /// <summary>
        /// The account whose unexpired token the request carries as "Authorization: Bearer …", or null.
        /// </summary>
        public Account Authenticate(HttpRequest request)
        {
            string header = request.Headers.Authorization;
            if (header == null || !header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            lock (_lock)
            {
                string token = header.Substring(7).Trim();
                if (_tokens.TryGetValue(token, out var entry) && entry.ExpiresAt > DateTime.UtcNow)
                {
                    return entry.Account;
                }

                _tokens.Remove(token);
                return null;
            }
        }

        private Account Add(Account account, string password)
        {
            account.SetPassword(password);
            _byEmail.Add(account.EmailAddress, account);
            _byResendId.Add(account.ResendId, account);
            return account;
        }

        private void SendVerification(Account account)
        {
            string id = NewCode();
            _verifications[id] = new Ticket { Account = account, ExpiresAt = DateTime.UtcNow + _codeLifetime };
            Send(account, "verify your e-mail address", "verifyuseremailaddress/" + id);
        }

        /// <summary>
        /// Stands in for the e-mail: the link, relative to the client's AppUrl, goes to the log.
        /// </summary>
        private void Send(Account account, string subject, string path)
        {
            string link = _appUrl + path;
            SentLinks.Add(link);
            _logger.LogInformation("E-mail to {EmailAddress}, {Subject}: {Link}", account.EmailAddress, subject, link);
        }
    }
}
