/*
 * Holds the address a password-reset link is requested for, and rejects it when it is empty or not
 * shaped like an e-mail address.
 */
using FluentValidation;

namespace CalreRio.JalriTor.ResourceModel.UserAuth
{
    public class ForgetPasswordResourseModel
    {
        public string EmailAddress { get; set; }
    }

    public class ForgetPasswordValidator : AbstractValidator<ForgetPasswordResourseModel>
    {
        public ForgetPasswordValidator()
        {
            RuleFor(x => x.EmailAddress).NotEmpty().WithMessage("Email Address is required.")
                .EmailAddress().WithMessage("Please provide a valid email address.");
        }
    }
}
