using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Activity validator for <see cref="ServiceActivity"/>.
    /// </summary>
    public class ServiceActivityValidator : ServiceProviderActivityValidator
    {
        #region Public Methods

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = base.Validate(manager, obj);
            var activity = obj as ServiceActivity;
            if (activity == null)
                return errors;

            bool hasSettings = true;

            if (activity.ServiceSettingsSet != null)
            {
                // Validate the service settings.
                errors.AddValidationResults(((IValidate)activity.ServiceSettingsSet).Validate());
            }
            else
            {
                // Get whether there are visible service settings.
                IServiceSettings settings = SettingsHelper.GetSettings(manager, activity, false);
                hasSettings = settings != null && settings.HasVisibleProperties;

                // A service activity with visible settings needs attached service settings.
                if (hasSettings)
                    errors.AddError(Resources.StringServiceActivityNoConfiguration, 1, "", activity);
            }

            // Check whether the service script is valid.
            RuntimeScriptValidator.Instance.Validate(activity, provider => ValidateAgainstAttachedProvider(errors, provider, activity, hasSettings));

            return errors;
        }

        #endregion

        #region Private Methods

        private static void ValidateAgainstAttachedProvider(ValidationErrorCollection errors, IServiceProvider provider, ServiceActivity activity, bool hasSettings)
        {
            // Check whether the service referenced is provided by the attached service provider.
            IService service = provider.GetService(activity.ServiceIdentity).FirstOrDefault();
            if (service == null)
            {
                string message = string.Format(CultureInfo.CurrentCulture, Resources.StringServiceActivityNotCapable, Resources.StringServiceControlActivityServiceProviderDisplayName, activity.ServiceProviderLabel, activity.DisplayName);
                errors.AddError(message, 5);
                return;
            }

            // Validate the service settings (if any).
            if (activity.ServiceSettingsSet != null && hasSettings)
                errors.AddValidationResults(service.Validate(activity.ServiceSettingsSet));
        }

        #endregion
    }
}
