/*
 * Extension methods that copy Enterprise Library validation results into a workflow
 * ValidationErrorCollection as errors tagged with a property name and target.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System.Workflow.ComponentModel.Compiler;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    internal static class ValidationErrorCollectionExtension
    {
        internal static void AddValidationResults(this ValidationErrorCollection errors, ValidationResults validationResults)
        {
            // A valid result set adds nothing; each failure becomes error number 3, named by its
            // Tag when set, otherwise by its Key.
            if (validationResults.IsValid) return;

            foreach (var r in validationResults)
            {
                var propertyName = string.IsNullOrEmpty(r.Tag) ? r.Key : r.Tag;
                AddError(errors, r.Message, 3, propertyName, r.Target);
            }
        }

        internal static void AddError(this ValidationErrorCollection errors, string errorMessage, int errorNumber)
        {
            errors.Add(new ValidationError(errorMessage, errorNumber));
        }

        internal static void AddError(this ValidationErrorCollection errors, string errorMessage, int errorNumber, string propertyName, object target)
        {
            // These errors are never warnings; the property name and, when non-null, the target
            // are also stored in UserData under PropertyName and Target.
            var error = new ValidationError(errorMessage, errorNumber, false, propertyName);
            error.UserData.Add("PropertyName", propertyName);
            if (target != null) error.UserData.Add("Target", target);
            errors.Add(error);
        }
    }
}
