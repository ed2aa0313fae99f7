/*
 * Base for channel modules that receive device data from a port and pass it to subclass handlers
 * on the module's synchronizer. PortData is the entry point. It drops data while the module is
 * inactive or has no DeviceData subscribers; otherwise it reposts itself through BeginInvoke until
 * it runs in the synchronized context, then raises DeviceData. OnActivate refuses to proceed until
 * AtSupervisor, SendFrame and SendRequest are assigned, and disposal clears them before the base
 * cleanup. The SendFrame and SendRequest getters never return null, substituting do-nothing
 * delegates when unset.
 */
using System;
using NORRIRA.Equipment.Datang;

using Message = NORRIRA.Equipment.Norvelio.Message;

namespace NORRIRA.Equipment.Norvelio
{
    internal abstract class NorvelioChannelModule : ChannelModule, INorvelioChannelModule
    {
        private EventHandler<EventArgs>        deviceData;
        private Action<Message.IMessage>    sendRequest;
        private Action<NORRIRA.DataModel.DataFrame> sendFrame;
        private DatangAtSupervisor atSupervisor;

        protected event EventHandler<EventArgs> DeviceData
        {
            // Updates deviceData with a compare-exchange retry loop instead of a lock. Each pass
            // combines the snapshot c with the handler and stores the result only if deviceData
            // still equals c. If another thread changed the field, CompareExchange returns the
            // newer value and the loop retries with it.
            add
            {
                EventHandler<EventArgs> original = deviceData;
                EventHandler<EventArgs> c;
                do
                {
                    c = original;
                    EventHandler<EventArgs> newValue = (EventHandler<EventArgs>)
                        Delegate.Combine(c, value);
                    original = System.Threading.Interlocked.CompareExchange<EventHandler<EventArgs>>(ref deviceData, newValue, c);
                } while (original != c);
            }
            // Same retry loop using Delegate.Remove; removing a handler that is not subscribed
            // leaves the list unchanged.
            remove
            {
                EventHandler<EventArgs> original = deviceData;
                EventHandler<EventArgs> c;
                do
                {
                    c = original;
                    EventHandler<EventArgs> newValue = (EventHandler<EventArgs>)
                        Delegate.Remove(c, value);
                    original = System.Threading.Interlocked.CompareExchange<EventHandler<EventArgs>>(ref deviceData, newValue, c);
                } while (original != c);
            }
        }

        public DatangAtSupervisor AtSupervisor
        {
            get { return this.atSupervisor; }
            set { this.atSupervisor = value; }
        }

        protected override void OnActivate()
        {
            // Tests the fields rather than the properties, because the SendFrame and SendRequest
            // getters never return null and would hide a missing assignment.
            if (this.AtSupervisor == null || this.sendFrame == null || this.sendRequest == null)
                throw new InvalidOperationException("Cannot activate: one or more required properties are not set.");

            base.OnActivate();
        }

        public void PortData(object sender, Datang.Port.PortDataEventArgs arg)
        {
            if (Active && deviceData != null)
            {
                // From another thread the call is queued and returns at once. The queued call
                // repeats the Active and subscriber checks when it runs.
                if (InvokeRequired)
                {
                    this.BeginInvoke(
                       new Action<object, Datang.Port.PortDataEventArgs>(PortData),
                       new object[] { sender, arg }
                    );
                }
                else
                {
                    // Re-read here in case the last handler was removed since the outer check.
                    if (deviceData != null)
                        deviceData.Invoke(sender, arg);
                }
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Once cleared, the getters fall back to do-nothing delegates.
                this.SendFrame   = null;
                this.SendRequest = null;
                this.AtSupervisor = null;
            }

            base.OnDispose(disposing);
        }

        public Action<NORRIRA.DataModel.DataFrame> SendFrame
        {
            get
            {
                // When unset, each read returns a new empty delegate, so frames sent through it
                // are silently dropped.
                return this.sendFrame != null ? 
                    this.sendFrame : delegate(NORRIRA.DataModel.DataFrame frame) {};
            }
            set { this.sendFrame = value; }
        }

        /// <summary>
        /// Shared by all instances. It is created on the first read of an unset SendRequest and is
        /// never reset.
        /// </summary>
        private static Action<Message.IMessage> dummySendRequest;

        public Action<Message.IMessage> SendRequest
        {
            get
            {
                if (this.sendRequest == null)
                {
                    if (dummySendRequest == null)
                        dummySendRequest = 
                            delegate(Message.IMessage data)
                            {
                            };
                    return dummySendRequest;
                }
                return this.sendRequest;
            }
            set { this.sendRequest = value; }
        }
    }
}
