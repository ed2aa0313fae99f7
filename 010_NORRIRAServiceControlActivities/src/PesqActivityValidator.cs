/*
 * Design-time validation for PesqActivity. After the base checks it asks the runtime script
 * validator for a service provider. For every reason the first Pesq service gives for being unable
 * to start with the activity's settings, it adds an error that names the provider label and that
 * reason.
 */
using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Validator for PESQ
    /// </summary>
    public class PesqActivityValidator : ServiceActivityValidator
    {
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = base.Validate(manager, obj);

            PesqActivity activity = obj as PesqActivity;

            // Objects that are not a PesqActivity get only the base validator's errors.
            if (activity == null)
            {
                return errors;
            }

            RuntimeScriptValidator.Instance.Validate(activity, provider =>
                                                                   {
                                                                       // Only the first Pesq service returned is checked;
                                                                       // when none is found, no further errors are added.
                                                                       var service = provider.GetService(ServiceIdentity.Pesq).FirstOrDefault();

                                                                       if (service != null)
                                                                       {
                                                                           foreach (var result in service.CanStart(activity.ServiceSettingsSet))
                                                                           {
                                                                               // Each message combines the provider display name,
                                                                               // the activity's provider label and the service's
                                                                               // own message, formatted for the UI culture.
                                                                               errors.Add(new ValidationError(string.Format(CultureInfo.CurrentUICulture, Resources.ErrorServiceProviderNotReady, Resources.StringServiceControlActivityServiceProviderDisplayName, activity.ServiceProviderLabel, result.Message), 5));
                                                                           }
                                                                       }
                                                                   });

            return errors;
        }
    }
}
