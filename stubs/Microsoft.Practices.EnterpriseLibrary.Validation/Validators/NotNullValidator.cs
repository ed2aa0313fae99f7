// Stand-in for Enterprise Library's NotNullValidator and its attribute, written from the project's callers.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Checks that a value is not null.</summary>
    public class NotNullValidator : ValueValidator
    {
        public NotNullValidator()
            : this(false)
        {
        }

        public NotNullValidator(bool negated)
            : base(null, null, negated)
        {
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if ((objectToValidate == null) != Negated)
            {
                LogValidationResult(validationResults, MessageTemplate, currentTarget, key);
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value cannot be null."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must be null."; }
        }
    }

    public sealed class NotNullValidatorAttribute : ValueValidatorAttribute
    {
        protected override Validator DoCreateValidator(System.Type targetType)
        {
            return new NotNullValidator(Negated);
        }
    }
}
