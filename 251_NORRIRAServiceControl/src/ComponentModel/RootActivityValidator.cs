/*
 * Validates a root activity by appending the errors from TerminateActivityValidator for the same
 * object to those of the standard composite-activity validation.
 */
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel;
using System.Workflow.Activities;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class RootActivityValidator : CompositeActivityValidator
    {
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            var result = base.Validate(manager, obj);

            var validator = new TerminateActivityValidator();
            result.AddRange(validator.Validate(manager, obj));

            return result;
        }
    }
}
