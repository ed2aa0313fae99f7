namespace NORRIRA.RouteDiary.Control.ValidationRules
{
    using System.Globalization;
    using System.IO;
    using System.Windows.Controls;

    /// <summary>
    /// Validation rule for directories, ensures a string contains a valid directory.
    /// </summary>
    public class DirectoryExists : ValidationRule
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

            // Check if value has EMPTY / NULL string
            string stringValue = value as string;
            if (string.IsNullOrEmpty(stringValue))
            {
                result = new ValidationResult(false, "Please specify a value.");
            }

            if (result != null)
            {
                return result;
            }

            // Check if directory exists
            if (Directory.Exists(stringValue))
            {
                result = new ValidationResult(true, null);
            }
            else
            {
                result = new ValidationResult(false, "Directory does not exist.");
            }

            return result;
        }
    }
}
