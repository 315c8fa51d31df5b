using FluentValidation;

namespace CalreRio.JalriTor.ResourceModel.UserAuth
{
    public class ChangePasswordResourseModel
    {
        /// <summary>
        /// The reset code the API handed over when the reset link was verified.
        /// </summary>
        public string Code { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
    }

    public class ChangePasswordValidator : AbstractValidator<ChangePasswordResourseModel>
    {
        public ChangePasswordValidator()
        {
            RuleFor(x => x.Password).NotEmpty().WithMessage("Password is required.");
            RuleFor(x => x.ConfirmPassword).Equal(x => x.Password)
                .WithMessage("Confirm Password must match the Password.");
        }
    }
}
