/*
 * Validates a nested object against the rules of a given type and ruleset, and reports its
 * failures as results of the property that holds it. The inner validator is built once in the
 * constructor and reused on every call.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    internal class BusinessObjectValidator : ObjectValidator
    {
        private readonly Type targetType;
        private readonly Validator targetTypeValidator;

        public BusinessObjectValidator(Type targetType, string targetRuleset)
            : base(targetType, targetRuleset)
        {
            if (targetType == null)
            {
                throw new ArgumentNullException("TargetType is null");
            }
            if (targetRuleset == null)
            {
                throw new ArgumentNullException("TargetRuleset is null");
            }

            this.targetType = targetType;

            this.targetTypeValidator = ValidationFactory.CreateValidator(targetType, targetRuleset);
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null value produces no result at all.
            if (objectToValidate != null)
            {
                if (this.targetType.IsAssignableFrom(objectToValidate.GetType()))
                {
                    ValidationResults innerResults = this.targetTypeValidator.Validate(objectToValidate);

                    if (!innerResults.IsValid)
                    {
                        foreach (ValidationResult result in innerResults)
                        {
                            // Each inner failure is re-issued with this validator's target, key
                            // and tag. Callers therefore see it on the owning property rather than
                            // on the nested object's own members.
                            validationResults.AddResult(new ValidationResult(result.Message, currentTarget, key, this.Tag, this));
                        }
                    }
                }
                else
                {
                    // An object that is not assignable to the target type gets a single
                    // invalid-type result and is not validated further.
                    this.LogValidationResult(validationResults, Resources.StringBusinessObjectValidatorInvalidObjectType, currentTarget, key);
                }
            }
        }
    }
}
