/*
 * Checks which properties each form validator rejects for given models, from empty defaults to
 * fully filled ones. A shared helper reduces a validation result to its sorted, distinct property
 * names, so each assertion names the failing fields alphabetically, whatever order the rules run
 * in.
 */
using CalreRio.JalriTor.ResourceModel.Home;
using CalreRio.JalriTor.ResourceModel.UserAuth;
using FluentValidation;
using Xunit;

namespace CalreRio.JalriTor.WebApp.Tests
{
    /// <summary>
    /// The rules behind each form: which fields a model fails on.
    /// </summary>
    public class ValidatorRulesTests
    {
        /// <summary>
        /// Distinct collapses several failed rules on one property into a single name, for example
        /// an email that is both empty and malformed.
        /// </summary>
        private static string[] Failing<T>(AbstractValidator<T> validator, T model)
            => validator.Validate(model).Errors.Select(e => e.PropertyName).Distinct().OrderBy(n => n).ToArray();

        [Fact]
        public void Account_forms_require_their_fields_and_a_well_formed_email()
        {
            Assert.Equal(new[] { "EmailAddress", "Password" }, Failing(new SignInUserValidator(), new SignInUserResourseModel()));
            // A one-character password passes, so only the malformed email is reported.
            Assert.Equal(new[] { "EmailAddress" }, Failing(new SignInUserValidator(), new SignInUserResourseModel { EmailAddress = "not-an-email", Password = "x" }));
            // The two agreement flags default to false and are reported like missing fields.
            Assert.Equal(new[] { "EmailAddress", "IsAgreeInstructions", "IsAgreePrivacyAndSecurity", "Name", "Password" },
                Failing(new SignUpUserValidator(), new SignUpUserResourseModel()));
            // With every field set and both boxes ticked, no rule fails.
            Assert.Empty(Failing(new SignUpUserValidator(), new SignUpUserResourseModel
            {
                Name = "Ann", EmailAddress = "ann@example.com", Password = "x", IsAgreeInstructions = true, IsAgreePrivacyAndSecurity = true
            }));
            // "ann" has no at sign, so the email format rule rejects it.
            Assert.Equal(new[] { "EmailAddress" }, Failing(new ForgetPasswordValidator(), new ForgetPasswordResourseModel { EmailAddress = "ann" }));
        }

        [Fact]
        public void Change_password_needs_a_password_confirmed_exactly()
        {
            // Matching is case-sensitive: "abc" against "abC" fails ConfirmPassword only.
            Assert.Equal(new[] { "ConfirmPassword" }, Failing(new ChangePasswordValidator(), new ChangePasswordResourseModel { Password = "abc", ConfirmPassword = "abC" }));
            // With both fields left at their equal defaults, only the required Password rule
            // fails.
            Assert.Equal(new[] { "Password" }, Failing(new ChangePasswordValidator(), new ChangePasswordResourseModel()));
        }

        [Fact]
        public void Contact_form_requires_every_field_and_the_privacy_box()
        {
            Assert.Equal(new[] { "EmailAddress", "IsAgreePrivacyAndSecurity", "Message", "Name", "Subject" },
                Failing(new ContactUsValidator(), new ContactUsResourseModel()));
        }
    }
}
