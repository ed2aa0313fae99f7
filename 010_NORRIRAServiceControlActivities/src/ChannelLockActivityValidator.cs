/*
 * Adds design-time checks for ChannelLockActivity on top of the base addition checks: each
 * selected channel must belong to a technology and band that the device's cell-lock addition
 * reports. Base validation runs first and its errors are kept. The per-device check runs inside a
 * callback given to RuntimeScriptValidator, which supplies the service provider. When that
 * provider has no ICellLock addition, the channel check adds nothing.
 */
using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.Activities;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel.Resources;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;
using Resources = NORRIRA.ServiceControl.Activities.Properties.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// A activity validator for ChannelLockActivity.
    /// </summary>
    public class ChannelLockActivityValidator : NORRIRA.ServiceControl.ComponentModel.AdditionActivityValidator
    {
        #region Methods

        /// <summary>
        /// Overrides the validation with our verifications.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="obj">The object.</param>
        /// <returns>
        /// The validation error collection.
        /// </returns>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = base.Validate(manager, obj);

            ChannelLockActivity _activity = obj as ChannelLockActivity;

            if (_activity == null)
            {
                // Objects of any other type get only the base validation errors.
                return errors;
            }

            RuntimeScriptValidator.Instance.Validate(_activity, provider =>
            {
                // Add validaton on channel selection.
                var telephonyService = provider.GetAddition(typeof(NORRIRA.Domain.Addition.ICellLock)).FirstOrDefault() as NORRIRA.Domain.Addition.ICellLock;

                if (telephonyService == null)
                {
                    return;
                }

                var caps = telephonyService.Capabilities.ToList();

                foreach (var band in _activity.SelectedChannels)
                {
                    // A channel fails when the device reports no capability for its technology, or
                    // when that capability's band list lacks the channel's band. One error is
                    // added per failing channel, so several channels in one unsupported band each
                    // produce their own message.
                    var cap = caps.Where(c => (NORRIRA.Business.Descriptor)c.Descriptor == (NORRIRA.Business.Descriptor)band.TechnologyDescriptor).FirstOrDefault();

                    if (cap == null || !cap.BandDescriptors.Contains(band.BandDescriptor))
                    {
                        errors.Add(new ValidationError(string.Format(CultureInfo.CurrentUICulture, "{0}[{1}]: {2} - {3} is not available on the selected UE.", Resources.StringServiceControlActivityServiceProviderDisplayName, _activity.ServiceProviderLabel, band.TechnologyDescriptor.Name, band.Name), 5));
                    }
                }
            });
            
            return errors;
        }

        #endregion
    }
}
