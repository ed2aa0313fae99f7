/*
 * Delegates validation to a public instance method of the object being validated. The method is
 * found by name and must carry MethodDependencyValidatorMethodAttribute, which sets it apart from
 * other methods with the same name. It is called with the validator's Negated flag. A
 * ValidationResult it returns is logged with its message against the current target and key; any
 * other return means success.
 */
using System;
using System.Globalization;
using System.Reflection;
using NORRIRA.Configuration.Properties;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MethodDependencyValidatorMethodAttribute : Attribute
    {

    }

    public class MethodDependencyValidator : ValueValidator
    {
        private readonly string validatorMethodName;

        public MethodDependencyValidator(string validatorMethodName, bool negated)
            : base(null, null, negated)
        {
            this.validatorMethodName = string.Empty;
            // A null name becomes empty, which matches no method, so validation then throws.
            this.validatorMethodName = validatorMethodName ?? string.Empty;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // Find the method with the appropriate signature.
            MethodInfo validatorMethod = null;
            // The search covers the target object, not the validated value. Names compare
            // case-sensitively, and the first marked method with that name is used.
            foreach (MethodInfo method in currentTarget.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (method.Name.Equals(validatorMethodName, StringComparison.CurrentCulture))
                {
                    if (Attribute.IsDefined(method, typeof(MethodDependencyValidatorMethodAttribute), false))
                    {
                        validatorMethod = method;
                        break;
                    }
                }
            }

            if (validatorMethod == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Resources.StringNoMethodValidatorException, currentTarget.ToString()));
            }

            // The method must take a single bool parameter; otherwise Invoke throws.
            object[] args = new object[] { this.Negated };
            // A return that is not a ValidationResult, including null, logs nothing.
            ValidationResult result = validatorMethod.Invoke(currentTarget, args) as ValidationResult;

            if (result != null)
            {
                this.LogValidationResult(validationResults, result.Message, currentTarget, key);
            }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return string.Empty; }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return string.Empty; }
        }
    }
}
