using System.Globalization;
using System.Windows.Controls;

namespace NORRIRAOptions.ValidationRules
{
    /// <summary>
    /// Validation rule for integer values in a range
    /// </summary>
    public class RangeValidationRule : ValidationRule
    {
        /// <summary>
        /// The default error message format
        /// </summary>
        private const string DefaultErrorFormat = "Must be a value between {0} and {1}";

        /// <summary>
        /// Initializes a new instance of the RangeValidationRule class.
        /// </summary>
        public RangeValidationRule()
        {
            // Defaults span the whole int range, so with no bounds set every parseable integer
            // passes.
            Min = int.MinValue;
            Max = int.MaxValue;
            ErrorMessage = string.Empty;
        }

        /// <summary>
        /// Gets or sets the maximum allowed value
        /// </summary>
        public int Max { get; set; }
        
        /// <summary>
        /// Gets or sets the minimum allowed value
        /// </summary>
        public int Min { get; set; }
        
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
            int intValue = 0;

            string text = value as string;
            // int.TryParse uses the current culture and allows surrounding spaces and a leading
            // sign, so " -5" parses. Text that is empty or out of int range fails.
            if (!string.IsNullOrEmpty(text) && int.TryParse(text, out intValue))
            {
                result = InRange(intValue);
            }
            else if (value is int)
            {
                // A value already boxed as int is checked directly; anything else fails.
                intValue = (int)value;
                result = InRange(intValue);
            }

            // The message is attached even to a valid result. With Min 1 and Max 60 the default
            // reads "Must be a value between 1 and 60".
            return new ValidationResult(result, string.IsNullOrEmpty(ErrorMessage) ? GetDefaultError() : ErrorMessage);
        }

        /// <summary>
        /// Evaluates if an integer value is in range
        /// </summary>
        /// <param name="value">Value to evaluate</param>
        /// <returns>True if value in range</returns>
        private bool InRange(int value)
        {
            // Both bounds are inclusive; if Min exceeds Max, nothing passes.
            return value >= Min && value <= Max;
        }

        /// <summary>
        /// Formats default error message based on range settings
        /// </summary>
        /// <returns>Error message</returns>
        private string GetDefaultError()
        {
            return string.Format(CultureInfo.InvariantCulture, DefaultErrorFormat, Min, Max);
        }
    }
}
