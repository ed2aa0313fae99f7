using System.Globalization;
using System.Windows.Controls;
using NORRIRA.DataModel;

namespace NORRIRAOptions.ValidationRules
{
    /// <summary>
    /// Rule for validating IPSec pre-shared keys
    /// </summary>
    public class IpsecKeyValidationRule : ValidationRule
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
            string key = value as string;

            // ValidateKey takes the key by reference; whatever it writes back to key is not used
            // here. Null input is passed on as null.
            bool result = IpsecKeyFileReader.ValidateKey(ref key);

            return new ValidationResult(result, ErrorMessage);
        }
    }
}
