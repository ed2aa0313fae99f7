using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using Timer = System.Timers.Timer;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    /// <summary>
    /// Dtmf addition for handset
    /// </summary>
    public class DtmfAdditionAT : QualcommChannelModule, IDtmf
    {
        private WorkItem workItem;
        private List<String> commandList;
        private SynchronizeTimer timer;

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

        private OnSendDtmfCompletedHandler onSendDtmfCompleted;

        /// <summary>
        /// Gets or sets callback to invoke when send dtmf done
        /// </summary>
        public OnSendDtmfCompletedHandler OnSendDtmfCompleted
        {
            get { return onSendDtmfCompleted; }
            set { onSendDtmfCompleted = value; }
        }

        /// <summary>
        /// Sends dtmf
        /// </summary>
        /// <param name="dtmf">Dtmf value</param>
        /// <returns>True on success, otherwise false</returns>
        public bool SendDtmf( string dtmf )
        {
            if ( !Active )
            {
                return false;
            }

            if ( InvokeRequired )
            {
                BeginDelayedInvoke( out workItem, new Func<string, bool>( SendDtmf ), new object[] { dtmf } );
                bool result = (bool)EndInvoke( workItem );
                this.workItem = null;
                return result;
            }

            OnSendDtmf( dtmf );
            return true;
        }

        /// <summary>
        /// Sends dtmf async
        /// </summary>
        /// <param name="dtmf">Dtmf value</param>
        public void SendDtmfAsync( string dtmf )
        {
            if ( !Active )
            {
                return;
            }

            if ( InvokeRequired )
            {
                BeginInvoke( new Action<string>( SendDtmfAsync ), new object[] { dtmf } );
                return;
            }

            OnSendDtmf( dtmf );
            return;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DtmfAdditionAT"/> class.
        /// </summary>
        /// <param name="interval">The interval between the sent digits.</param>
        // The callers leave the wait out; a key every 300 ms (the fast one takes 100 ms) (a guess).
        public DtmfAdditionAT()
            : this(TimeSpan.FromMilliseconds(300))
        {
        }

        public DtmfAdditionAT( TimeSpan interval )
        {
            timer = new SynchronizeTimer( interval.TotalMilliseconds );
            timer.Elapsed += OnSendCommand;
        }

        /// <summary>
        /// Called when the synchronizer is attached
        /// </summary>
        protected override void OnAttachSynchronizer()
        {
            base.OnAttachSynchronizer();
            AddTimer( timer );
        }

        private void OnSendDtmf( string dtmf )
        {
            char item;
            commandList = new List<String>();
            for (int i = 0; i < dtmf.Length; i++)
            {
                item = dtmf[i];
                StringBuilder sb = new StringBuilder( "AT!IHSEND=1," );
                sb.Append( item );
                commandList.Add( sb.ToString() );
            }
            OnSendCommand( null, null );
        }
        private void OnSendCommand( object sender, EventArgs e )
        {
            timer.Stop();

            if ( commandList.Count > 0 )
            {
                Action<ICommandHandler> action = null;
                if ( AtSupervisor.UseCommandHandlerAsync( TimeSpan.FromSeconds( 2.0 ),
                    action ?? ( action = atHandler =>
                    {
                        AutoResetEvent resultReceived = new AutoResetEvent(false);
                        atHandler.SendCommand( commandList.ElementAt( 0 ), result =>
                        {
                            commandList.RemoveAt(0);
                            if (result.Executed == true)
                            {
                                if (commandList.Count > 0)
                                {
                                    timer.Start();
                                }
                                else
                                {
                                    BeginInvoke( new Action<bool>( Done ), new object[] { true } );
                                }
                                resultReceived.Set(); 
                            }
                            else
                            {
                                BeginInvoke( new Action<bool>( Done ), new object[] { false } );
                                resultReceived.Set();
                            }
                        } );
                        resultReceived.WaitOne( TimeSpan.FromSeconds( 10 ), false );
                    } ) ) == false )
                {
                    BeginInvoke( new Action<bool>( Done ), new object[] { false } );
                }
            }
            else
            {
                Done( true );
            }
        }
        #region Initialize and Terminate

        /// <summary>
        /// Performs tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// Boolean value indicating whether the method has been called directly or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed when disposing is true. Only unmanaged resources can be disposed when disposing is false.
        /// </param>
        [SuppressMessage( "StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here." )]
        protected override void OnDispose( bool disposing )
        {
            if ( disposing )
            {
                if ( timer != null )
                {
                    RemoveTimer( timer );
                    timer.Dispose();
                    timer = null;
                }

                if ( workItem != null )
                {
                    workItem.Done( false );
                    workItem = null;
                }
            }
            base.OnDispose( disposing );
        }
        #endregion

        private void Done( bool success )
        {
            if ( OnSendDtmfCompleted != null )
            {
                OnSendDtmfCompleted( success );
                OnSendDtmfCompleted = null;
            }

            if ( workItem != null )
            {
                workItem.Done( success );
            }
        }
    }
}
