/*
 * Defines a WCDMA dial executer that adds one check to the base start validation and supplies the
 * DialWcdmaSession object that carries out a dial.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
	public class DialWcdma : BaseDialExecuter
	{
        #region Constructors

        public DialWcdma(NORRIRA.IdentityRepository.Identity channelIdentity) : base(channelIdentity)
		{
		}
        #endregion

        #region Public methods

        /// <summary>
        /// Starts from the base results and appends to them, so base failures and this one are
        /// reported together. For example, "+4930123" is refused, while "004930123" passes this
        /// check. Null settings skip the check and leave only what the base returned.
        /// </summary>
        public override ValidationResults CanStart(DialSettingsParameters settings)
		{
			ValidationResults validationResults = base.CanStart(settings);
			if ((settings != null) && settings.PhoneNumber.Content.Contains("+"))
			{
				validationResults.AddResult(new ValidationResult(Properties.Resources.InvalidPhoneNumberWithPlus, this, "", null, null));
			}
			return validationResults;
		}
        #endregion

        #region Non-public methods

        /// <summary>
        /// Unlike the handset-emulation executers, the log and module-lookup handlers arrive from
        /// the caller; only SendRequest is taken from this instance.
        /// </summary>
        internal override BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
		{
			return new DialWcdmaSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, findModuleHandler, this.SendRequest);
		}
        #endregion
    }
}
