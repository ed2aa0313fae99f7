/*
 * Reports a validation failure when a value is not a non-empty collection, for use with Enterprise
 * Library validation. The attribute, placed on a property, creates a new validator. DoValidate
 * then logs one result with the library's message when the value is null, not an ICollection, or
 * has zero elements. Both message templates return the same text, so negation does not change the
 * message.
 */
namespace NORRIRA.Configuration
{
    using System;
    using System.Collections;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Configuration.Properties;

    public class NotEmptyCollectionValidator : ValueValidator
    {
        /// <summary>
        /// Null message template and tag, and false for negated, so the validator fails only on a
        /// missing or empty collection.
        /// </summary>
        public NotEmptyCollectionValidator() : base(null, null, false) {}
        
        protected override string DefaultNegatedMessageTemplate
        {
            get { return Resources.StringNotEmptyCollectionValidation; }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return Resources.StringNotEmptyCollectionValidation; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A value that is not an ICollection, such as a string or a plain IEnumerable, becomes
            // null here and fails just like an empty collection.
            ICollection collection = objectToValidate as ICollection;

            if (collection == null || collection.Count == 0)
            {
                LogValidationResult(validationResults, Resources.StringNotEmptyCollectionValidation, currentTarget, key);
            }
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class NotEmptyCollectionValidatorAttribute : ValidatorAttribute
    {
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new NotEmptyCollectionValidator();
        }
    }
}
