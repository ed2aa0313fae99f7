using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace NORRIRAOptions.ValidationRules
{
    /// <summary>
    /// Validation rule applicable to integer values
    /// </summary>
    public class IntegerValidationRule : ValidationRule
    {
        /// <summary>
        /// Gets or sets an optional error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Overridden Validate method
        /// </summary>
        /// <param name="value">Value to validate</param>
        /// <param name="cultureInfo">Culture</param>
        /// <returns>ValidationResult</returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            bool result = false;

            string text = value as string;
            if (text != null)
            {
                // Strings must be non-empty and all digits, so a sign, spaces or a decimal point
                // fail; char.IsDigit also accepts non-Latin decimal digits.
                result = text.Length != 0 && text.All(char.IsDigit);
            }
            else
            {
                // Otherwise only a boxed int passes; null fails.
                result = value is int;
            }

            return new ValidationResult(result, ErrorMessage);
        }
    }
}
