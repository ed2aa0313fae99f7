/*
 * Validates a RunScriptActivity: a script file name must be set and the file must exist. Only when
 * both hold and the name differs from the one last checked is the script itself validated, after
 * which that name is remembered in PreviousScriptFileName.
 */
using System.Globalization;
using System.IO;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.Activities
{
	internal class RunScriptActivityValidator : ActivityValidatorBase
	{
		public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
		{
			var errors = new ValidationErrorCollection();
#pragma warning disable 675
			var activity = obj as RunScriptActivity;

			if (activity == null)
				return errors;

			// ScriptFileName returns the resolved full path, so the existence check looks under
			// the scripts folder for relative names.
			if (string.IsNullOrEmpty(activity.ScriptFileName))
			{
				ActivityValidatorBase.AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.ErrorScriptFileRequired, Resources.StringScriptFileNameDisplayName), 1, "ScriptFileName", activity);
			}
			else if (!File.Exists(activity.ScriptFileName))
			{
				ActivityValidatorBase.AddError(errors, string.Format(CultureInfo.CurrentCulture, Resources.ErrorScriptFileDoesNotExist, Resources.StringScriptFileNameDisplayName), 1, "ScriptFileName", activity);
			}

			// A zero error count implies the name is non-empty, so Equals is never called on null;
			// comparing with the stored name skips repeated script validation of an unchanged
			// file.
			if (errors.Count == 0 && !activity.ScriptFileName.Equals(activity.PreviousScriptFileName))
			{
				RuntimeScriptValidator.Instance.ValidateScript(activity.ScriptFileName, "ScriptFileName", errors);
				activity.PreviousScriptFileName = activity.ScriptFileName;
			}
#pragma warning restore 675
			return errors;
		}
	}
}
