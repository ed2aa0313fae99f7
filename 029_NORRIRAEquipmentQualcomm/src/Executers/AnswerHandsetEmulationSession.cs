/*
 * Answers a call by emulating a press of the handset's send key rather than sending an AT command.
 * The constructor builds one keypress message for KeySend, and each OnAnswer call passes that
 * message's Request data to the handler supplied by the creator. The shorter constructor chains to
 * the longer one with the base session's default answer delay, so callers only pass a delay when
 * they need another one.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// The base executer session for answer handset emulation executer session.
    /// </summary>
    internal class AnswerHandsetEmulationSession : BaseAnswerExecuterSession
    {
        private Action<NORRIRA.Core.Data> sendRequestHandler;
        /// <summary>
        /// Built once in the constructor and reused for every answer, so each call sends the same
        /// request data.
        /// </summary>
        private HandsetEmulationKeypress m_handsetEmulationKeypress;

        // AnswerHandsetEmulation leaves the answer delay out: the base session's default.
        public AnswerHandsetEmulationSession(SessionContext<AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<NORRIRA.Core.Data> sendRequestHandler)
            : this(sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendRequestHandler, DefaultAnswerDelay)
        {
        }

        public AnswerHandsetEmulationSession(SessionContext<AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<NORRIRA.Core.Data> sendRequestHandler, TimeSpan delayTime)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor, delayTime)
        {
            m_handsetEmulationKeypress = new HandsetEmulationKeypress(HandsetKey.KeySend);
            this.sendRequestHandler = sendRequestHandler;
        }

        /// <summary>
        /// Returns true as soon as the request has been handed to the handler; no reply from the
        /// device is awaited or checked here.
        /// </summary>
        protected override bool OnAnswer()
        {
            //Answer Handset Emulation Send Key
            sendRequestHandler(m_handsetEmulationKeypress.Request);
      
            return true;
        }
    }
}
