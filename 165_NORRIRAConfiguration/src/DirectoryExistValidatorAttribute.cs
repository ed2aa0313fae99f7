/*
 * Attaches a DirectoryExistValidator to a property; the property's type is not used.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class DirectoryExistValidatorAttribute : ValidatorAttribute
    {
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new DirectoryExistValidator();
        }
    }
}
