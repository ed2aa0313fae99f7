/*
 * Validates a WaitForActivity by requiring a Trigger and then passing the trigger to its own
 * validator. When Trigger is null it records a single error that names the trigger property.
 * Otherwise it reads the trigger's ActivityValidatorAttribute, creates that validator from its
 * type name and adds its errors to the result.
 */
namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;

    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceControl.Activities.Properties;

    /// <summary>
    /// Workflow Activity Validator for <see cref="WaitForActivity"/>
    /// </summary>
    internal class WaitForActivityValidator : ActivityValidatorBase
    {
        #region ActivityValidator virtual methods

        /// <summary>
        /// Validates the specified <see cref="WaitForActivity"/>
        /// </summary>
        /// <param name="manager">Validation manager.</param>
        /// <param name="obj"><see cref="WaitForActivity"/></param>
        /// <returns>Collection of validation errors.</returns>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            // A new collection is always returned; it stays empty when obj is not a
            // WaitForActivity.
            ValidationErrorCollection validationErrors = new ValidationErrorCollection();
            WaitForActivity waitfor = obj as WaitForActivity;
            if (waitfor != null)
            {
                // The error carries number 1 and the Trigger property name, so the designer can
                // tie the message to that property.
                if (waitfor.Trigger == null)
                    WaitForActivityValidator.AddError(validationErrors, 
                        string.Format(CultureInfo.CurrentCulture, Resources.ErrorNoTriggerSpecified,
                        Resources.StringWaitForTriggerDisplayName), 1, WaitForActivity.TriggerPropertyName, waitfor);
                else
                {
                    // TypeDescriptor is used instead of plain reflection, so attributes added
                    // through a type descriptor provider are found too; a trigger without the
                    // attribute adds no errors.
                    ActivityValidatorAttribute validatorAttribute =
                        TypeDescriptor.GetAttributes(waitfor.Trigger)[typeof(ActivityValidatorAttribute)] as ActivityValidatorAttribute;
                    if (validatorAttribute != null)
                    {
                        // The validator type is resolved from the attribute's name string, created
                        // with its parameterless constructor, and used only if it is an
                        // ActivityValidator.
                        ActivityValidator validator =
                            Activator.CreateInstance(Type.GetType(validatorAttribute.ValidatorTypeName)) as ActivityValidator;
                        if (validator != null)
                            validationErrors.AddRange(validator.Validate(manager, waitfor.Trigger));
                    }
                }
            }
            // The result holds either the missing-trigger error or the trigger validator's errors,
            // never both.
            return validationErrors;
        }
        #endregion // ActivityValidator virtual methods
    }
}
