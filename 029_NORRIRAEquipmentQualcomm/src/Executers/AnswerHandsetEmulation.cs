/*
 * Answers incoming calls in handset-emulation mode. BaseAnswerExecuter handles the shared answer
 * flow and calls OnCreateSession for each session, which this class fills with an
 * AnswerHandsetEmulationSession.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.LogBuilder;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.SettingsModel;

    public class AnswerHandsetEmulation : BaseAnswerExecuter
    {
        public AnswerHandsetEmulation(Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        /// <summary>
        /// Builds a session from the given context, monitor, synchronizer and AT supervisor. It
        /// also passes the executer's SendRequest so the session can issue requests through it.
        /// </summary>
        internal override BaseAnswerExecuterSession OnCreateSession(SessionContext<AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor)
        {
            return new AnswerHandsetEmulationSession(sessionContext, equipmentMonitor, synchronizer, atSupervisor, SendRequest);
        }
    }
}
