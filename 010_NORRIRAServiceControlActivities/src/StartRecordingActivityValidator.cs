/*
 * Design-time validator for StartRecordingActivity that adds errors on top of those from the base
 * validator. It checks that the directory is short enough and exists, that a non-empty prefix has
 * no forbidden file-name characters, that at least one label is selected, and that directory plus
 * prefix stay within the media path limit.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
	public class StartRecordingActivityValidator : ServiceControlActivityValidator
	{
        /// <summary>
        /// Matches any of backslash, slash, colon, asterisk, question mark, apostrophe, angle
        /// brackets or pipe.
        /// </summary>
        private const string InvalidCharactersPattern = @"[\\/:\*\?'<>\|]";
        private const int MaxMediaPathLength = 136;
        // Stood nowhere: the properties the errors below name (AddError's property name).
        private const string ValidStartRecordingPrefixErrorNumber = "Prefix";
        private const string ValidStartRecordingLabelsErrorNumber = "AllLabels";

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
		{
			ValidationErrorCollection errors = base.Validate(manager, obj);
			if (obj is StartRecordingActivity activity)
			{
				Regex regex = new Regex(InvalidCharactersPattern);
                // Swapping one separator character for another keeps the length unchanged, so the
                // limit is in effect measured on the raw directory; null or empty becomes an empty
                // string.
                string directory = string.IsNullOrEmpty(activity.Directory) ? string.Empty : activity.Directory.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                if (directory.Length > MaxMediaPathLength)
                {
                    AddError(errors, Resources.ErrorStartRecordingDirectoryTooLong, 3, "Directory", obj);
                }
                else if (string.IsNullOrEmpty(activity.Directory) || !Directory.Exists(activity.Directory))
                {
                    AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.ValidationErrorServiceActivityDirectoryNotFound, Resources.StringStartRecordingDirectoryDisplayName), 3, "Directory", obj);
                }
                if (!string.IsNullOrEmpty(activity.Prefix) && regex.IsMatch(activity.Prefix))
				{
                    AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.ValidationErrorServiceActivityDisplayNameNotValid, Resources.StringStartRecordingPrefixDisplayName), 3, ValidStartRecordingPrefixErrorNumber, obj);
                }
                if (activity.AllLabels.SelectedItems.Count == 0)
				{
                    AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.ValidationErrorServiceActivityLabelNotFound, Resources.StringStartRecordingAllLabelsDisplayName), 3, ValidStartRecordingLabelsErrorNumber, obj);
                }
                // Example: a 130-character directory with a 10-character prefix gives 140 > 136
                // and is reported against Prefix; a null prefix counts as 0.
                if (directory.Length + (activity.Prefix ?? string.Empty).Length > MaxMediaPathLength)
                {
                    AddError(errors, Resources.ErrorStartRecordingMediaPathTooLong, 3, ValidStartRecordingPrefixErrorNumber, obj);
                }
            }
            return errors;
		}
	}
}
