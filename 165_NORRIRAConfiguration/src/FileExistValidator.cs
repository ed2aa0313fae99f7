/*
 * Checks that a string value names an existing file, with an option to accept the empty string.
 * Values that are not strings, null included, produce no result. A missing file logs a resource
 * message, while an exception from path handling logs the exception's own message instead.
 */
namespace NORRIRA.Configuration
{
    using System;
    using System.IO;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    public class FileExistValidator : ValueValidator
    {
        private readonly bool allowEmptyFileName;

        public FileExistValidator(bool allowEmptyFileName)
            : base(null, null, false)
        {
            this.allowEmptyFileName = allowEmptyFileName;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            var filename = objectToValidate as string;
            if (filename != null)
            {
                try
                {
                    // Empty names fail only when they are not allowed. When allowed, they skip the
                    // existence check, because the next branch needs a non-empty name.
                    if (!this.allowEmptyFileName && filename.Length == 0)
                    {
                        this.LogFailedValidation(validationResults, currentTarget, key);
                    }
                    else if (filename.Length > 0)
                    {
                        // FileInfo can throw for malformed or overlong paths, and the catch below
                        // turns that into a validation result. FileInfo.Exists is false for a
                        // directory.
                        var fileInfo = new FileInfo(filename);
                        if (!fileInfo.Exists)
                        {
                            this.LogFailedValidation(validationResults, currentTarget, key);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.LogValidationResult(validationResults, ex.Message, currentTarget, key);
                }
            }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get
            {
                return string.Empty;
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get
            {
                return string.Empty;
            }
        }

        private void LogFailedValidation(ValidationResults validationResults, object currentTarget, string key)
        {
            this.LogValidationResult(validationResults, Properties.Resources.StringFileNotFoundValidation, currentTarget, key);
        }
    }
}
