using System;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel;
using System.ComponentModel;

using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Defines a validator that validates an <see cref="ITerminateActivity"/>.
    /// </summary>
    internal class TerminateActivityValidator : ActivityValidatorBase
    {

        /// <summary>
        /// Performs validation on the specified object.
        /// </summary>
        /// <param name="manager">The <see cref="T:System.Workflow.ComponentModel.Compiler.ValidationManager"></see> for validation.</param>
        /// <param name="obj">The object to validate.</param>
        /// <returns>
        /// A collection of validation errors or warnings.
        /// </returns>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = new ValidationErrorCollection();

            ITerminateActivity activity = obj as ITerminateActivity;

            if (activity != null) 
            {
                if (activity.TerminateOnCondition != null)
                {
                    ActivityValidatorAttribute validatorAttribute = TypeDescriptor.GetAttributes(activity.TerminateOnCondition)[typeof(ActivityValidatorAttribute)] as ActivityValidatorAttribute;
                    if (validatorAttribute != null)
                    {
                        ActivityValidator validator = null;
                        validator = Activator.CreateInstance(Type.GetType(validatorAttribute.ValidatorTypeName)) as ActivityValidator;
                        
                        if (validator != null)
                        {
                            errors.AddRange(validator.Validate(manager, activity.TerminateOnCondition));
                        }
                    }
                }
            }

            return errors;
        }
    }
}
