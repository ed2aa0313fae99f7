using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace NORRIRA.Configuration
{
    /// <summary>
    /// Marks a property as requiring at least one selected item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class SelectedItemValidatorAttribute : ValidatorAttribute
    {
        /// <summary>
        /// targetType is never read, so the same rule applies to any property type it decorates.
        /// </summary>
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new SelectedItemValidator();
        }
    }
}
