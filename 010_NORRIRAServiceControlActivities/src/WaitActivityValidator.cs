/*
 * Validates WaitActivity durations on top of the checks in ServiceActivityValidator. The base
 * errors are collected first. The duration checks run only for a WaitActivity whose settings set
 * is absent or temporary. In Normal mode, Duration must be positive. In Random mode, Duration is
 * the minimum and may be zero, and MaxDuration must be positive.
 */
namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Globalization;
    using System.Workflow.ComponentModel.Compiler;

    using NORRIRA.ServiceControl.Activities.Properties;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Class representing validator for the <see cref="WaitActivity"/>.
    /// </summary>
    public class WaitActivityValidator : ServiceActivityValidator
    {
        /// <summary>Validates component.</summary>
        /// <returns>A collection of errors that is empty if validation succeeds.</returns>
        /// <param name="manager">Contains services that can be associated with the activity validators; for example, ITypeProvider and IServiceContainer.</param>
        /// <param name="obj">The activity to validate.</param>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            // Every later error is appended to the collection the base returned, so base errors
            // are kept.
            ValidationErrorCollection errors = base.Validate(manager, obj);

            WaitActivity activity = obj as WaitActivity;
            // Returns only the base errors when obj is not a WaitActivity, or when its settings
            // set exists and is not temporary.
            if (activity == null || (activity.ServiceSettingsSet != null && !activity.ServiceSettingsSet.IsTemporarySet))
            {
                return errors;
            }

            // In Normal mode, zero is rejected as well as negatives: TimeSpan.Zero fails this
            // check.
            if (activity.Mode == DurationMode.Normal
                && activity.Duration <= TimeSpan.Zero)
            {
                AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.StringActivityParamValueGreatherThan, Resources.StringDurationDisplayName, activity.QualifiedName), 3, Resources.StringDurationDisplayName, obj);
            }

            // In Random mode, only negative values of Duration fail, so a minimum of TimeSpan.Zero
            // passes.
            if (activity.Mode == DurationMode.Random
                && activity.Duration < TimeSpan.Zero)
            {
                AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.StringActivityParamValueNotNegative, Resources.StringMinDurationDisplayName, activity.QualifiedName), 3, "Duration", obj);
            }

            // MaxDuration is checked only in Random mode and must be strictly positive.
            if (activity.Mode == DurationMode.Random
                && activity.MaxDuration <= TimeSpan.Zero)
            {
                AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.StringActivityParamValueGreatherThan, Resources.StringMaxDurationDisplayName, activity.QualifiedName), 3, "MaxDuration", obj);
            }

            return errors;
        }
    }
}
