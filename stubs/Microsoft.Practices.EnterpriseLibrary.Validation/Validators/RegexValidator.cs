// Stand-in for Enterprise Library's RegexValidator and RegexValidatorAttribute, written from the project's callers.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Checks that a string matches a regular expression.</summary>
    public class RegexValidator : ValueValidator<string>
    {
        private readonly Regex regex;

        public RegexValidator(string pattern, RegexOptions options, string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            regex = new Regex(pattern, options);
        }

        protected override void DoValidate(string objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            bool matches = objectToValidate != null && regex.IsMatch(objectToValidate);
            if (matches == Negated)
            {
                LogValidationResult(validationResults,
                    string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag, regex),
                    currentTarget, key);
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value must match the regular expression \"{3}\"."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must not match the regular expression \"{3}\"."; }
        }
    }

    /// <summary>Puts a <see cref="RegexValidator"/> on a property.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public sealed class RegexValidatorAttribute : ValueValidatorAttribute
    {
        public RegexValidatorAttribute(string pattern)
            : this(pattern, RegexOptions.None)
        {
        }

        public RegexValidatorAttribute(string pattern, RegexOptions options)
        {
            Pattern = pattern;
            Options = options;
        }

        public string Pattern { get; private set; }

        public RegexOptions Options { get; private set; }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new RegexValidator(Pattern, Options, null, Negated);
        }
    }
}
