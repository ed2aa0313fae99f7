// Executers and sessions the factories and executers name that stood nowhere, written as their neighbours are:
// DialWcdmaOnLte as DialWcdma (with the WCDMA-on-LTE origination request), the hang up by handset emulation as
// HangUpCdmaSession (pressing the handset's END key), the video dial by handset emulation as the voice one (the
// key sequence its executer configures is the same kind), and the iPhone's answer as the QXDM answer (the call is
// answered through the diagnostic CM commands, as AppleHangUp ends it; guess).
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.LogBuilder;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.SettingsModel;
    using Data = NORRIRA.Core.Data;

    public class DialWcdmaOnLte : DialWcdma
    {
        public DialWcdmaOnLte(NORRIRA.IdentityRepository.Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        internal override BaseDialExecuterSession OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
        {
            return new DialWcdmaOnLteSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, findModuleHandler, this.SendRequest);
        }
    }

    internal class DialWcdmaOnLteSession : BaseDialExecuterSession
    {
        private readonly CallOriginationWcdmaOnLte callOrigination;
        private readonly Action<Data> sendRequestHandler;

        public DialWcdmaOnLteSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler, Action<Data> sendRequestHandler)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendLogHandler, findModuleHandler)
        {
            callOrigination = new CallOriginationWcdmaOnLte();
            this.sendRequestHandler = sendRequestHandler;
        }

        protected override bool OnDial(SessionContext<DialSettingsParameters> sessionContext)
        {
            callOrigination.SetNumber(sessionContext.Settings.PhoneNumber.Content);
            sendRequestHandler.Invoke(new Data(callOrigination.Request));
            return true;
        }
    }

    internal class HangUpHandsetEmulationSession : BaseHangUpExecuterSession
    {
        private readonly Action<Data> sendRequestHandler;

        public HangUpHandsetEmulationSession(SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Action<Data> sendRequestHandler)
            : base(sessionContext, monitor, synchronizer, atSupervisor, sendLogHandler)
        {
            this.sendRequestHandler = sendRequestHandler;
        }

        protected override bool OnHangUp()
        {
            sendRequestHandler.Invoke(new Data(new HandsetEmulationKeypress(HandsetKey.KeyEnd).Request));
            return true;
        }
    }

    internal class VideoDialHandsetEmulationSession : DialHandsetEmulationSession
    {
        public VideoDialHandsetEmulationSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<Data> sendRequestHandler, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler, TimeSpan timeout)
            : base(sessionContext, monitor, synchronizer, atSupervisor, sendRequestHandler, sendLogHandler, findModuleHandler, timeout)
        {
        }
    }

    public class AppleAnswer : AnswerQxdm
    {
        public AppleAnswer(NORRIRA.IdentityRepository.Identity channelIdentity)
            : base(channelIdentity)
        {
        }
    }
}
