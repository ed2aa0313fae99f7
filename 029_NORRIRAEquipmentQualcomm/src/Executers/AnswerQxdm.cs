namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Common;
    using Core.Reflection;

    /// <summary>
    ///     Class representing the AnswerQxdm executer
    /// </summary>
    public class AnswerQxdm : BaseAnswerExecuter
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AnswerQxdm"/> class
        /// </summary>
        /// <param name="channelIdentity">The channel identity</param>
        public AnswerQxdm(NORRIRA.IdentityRepository.Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        /// <summary>
        ///     Creates the session
        /// </summary>
        /// <param name="sessionContext">The session context</param>
        /// <param name="equipmentMonitor">The equipmentMonitor</param>
        /// <param name="synchronizer">The synchronizer</param>
        /// <param name="atSupervisor">The at supervisor</param>
        /// <returns>The base answer executer sesison</returns>
        internal override BaseAnswerExecuterSession OnCreateSession(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext, NORRIRA.Equipment.Framework.IEquipmentMonitor equipmentMonitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor)
        {
            return new AnswerQxdmSession(sessionContext, equipmentMonitor, synchronizer, atSupervisor, SendRequest);
        }
    }
}
