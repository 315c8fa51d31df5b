// Stand-in for the Blazored.FluentValidation package, which no registry here serves: the one
// component the forms use, doing the same work.
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Blazored.FluentValidation
{
    /// <summary>
    /// Placed inside an EditForm, it runs the IValidator&lt;T&gt; for the form's model type on
    /// submit and on each field change, and shows its messages through the form's
    /// ValidationMessage components. The validator comes from DI, else from the first concrete
    /// type among the loaded assemblies that implements it.
    /// </summary>
    public class FluentValidationValidator : ComponentBase, IDisposable
    {
        [CascadingParameter] private EditContext CurrentEditContext { get; set; }
        [Inject] private IServiceProvider ServiceProvider { get; set; }

        private IValidator _validator;
        private ValidationMessageStore _messages;

        protected override void OnInitialized()
        {
            if (CurrentEditContext == null)
            {
                throw new InvalidOperationException($"{nameof(FluentValidationValidator)} must be placed inside an EditForm.");
            }

            _validator = FindValidator(CurrentEditContext.Model.GetType());
            _messages = new ValidationMessageStore(CurrentEditContext);
            CurrentEditContext.OnValidationRequested += ValidateModel;
            CurrentEditContext.OnFieldChanged += ValidateField;
        }

        private void ValidateModel(object sender, ValidationRequestedEventArgs e)
        {
            _messages.Clear();
            AddMessages(new ValidationContext<object>(CurrentEditContext.Model));
        }

        private void ValidateField(object sender, FieldChangedEventArgs e)
        {
            _messages.Clear(e.FieldIdentifier);
            AddMessages(ValidationContext<object>.CreateWithOptions(e.FieldIdentifier.Model,
                options => options.IncludeProperties(e.FieldIdentifier.FieldName)));
        }

        private void AddMessages(ValidationContext<object> context)
        {
            if (_validator != null)
            {
                foreach (var error in _validator.Validate(context).Errors)
                {
                    _messages.Add(CurrentEditContext.Field(error.PropertyName), error.ErrorMessage);
                }
            }
            CurrentEditContext.NotifyValidationStateChanged();
        }

        private IValidator FindValidator(Type modelType)
        {
            var validatorType = typeof(IValidator<>).MakeGenericType(modelType);
            if (ServiceProvider.GetService(validatorType) is IValidator registered)
            {
                return registered;
            }

            var found = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(LoadableTypes)
                .FirstOrDefault(type => !type.IsAbstract && !type.IsGenericTypeDefinition && validatorType.IsAssignableFrom(type));
            return found == null ? null : (IValidator)Activator.CreateInstance(found);
        }

        private static IEnumerable<Type> LoadableTypes(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return e.Types.Where(type => type != null);
            }
        }

        public void Dispose()
        {
            if (CurrentEditContext != null)
            {
                CurrentEditContext.OnValidationRequested -= ValidateModel;
                CurrentEditContext.OnFieldChanged -= ValidateField;
            }
        }
    }
}
