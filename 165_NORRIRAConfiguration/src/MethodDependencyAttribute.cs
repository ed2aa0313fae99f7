/*
 * A validation attribute for properties, which may be applied more than once per property. When
 * Enterprise Library validation builds validators, it turns the configured method name and Negated
 * flag into a MethodDependencyValidator.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public sealed class MethodDependencyAttribute : ValidatorAttribute
    {
        private bool negated;
        private string validatorMethodName;

        public MethodDependencyAttribute(string validatorMethodName)
        {
            this.ValidatorMethodName = validatorMethodName;
        }

        public bool Negated
        {
            get { return this.negated; }
            set { this.negated = value; }
        }

        public string ValidatorMethodName
        {
            get { return this.validatorMethodName; }
            private set { this.validatorMethodName = value; }
        }

        /// <summary>
        /// A null or empty method name is passed on as string.Empty, so the validator is never
        /// given null. Negated is read here, so it must be set on the attribute before validators
        /// are created.
        /// </summary>
        protected override Validator DoCreateValidator(Type targetType)
        {
            MethodDependencyValidator retVal = null;

            if (!string.IsNullOrEmpty(this.ValidatorMethodName))
            {
                retVal = new MethodDependencyValidator(this.ValidatorMethodName, this.Negated);
            }
            else
            {
                retVal = new MethodDependencyValidator(string.Empty, this.Negated);
            }

            return retVal;
        }
    }
}
