/*
 * Adds a validation error to the base errors when a stop activity has no start activity selected.
 */
using System.Globalization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;

using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl
{
    /// <summary>
    /// Validates that activities of this type is linked to an activitiy that result in starting an infinite process.
    /// </summary>
    public class StopInfiniteServiceActivityValidator : ServiceControlActivityValidator
    {
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            var result = base.Validate(manager, obj);

            // Objects that are not stop activities get only the base errors.
            var activity = obj as IStopInfiniteActivity;
            if (activity == null)
            {
                return result;
            }

            // A null selection and an empty selection both count as missing.
            if (string.IsNullOrEmpty(activity.StartInfiniteServiceActivity))
            {
                // The error is raised against the validated object with code 3 and the
                // ACTIVITY_START_INFINITE identifier.
                AddError(result, string.Format(CultureInfo.CurrentCulture, Resources.StringStartActivityToStopMustBeSelected), 3, ActivityValidatorBase.ACTIVITY_START_INFINITE, obj);
            }

            return result;
        }
    }
}
