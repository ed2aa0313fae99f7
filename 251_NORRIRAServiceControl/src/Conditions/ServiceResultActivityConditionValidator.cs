using System;
using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;

using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.Conditions
{
    /// <summary>
    /// Validates a <see cref="ServiceResultActivityCondition"/>.
    /// </summary>
    public class ServiceResultActivityConditionValidator : ActivityValidatorBase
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
            ValidationErrorCollection validationErrors = new ValidationErrorCollection();

            ServiceResultActivityCondition condition = obj as ServiceResultActivityCondition;

            IServiceProvider provider = (IServiceProvider)manager ?? condition.Site;

            if (string.IsNullOrEmpty(condition.ServiceActivity))
            {
                AddError(validationErrors, string.Format(CultureInfo.CurrentUICulture, Resources.StringServiceResultActivityConditionNoActivity, Resources.StringConditionServiceResultActivityDisplayName), DiagnosticLevel.Critical, "ValidationErrorDescription", obj);
            }
            else if(!FindActivity(provider, condition.ServiceActivity))
            {
                AddError(validationErrors, string.Format(CultureInfo.CurrentUICulture, Resources.StringServiceResultActivityConditionMissingActivity, condition.ServiceActivity, Resources.StringConditionServiceResultActivityDisplayName), DiagnosticLevel.Critical, "ValidationErrorDescription", obj);
            }

            return validationErrors;
        }

        #region Private methods

        /// <summary>
        /// Tries to find the specified activity.
        /// </summary>
        /// <param name="provider">The service provider.</param>
        /// <param name="activityName">Name of the activity.</param>
        /// <returns><c>true</c> if the activity exist or no activity service is available; otherwise, <c>false</c> </returns>
        private static bool FindActivity(IServiceProvider provider, string activityName)
        {
            if (provider != null)
            {
                ActivityInstanceService instanceService = provider.GetService(typeof(ActivityInstanceService)) as ActivityInstanceService;
                
                if (instanceService != null)
                {
                    return instanceService.GetActivities().Where(act => act.Name == activityName).Count() > 0;
                }

                return true;
            }

            return false;
        }

        #endregion
    }
}
