/*
 * Validates schedule conditions: a repeating schedule must have a nonzero repeat interval, or one
 * error tied to the RepeatInterval property is reported.
 */
using System;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Conditions
{
    public class ScheduleActivityConditionValidator : ActivityValidatorBase
    {
        #region Validate

        public override System.Workflow.ComponentModel.Compiler.ValidationErrorCollection Validate(
            System.Workflow.ComponentModel.Compiler.ValidationManager manager,
            object obj)
        {
            System.Workflow.ComponentModel.Compiler.ValidationErrorCollection errors =
                new System.Workflow.ComponentModel.Compiler.ValidationErrorCollection();

            ScheduleActivityCondition condition = obj as ScheduleActivityCondition;

            // A schedule that does not repeat passes whatever its interval. For example, Repeat
            // true with an interval of 00:00:00 yields one error, and an interval of 00:05:00
            // yields none.
            if (condition.Repeat && (condition.RepeatInterval == TimeSpan.Zero))
            {
                // The repeat interval's display name is inserted into the generic no-time message.
                AddError(
                    errors,
                    String.Format(System.Globalization.CultureInfo.CurrentUICulture,
                                    Properties.Resources.StringTimeActivityConditionNoTime,
                                    Properties.Resources.StringScheduleActivityConditionRepeatIntervalDisplayName),
                    System.Workflow.ComponentModel.Compiler.ValidationErrorType.Error,
                    ScheduleActivityCondition.RepeatIntervalPropertyName,
                    obj);
            }

            // An empty collection means the condition is valid.
            return errors;
        }

        #endregion
    }
}
