/*
 * Validator for StopRecordingActivity that, beyond the base checks, requires the
 * StartRecordingActivity name to be set and to resolve to an activity through GetActivityByName;
 * each failure is reported against the StartRecordingActivity property.
 */
using System.Globalization;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
	public class StopRecordingActivityValidator : ServiceControlActivityValidator
	{
        // Stood nowhere: the property the errors below name (AddError's property name).
        private const string ValidStopRecordingStartRecordingActivityErrorNumber = StopRecordingActivity.StartRecordingActivityPropertyName;

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = base.Validate(manager, obj);
            if (obj is StopRecordingActivity activity)
            {
                // An empty name gets the not-found error; otherwise the lookup runs, so at most
                // one of the two errors is added.
                if (string.IsNullOrEmpty(activity.StartRecordingActivity))
                {
                    AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.ValidationErrorServiceActivityNotFound, Resources.StringStartRecordingActivityDisplayName), 3, ValidStopRecordingStartRecordingActivityErrorNumber, obj);
                }
                else
                {
                    if (activity.GetActivityByName(activity.StartRecordingActivity) == null)
                    {
                        // This message includes the name that could not be resolved.
                        AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.ValidationErrorServiceActivityChildNotFound, activity.StartRecordingActivity, Resources.StringStartRecordingActivityDisplayName), 3, ValidStopRecordingStartRecordingActivityErrorNumber, obj);
                    }
                }
            }
            return errors;
        }
    }
}
