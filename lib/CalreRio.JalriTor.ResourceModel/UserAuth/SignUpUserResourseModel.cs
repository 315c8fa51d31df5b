/*
 * Holds a new account's details and the rules they must meet before sign-up is sent. Name, e-mail
 * and password must be present, the e-mail well-formed, and both agreement boxes ticked.
 */
using FluentValidation;

namespace CalreRio.JalriTor.ResourceModel.UserAuth
{
    public class SignUpUserResourseModel
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Set after validation from the referral id kept in localStorage.
        /// </summary>
        public string ReferralId { get; set; }

        public bool IsAgreePrivacyAndSecurity { get; set; }
        public bool IsAgreeInstructions { get; set; }
    }

    public class SignUpUserValidator : AbstractValidator<SignUpUserResourseModel>
    {
        public SignUpUserValidator()
        {
            RuleFor(x => x.Name).NotEmpty().WithMessage("Name is required.");
            RuleFor(x => x.EmailAddress).NotEmpty().WithMessage("Email Address is required.")
                .EmailAddress().WithMessage("Please provide a valid email address.");
            // Only emptiness is checked; there is no length or complexity rule, so "a" passes.
            RuleFor(x => x.Password).NotEmpty().WithMessage("Password is required.");
            // Each box has its own Equal(true) rule, so a form with both unticked shows both
            // messages. ReferralId has no rule at all.
            RuleFor(x => x.IsAgreePrivacyAndSecurity).Equal(true)
                .WithMessage("Please agree with the Terms of Service & Privacy Policy.");
            RuleFor(x => x.IsAgreeInstructions).Equal(true)
                .WithMessage("Please confirm that you have read the F.A.Q. & How It Works.");
        }
    }
}
