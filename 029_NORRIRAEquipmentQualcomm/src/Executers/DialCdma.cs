/*
 * Dial executer for CDMA calls. It adds a phone-number check to the base validation and creates a
 * DialCdmaSession for each dial session.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.LogBuilder;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.SettingsModel;

    public class DialCdma : BaseDialExecuter
    {
        public DialCdma(Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        /// <summary>
        /// Starts from the base validation and adds an error for any number containing "+", so
        /// "+123" fails while "123" passes. Null settings skip the check and return the base
        /// results unchanged.
        /// </summary>
        public override ValidationResults CanStart(DialSettingsParameters settings)
        {
            ValidationResults validateResults = base.CanStart(settings);
            if (settings != null)
            {
                if (settings.PhoneNumber.Content.Contains("+"))
                {
                    // The result is tagged with the key "Plus" and this executer as its target.
                    validateResults.AddResult(new ValidationResult(Resources.InvalidPhoneNumberWithPlus, this, "Plus", null, null));
                }
            }

            return validateResults;
        }

        /// <summary>
        /// Passes all handlers through to DialCdmaSession, adding the executer's SendRequest so the
        /// session can send requests.
        /// </summary>
        internal override BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
        {
            return new DialCdmaSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, findModuleHandler, SendRequest);
        }
    }
}
