using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// Base class for handset dial tasks
    /// </summary>
    public abstract class BaseHandsetDial : BaseHandsetKeySequence<DialSettingsParameters, SessionResult> 
    {
        /// <summary>
        /// Gets or sets a map of key that are replaced with another key
        /// </summary>
        public Dictionary<string, string> Replace { get; private set; }

        /// <summary>
        /// Gets or sets a map of key that are overridden by another key sequence
        /// </summary>
        [SuppressMessage( "Microsoft.Design", "CA1006", Justification = "Easier to use this way" )]
        public Dictionary<byte, IList<Key>> Override { get; private set; }

        /// <summary>
        /// Gets or sets the keys used when preparing to send number digits, often "SEND".
        /// </summary>
        public IList<Key> PreNumberKey { get; private set; }

        /// <summary>
        /// Gets or sets the keys used after sending number digits (or if not configured, preparing to send number digits), often "SEND".
        /// </summary>
        public IList<Key> PostNumberKey { get; private set; }

        /// <summary>
        /// Gets or sets the time to wait after pressing the PreNumber keys and sending the number digits.
        /// </summary>
        public TimeSpan NumberPreGuardTime { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseHandsetDial"/> class.
        /// </summary>
        /// <param name="channelIdentity">
        /// The identity of the channel performing the task.
        /// </param>
        /// <param name="serviceIdentity">
        /// The Identity of the service performing the task.
        /// </param>
        /// <param name="timeout"> The max amount of time the task will run. </param>
        protected BaseHandsetDial( Identity channelIdentity, ServiceIdentity serviceIdentity, TimeSpan timeout ) : base( channelIdentity, serviceIdentity, timeout )
        {
            Replace = new Dictionary<string, string>();
            Override = new Dictionary<byte, IList<Key>>();
            PostNumberKey = new List<Key>();
            PreNumberKey = new List<Key>();
            NumberPreGuardTime = TimeSpan.FromMilliseconds( 300 );
        }

        /// <summary>
        /// Called to create a new dial session
        /// </summary>
        internal sealed override BaseHandsetKeySequenceSession<DialSettingsParameters, SessionResult> OnCreateSession( SessionContext<DialSettingsParameters> sessionContext, Framework.IEquipmentMonitor equipmentMonitor, Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, TimeSpan timeout )
        {
            BaseHandsetDialSession session = OnCreateDialSession( sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, timeout );
            session.Replace = Replace;
            session.Override = Override;
            session.PostNumberKey = PostNumberKey;
            session.PreNumberKey = PreNumberKey;
            session.NumberPreGuardTime = NumberPreGuardTime;
            return session;
        }

        /// <summary>
        /// Called to create a new call session
        /// </summary>
        internal abstract BaseHandsetDialSession OnCreateDialSession( SessionContext<DialSettingsParameters> sessionContext, Framework.IEquipmentMonitor equipmentMonitor, Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, TimeSpan timeout );
    }
}
