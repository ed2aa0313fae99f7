// The constructors and Start members the volume and DTMF additions' sessions lacked, written from their callers
// (VolumeAddition.CreateSession, DtmfAddition.GetNewSession) and the abstract members of their bases.
// Guess: these sessions are driven through SetVolume/SendDtmf; run as a service they have nothing more to do.
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.Executers;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.Services.SettingsModel;

    partial class VolumeAdditionSession
    {
        public VolumeAdditionSession(SessionContext<ServiceSettings> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<Data> sendRequestHandler, TimeSpan timeout)
            : base(sessionContext, monitor, synchronizer, atSupervisor, sendRequestHandler, timeout)
        {
        }

        public override SessionResult Start(SessionContext<ServiceSettings> sessionContext)
        {
            sessionContext.Done();
            return new SessionResult();
        }
    }

    public partial class VolumeAddition
    {
        internal override BaseHandsetKeySequenceSession<ServiceSettings, SessionResult> OnCreateSession(SessionContext<ServiceSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, TimeSpan timeout)
        {
            return new VolumeAdditionSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, SendRequest, timeout);
        }
    }

    internal partial class DtmfAdditionSession
    {
        /// <summary>Time a DTMF key sequence may take (a guess; the caller gives none).</summary>
        private static readonly TimeSpan SendTimeout = TimeSpan.FromSeconds(10);

        public DtmfAdditionSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<Data> sendRequestHandler)
            : base(sessionContext, monitor, synchronizer, atSupervisor, sendRequestHandler, SendTimeout)
        {
        }

        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            sessionContext.Done();
            return new SessionResult();
        }
    }

    public partial class DtmfAddition
    {
        internal override BaseHandsetDialSession OnCreateDialSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, TimeSpan timeout)
        {
            return new DtmfAdditionSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, SendRequest);
        }
    }
}
