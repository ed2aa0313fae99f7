/*
 * Property attribute that hooks the dependency check into validation. Both factory overloads
 * ignore their arguments and return a new dependency validator, which reads the property name from
 * the validation key when it runs.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DependencyValidatorAttribute : ValueValidatorAttribute
    {
        public DependencyValidatorAttribute()
        {

        }

        protected override Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder, ValidatorFactory validatorFactory)
        {
            return new DependencyValidator();
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new DependencyValidator();
        }
    }
}
