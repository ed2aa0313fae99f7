// Stand-in for Enterprise Library's ValidatorAttribute and ValueValidatorAttribute, written from the project's callers.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Puts a validator on a property or a class; <see cref="ValidationFactory"/> reads it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public abstract class ValidatorAttribute : Attribute
    {
        private string ruleset = string.Empty;

        /// <summary>The rule set the validator belongs to; the default rule set is the empty string.</summary>
        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }

        public Validator CreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder, ValidatorFactory validatorFactory)
        {
            return DoCreateValidator(targetType, ownerType, memberValueAccessBuilder, validatorFactory);
        }

        protected virtual Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder, ValidatorFactory validatorFactory)
        {
            return DoCreateValidator(targetType);
        }

        protected abstract Validator DoCreateValidator(Type targetType);
    }

    /// <summary>A validator attribute whose validator can be negated.</summary>
    public abstract class ValueValidatorAttribute : ValidatorAttribute
    {
        public bool Negated { get; set; }
    }
}
