/*
 * Holds a contact form's fields and the FluentValidation rules it must pass before sending. Every
 * text field must be non-empty, the e-mail address well-formed, and the privacy box ticked.
 */
using FluentValidation;

namespace CalreRio.JalriTor.ResourceModel.Home
{
    public class ContactUsResourseModel
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public bool IsAgreePrivacyAndSecurity { get; set; }
    }

    public class ContactUsValidator : AbstractValidator<ContactUsResourseModel>
    {
        public ContactUsValidator()
        {
            RuleFor(x => x.Name).NotEmpty().WithMessage("Name is required.");
            RuleFor(x => x.EmailAddress).NotEmpty().WithMessage("Email Address is required.")
                .EmailAddress().WithMessage("Please provide a valid email address.");
            RuleFor(x => x.Subject).NotEmpty().WithMessage("Subject is required.");
            RuleFor(x => x.Message).NotEmpty().WithMessage("Message is required.");
            // Equal(true) fails an unticked box (false), and it shows its own message next to any
            // other failing rules.
            RuleFor(x => x.IsAgreePrivacyAndSecurity).Equal(true)
                .WithMessage("Please agree with the Terms of Service & Privacy Policy.");
        }
    }
}
