/*
 * Holds sign-in credentials and checks them before sending. The e-mail must be present and
 * well-formed and the password present; the password's strength is not checked.
 */
using FluentValidation;

namespace CalreRio.JalriTor.ResourceModel.UserAuth
{
    public class SignInUserResourseModel
    {
        public string EmailAddress { get; set; }
        public string Password { get; set; }
    }

    public class SignInUserValidator : AbstractValidator<SignInUserResourseModel>
    {
        public SignInUserValidator()
        {
            RuleFor(x => x.EmailAddress).NotEmpty().WithMessage("Email Address is required.")
                .EmailAddress().WithMessage("Please provide a valid email address.");
            RuleFor(x => x.Password).NotEmpty().WithMessage("Password is required.");
        }
    }
}
