using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Qualcomm.Executers;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    /// <summary>
    /// Dtmf addition for handset
    /// </summary>
    [Serializable]
    [SuppressMessage( "Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "It's needed here" )]
    public partial class DtmfAddition : BaseHandsetDial, IDtmf
    {
        private readonly Lazy<DtmfAdditionSession> session;

        /// <summary>
        /// Gets name of dtmf addition
        /// </summary>
        public new DataModel.Name Name
        {
            get { return new DataModel.Name( "Dtmf" ); }
        }

        /// <summary>
        /// Gets or sets the priority, <see cref="AdditionPriority"/> value calculated by device priority and raw addition priority value.
        /// </summary>
        public new AdditionPriority Priority
        {
            get { return (AdditionPriority)100000; }
        }

        /// <summary>
        /// Sends dtmf
        /// </summary>
        /// <param name="dtmf">Dtmf value</param>
        /// <returns>True on success, otherwise false</returns>
        public bool SendDtmf( string dtmf )
        {
            session.Value.Replace = Replace;
            session.Value.Override = Override;
            session.Value.PostNumberKey = PostNumberKey;
            session.Value.PreNumberKey = PreNumberKey;
            session.Value.NumberPreGuardTime = NumberPreGuardTime;
            return session.Value.SendDtmf( dtmf );
        }

        /// <summary>
        /// Sends dtmf async
        /// </summary>
        /// <param name="dtmf">Dtmf value</param>
        public void SendDtmfAsync( string dtmf )
        {
            session.Value.Replace = Replace;
            session.Value.Override = Override;
            session.Value.PostNumberKey = PostNumberKey;
            session.Value.PreNumberKey = PreNumberKey;
            session.Value.NumberPreGuardTime = NumberPreGuardTime;
            session.Value.SendDtmfAsync( dtmf );
        }

        private OnSendDtmfCompletedHandler onSendDtmfCompleted;

        /// <summary>
        /// Gets or sets callback to invoke when send dtmf done
        /// </summary>
        public OnSendDtmfCompletedHandler OnSendDtmfCompleted
        {
            get { return onSendDtmfCompleted; }
            set { onSendDtmfCompleted = value; }
        }
        #region Initialize and Terminate

        /// <summary>
        /// Performs tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// Boolean value indicating whether the method has been called directly or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed when disposing is true. Only unmanaged resources can be disposed when disposing is false.
        /// </param>
        protected override void OnDispose( bool disposing )
        {
            if ( !disposing )
            {
                return;
            }

            session.Value.Dispose();
        }
        #endregion

        private DtmfAdditionSession GetNewSession()
        {
            return new DtmfAdditionSession( null, EquipmentMonitor, Synchronizer, AtSupervisor, SendRequest ) { OnSendDtmfCompleted = OnSendDtmfCompleted };
        }
    }
}
