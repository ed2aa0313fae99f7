/*
 * Checks a time condition and reports one localized error when its duration is exactly zero, with
 * the duration's display name put into the message; otherwise the collection comes back empty.
 */
using System.Globalization;
using System.Workflow.ComponentModel.Compiler;

using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.Conditions
{
  public partial class TimeActivityConditionValidator : ActivityValidatorBase
  {
    public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
    {
      ValidationErrorCollection errors = new ValidationErrorCollection();
      do {
        TimeActivityCondition cond = obj as TimeActivityCondition;
        do {
          // Any nonzero duration passes, including a negative one.
          if (!(cond.Duration == System.TimeSpan.Zero)) break;

          // The error is given number 3, the text "Invalid time" and the checked object as its
          // source.
          AddError(errors, 
                   string.Format(
                     CultureInfo.CurrentUICulture, 
                     Resources.StringTimeActivityConditionNoTime,
                     Resources.StringConditionDurationDisplayName), 
                     3,
                     "Invalid time", 
                     obj
                   );
        } while (false);
      } while (false);

      return errors;
    }
  }

}
