/*
 * Base validator for composite activities whose AddError attaches a property name and a target
 * object to each validation error.
 */
using System.Workflow.ComponentModel.Compiler;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public abstract class CompositeActivityValidatorBase : CompositeActivityValidator
    {
        public const string ValidationKey = "KEY";

        public const string ValidationObject = "OBJECT";

        // ReSharper disable InconsistentNaming
        protected static void AddError(ValidationErrorCollection errors, string errorMessage, int errorNumber, string propertyName, object target)
        {
            var error = new ValidationError(errorMessage, errorNumber);
            // These literals match ValidationKey and ValidationObject, so readers of UserData can
            // look the entries up with those constants.
            error.UserData.Add("KEY", propertyName);
            error.UserData.Add("OBJECT", target);
            errors.Add(error);
        }
        // ReSharper restore InconsistentNaming
    }
}
