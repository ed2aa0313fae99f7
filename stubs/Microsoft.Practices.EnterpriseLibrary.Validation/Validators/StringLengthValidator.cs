// Stand-in for Enterprise Library's StringLengthValidator and its attribute, written from the project's callers.
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Checks that the length of a string lies within a range (bounds included).</summary>
    public class StringLengthValidator : ValueValidator<string>
    {
        private readonly int lowerBound;
        private readonly int upperBound;

        public StringLengthValidator(int lowerBound, int upperBound, bool negated)
            : base(null, null, negated)
        {
            this.lowerBound = lowerBound;
            this.upperBound = upperBound;
        }

        protected override void DoValidate(string objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            bool inRange = objectToValidate != null && objectToValidate.Length >= lowerBound && objectToValidate.Length <= upperBound;
            if (inRange == Negated)
            {
                LogValidationResult(validationResults,
                    string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag, lowerBound, upperBound),
                    currentTarget, key);
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The length of the value must fall within the range \"{3}\" - \"{4}\"."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The length of the value must not fall within the range \"{3}\" - \"{4}\"."; }
        }
    }

    public sealed class StringLengthValidatorAttribute : ValueValidatorAttribute
    {
        private readonly int lowerBound;
        private readonly int upperBound;

        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
        {
            this.lowerBound = lowerBound;
            this.upperBound = upperBound;
        }

        protected override Validator DoCreateValidator(System.Type targetType)
        {
            return new StringLengthValidator(lowerBound, upperBound, Negated);
        }
    }
}
