// The constructors and Start members the volume and DTMF additions' sessions lacked, written from their callers
// (VolumeAddition.CreateSession, DtmfAddition.GetNewSession) and the abstract members of their bases.
// Guess: these sessions are driven through SetVolume/SendDtmf; run as a service they have nothing more to do.
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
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
        // The constructor stood nowhere (VolumeFactory makes it with no arguments, then sets its keys): it names no
        // channel nor service (it is an addition, driven through SetVolume); a key is given 1 s, as CreateSession.
        public VolumeAddition()
            : base(NORRIRA.IdentityRepository.Identity.Empty, ServiceIdentity.None, TimeSpan.FromMilliseconds(1000.0))
        {
            this.m_prevolumeKey = new List<Key>();
            this.m_postvolumeKey = new List<Key>();
            this.session = new Lazy<VolumeAdditionSession>(CreateSession);
        }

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
        // The constructor stood nowhere (DtmfFactory makes it with no arguments): an addition driven through SendDtmf,
        // naming no channel nor service; a key is given 1 s, as the volume addition's.
        public DtmfAddition()
            : base(NORRIRA.IdentityRepository.Identity.Empty, ServiceIdentity.None, TimeSpan.FromMilliseconds(1000.0))
        {
            this.session = new Lazy<DtmfAdditionSession>(GetNewSession);
        }

        internal override BaseHandsetDialSession OnCreateDialSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, TimeSpan timeout)
        {
            return new DtmfAdditionSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, SendRequest);
        }
    }
}
