// Stand-in for Enterprise Library's ObjectValidator, written from the project's callers.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Validates an object with the validators its type declares for a rule set.</summary>
    public class ObjectValidator : Validator
    {
        private readonly Type targetType;
        private readonly string targetRuleset;

        public ObjectValidator(Type targetType, string targetRuleset)
            : base(null, null)
        {
            this.targetType = targetType;
            this.targetRuleset = targetRuleset;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate != null)
            {
                ValidationFactory.CreateValidator(targetType, targetRuleset).DoValidate(objectToValidate, objectToValidate, null, validationResults);
            }
        }

        protected override string DefaultMessageTemplate
        {
            get { return null; }
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Validates the member's value by the validators of its own type.</summary>
    public sealed class ObjectValidatorAttribute : ValidatorAttribute
    {
        public ObjectValidatorAttribute()
        {
        }

        public ObjectValidatorAttribute(string targetRuleset)
        {
            TargetRuleset = targetRuleset;
        }

        public string TargetRuleset { get; private set; }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new ObjectValidator(targetType, TargetRuleset ?? string.Empty);
        }
    }
}
