using System.Globalization;
using System.IO;
using System.Windows.Controls;

namespace NORRIRAOptions.ValidationRules
{
    /// <summary>
    /// Validation rule used for validating recording paths in recording options
    /// </summary>
    public class FolderExists : ValidationRule
    {
        /// <summary>
        /// Gets or sets a value indicating whether file path validation is mandatory. 
        /// </summary>
        public bool MandatoryValidation { get; set; }
        
        /// <summary>
        /// Overrides Validate from the ValidationRule base class
        /// </summary>
        /// <param name="value">Value to be validated</param>
        /// <param name="cultureInfo">Culture</param>
        /// <returns>ValidationResult</returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ValidationResult result = null;
            string filePath = value as string;

            // Empty, null or non-string input fails only when MandatoryValidation is set, as it is
            // for the recording folder binding.
            if (MandatoryValidation && string.IsNullOrEmpty(filePath))
            {
                result = new ValidationResult(false, "Enter a valid path");
            }

            if (result != null)
            {
                return result;
            }

            // An empty path passes when not mandatory. A path naming a file rather than a folder
            // fails, since Directory.Exists is false for files.
            if (!string.IsNullOrEmpty(filePath) && !Directory.Exists(filePath))
            {
                result = new ValidationResult(false, "Folder does not exist");
            }
            else
            {
                result = new ValidationResult(true, null);
            }

            return result;
        }
    }
}
