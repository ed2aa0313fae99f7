/*
 * Validates a CountActivityCondition, reporting an error against its Count property when the count
 * is zero or negative.
 */
using System.Globalization;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.Conditions
{
    public class CountActivityConditionValidator : ActivityValidatorBase
    {
        #region Public Methods

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            // Starts an empty collection rather than calling the base validator, so only the count
            // check contributes errors.
            var errors = new ValidationErrorCollection();

            var condition = obj as CountActivityCondition;
            // A Count of 0 or -2 adds error number 3, while a Count of 1 adds nothing.
            if (condition.Count <= 0)
            {
                AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.StringCountActivityToSmall, Resources.StringConditionCountDisplayName), 3, "Count", condition);
            }
            return errors;
        }

        #endregion
    }
}
