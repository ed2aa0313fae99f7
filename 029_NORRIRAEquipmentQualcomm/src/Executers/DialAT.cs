using System;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message.Log;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// Represents a call at execuer.
    /// </summary>
    public class DialAT : BaseDialExecuter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DialAT"/> class.
        /// </summary>
        /// <param name="channelIdentity">The channel identity.</param>
        public DialAT(Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        /// <summary>
        /// Called when the session has a request to create a new session instance of type BaseDialExecuterSession.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="qualcommAtSupervisor">Interface to access protocol stack supervisor</param>
        /// <param name="sendLogHandler"> </param>
        /// <param name="findModuleHandler"></param>
        /// <returns>
        /// A new instance of the BaseDialExecuterSessio.
        /// </returns>
        internal override BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
        {
            return new DialATSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, findModuleHandler);
        }
    }
}
