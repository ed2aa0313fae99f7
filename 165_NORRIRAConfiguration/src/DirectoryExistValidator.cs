/*
 * Validates a string that should name a file. It fails when the text names an existing directory,
 * meaning no file name was given, or when the text's parent directory does not exist. Null, empty
 * or non-string values pass without results. Any exception from the path checks becomes a result
 * carrying the exception's message.
 */
using System;
using System.Globalization;
using System.IO;
using NORRIRA.Configuration.Properties;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration
{
    public class DirectoryExistValidator : ValueValidator
    {
        public DirectoryExistValidator()
            : base(null, null, false)
        {
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            string directory = objectToValidate as string;

            if (directory != null)
            {
                if (directory.Length > 0)
                {
                    try
                    {
                        // A trailing backslash tests the whole text as a directory; for example,
                        // C:\Logs becomes C:\Logs\, which exists when Logs is a folder.
                        string path = string.Format(CultureInfo.InvariantCulture, @"{0}\", directory);
                        // The parent part of the text; for example, C:\Logs\app.txt gives C:\Logs,
                        // which must exist.
                        string directoryPath = Path.GetDirectoryName(directory);

                        if (Directory.Exists(path))
                        {
                            this.LogValidationResult(validationResults, Resources.StringNoFileNameSpecified, currentTarget, key);
                        }
                        else if (!Directory.Exists(directoryPath))  // is the directory exist or not
                        {
                            this.LogValidationResult(validationResults, Resources.StringDirectoryNotExistsValidation, currentTarget, key);
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions from the path calls are reported as results instead of being
                        // thrown.
                        this.LogValidationResult(validationResults, e.Message, currentTarget, key);
                    }
                }
            }
        }

        /// <summary>
        /// Both templates are empty because every result logged here supplies its own message.
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get { return string.Empty; }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return string.Empty; }
        }
    }
}
