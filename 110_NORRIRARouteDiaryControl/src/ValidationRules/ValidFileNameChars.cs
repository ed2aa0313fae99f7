/*
 * Validates WPF binding input as a single file name: null, empty or non-string values fail with
 * "Illegal value.", and text holding any character from Path.GetInvalidFileNameChars fails with
 * that character quoted.
 */
namespace NORRIRA.RouteDiary.Control.ValidationRules
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Windows.Controls;

    /// <summary>
    /// Validation rule for file names, ensures a <see cref="string"/> contains valid characters ONLY.
    /// </summary>
    public sealed class ValidFileNameChars : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string strValue = value as string;
            ValidationResult result = null;

            if (string.IsNullOrEmpty(strValue))
            {
                result = new ValidationResult(false, "Illegal value.");
            }
            else
            {
                // IndexOfAny gives the first offending position or -1, so "a/b" yields 1 and the
                // message quotes '/'.
                int containsIndex = strValue.IndexOfAny(Path.GetInvalidFileNameChars());

                if (containsIndex >= 0)
                {
                    result = new ValidationResult(false, string.Format(CultureInfo.InvariantCulture, "Invalid file name character encountered - '{0}'.", strValue[containsIndex]));
                }
            }

            // A null result means no check failed.
            return result ?? new ValidationResult(true, null);
        }
    }
}
