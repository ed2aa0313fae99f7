namespace NORRIRA.RouteDiary.Control.ValidationRules
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Windows.Controls;

    /// <summary>
    /// Validation Rule that ensures the text in a textbox is a valid filepath for HTML documents.
    /// </summary>
    public class ValidHtmlFilePath : ValidationRule
    {
        /// <summary>
        /// When overridden in a derived class, performs validation checks on a value.
        /// </summary>
        /// <param name="value">The value from the binding target to check.</param>
        /// <param name="cultureInfo">The culture to use in this rule.</param>
        /// <returns>A <see cref="ValidationResult"/> object.</returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ValidationResult result = null;
            string stringValue = value as string; // Get Value
            FileInfo fileInfo;

            // Check if value has EMPTY / NULL string
            if (string.IsNullOrEmpty(stringValue))
            {
                result = new ValidationResult(false, "Please specify a value.");
            }

            if (result != null)
            {
                return result;
            }

            // Create fileInfo from filepath
            fileInfo = new FileInfo(stringValue);

            // Check for valid directory
            if (fileInfo.Directory == null)
            {
                result = new ValidationResult(false, "Directory does not exist.");
                return result;
            }

            // Check if directory exists
            if (!fileInfo.Directory.Exists)
            {
                result = new ValidationResult(false, "Directory does not exist.");
                return result;
            }

            // Check for file name
            if (string.IsNullOrEmpty(fileInfo.Name))
            {
                result = new ValidationResult(false, "Please specify a file name.");
                return result;
            }

            // Check for HTM or HTML extension
            if (string.IsNullOrEmpty(fileInfo.Extension))
            {
                result = new ValidationResult(false, "Please specify a file extension.");
            }
            else if (fileInfo.Extension.StartsWith(".HTM", StringComparison.OrdinalIgnoreCase))
            {
                result = new ValidationResult(true, null);
            }
            else
            {
                result = new ValidationResult(false, "Extension is invalid.");
            }

            return result;
        }
    }
}
