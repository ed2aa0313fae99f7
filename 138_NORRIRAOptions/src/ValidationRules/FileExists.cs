using System.Globalization;
using System.IO;
using System.Windows.Controls;

namespace NORRIRAOptions.ValidationRules
{
    /// <summary>
    /// Validation rule used in options for validation of file paths
    /// </summary>
    public class FileExists : ValidationRule
    {
        /// <summary>
        /// Gets or sets a value indicating whether file path validation is mandatory. 
        /// </summary>
        public bool MandatoryValidation { get; set; }
        
        /// <summary>
        /// Default validation for empty strings
        /// </summary>
        /// <param name="value">Value to be validated</param>
        /// <param name="cultureInfo">Culture</param>
        /// <returns>ValidationResult</returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ValidationResult result = null;
            string filePath = value as string;
            
            // Empty or null counts as missing only when MandatoryValidation is set. A non-string
            // value is treated the same, because the cast yields null.
            if (MandatoryValidation && string.IsNullOrEmpty(filePath))
            {
                result = new ValidationResult(false, "Enter a valid path");
            }

            if (result != null)
            {
                return result;
            }

            // An empty path passes when not mandatory. Any other path must name an existing file,
            // so a folder path fails.
            if (!string.IsNullOrEmpty(filePath) && !File.Exists(filePath))
            {
                result = new ValidationResult(false, "File does not exist");
            }
            else
            {
                result = new ValidationResult(true, null);
            }

            return result;
        }
    }
}
