/*
 * Adapts a native USB library to IPortLayer by wrapping a NativeMethods instance. Open creates
 * that instance and hands it two delegates bound to DevChangeHandler and MsgReceiveHandler. IsOpen
 * asks the instance whether the device is open, and treats a missing instance or a failing native
 * library as closed. Incoming messages reach MsgReceiveHandler as a pointer and a length. They are
 * copied into DataReceivedEventArgs under a static lock and raised through DataReceived, but only
 * while IsReading is set. Outgoing bytes go to the native WriteMsg, and Close and OnDispose drop
 * the data subscribers and dispose the native instance.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.VIA.Port
{
    public class VIAUsbPortLayer : IDisposableImpl, IPortLayer
    {
        #region private field
        /// <summary>
        /// Static, so message copying is serialized across every instance of this class in the
        /// process, not just per port.
        /// </summary>
        private static readonly object theLock = new object();
        private NativeMethods nativeMethods;
        /// <summary>
        /// The callback delegates are held in fields so they stay reachable as long as this object
        /// does, which matters once they are handed to native code.
        /// </summary>
        private CallbackDevChanged devChangeHandlerCallback;
        private CallbackMsgReceived msgReceiveHandlerCallback;
        private EventHandler<DataReceivedEventArgs> dataReceivedHandler;
        private EventHandler<ErrorReceivedEventArgs> errorReceivedHandler;
        /// <summary>
        /// Backing flag read by MsgReceiveHandler; messages arriving while it is false are dropped.
        /// </summary>
        private bool isReading;
        #endregion

        #region IPortLayer

        #region public method

        public void DiscardInBuffer()
        {
            
        }

        public void DiscardOutBuffer()
        {
            
        }

        /// <summary>
        /// The text overload returns false without sending anything; only the byte-array overload
        /// reaches the device.
        /// </summary>
        public bool Write(String text)
        {
            return false;
        }
        #endregion

        #region public properties
        /// <summary>
        /// Always reads as an empty string, and the setter stores nothing.
        /// </summary>
        public string Name
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        /// <summary>
        /// Always reports -1, whatever is assigned.
        /// </summary>
        public int Capacity
        {
            get
            {
                return -1;
            }
            set
            {
            }
        }
        public bool Open()
        {
            // Reading is enabled before the open check, so calling Open on an already open port
            // still turns reading back on.
            IsReading = true;
            // Guards against building a second native instance while one is open; the result is
            // whatever IsOpen reports after construction.
            if (!IsOpen)
            {
                this.nativeMethods = new NativeMethods(this.devChangeHandlerCallback, this.msgReceiveHandlerCallback);
            }
            return this.IsOpen;
        }

        public void Close()
        {
            // Does nothing on a port that is not open.
            if (IsOpen)
            {   
                // Clears DataReceived subscribers and disposes the native instance; the field
                // stays non-null, so the StopRead below still clears the flag.
                OnDispose(true);
                if (IsReading)
                {
                    this.StopRead();
                }
                
            }
        }

        public void StartRead()
        {
            // Before Open has created the native instance, StartRead and StopRead leave the flag
            // unchanged.
            if (nativeMethods != null)
            {
                IsReading = true;
            }
        }

        public void StopRead()
        {
            if (nativeMethods != null)
            {
                IsReading = false;
            }
        }

        public bool Write(byte[] buffer, int offset, int count)
        {
            bool ret = false;
            // Passes the buffer and its full Length to WriteMsg; throws NullReferenceException if
            // Open has never created the native instance.
            ret = nativeMethods.WriteMsg(buffer, buffer.Length);
            return ret;
        }
        #endregion

        #region public event
        public event EventHandler<DataReceivedEventArgs> DataReceived
        {
            add
            {
                // Lock-free subscribe: builds the combined delegate from a snapshot and installs
                // it only if the field still holds that snapshot, otherwise retries with the newer
                // value. The other three accessors use the same loop.
                EventHandler<DataReceivedEventArgs> handler = this.dataReceivedHandler;
                EventHandler<DataReceivedEventArgs> eventHandler;
                do
                {
                    eventHandler = handler;
                    EventHandler<DataReceivedEventArgs> value2 = (EventHandler<DataReceivedEventArgs>)Delegate.Combine(eventHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<DataReceivedEventArgs>>(ref this.dataReceivedHandler, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
            remove
            {
                EventHandler<DataReceivedEventArgs> handler = this.dataReceivedHandler;
                EventHandler<DataReceivedEventArgs> eventHandler;
                do
                {
                    eventHandler = handler;
                    EventHandler<DataReceivedEventArgs> value2 = (EventHandler<DataReceivedEventArgs>)Delegate.Remove(eventHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<DataReceivedEventArgs>>(ref this.dataReceivedHandler, value2, eventHandler);
                }
                while (handler != eventHandler);  
            }
        }



        public event EventHandler<ErrorReceivedEventArgs> ErrorReceived
        {
            add
            {
                EventHandler<ErrorReceivedEventArgs> handler = this.errorReceivedHandler;
                EventHandler<ErrorReceivedEventArgs> eventHandler;
                do
                {
                    eventHandler = handler;
                    EventHandler<ErrorReceivedEventArgs> value2 = (EventHandler<ErrorReceivedEventArgs>)Delegate.Combine(eventHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<ErrorReceivedEventArgs>>(ref this.errorReceivedHandler, value2, eventHandler);
                }
                while (handler != eventHandler);
            }
            remove
            {
                EventHandler<ErrorReceivedEventArgs> handler = this.errorReceivedHandler;
                EventHandler<ErrorReceivedEventArgs> eventHandler;
                do
                {
                    eventHandler = handler;
                    EventHandler<ErrorReceivedEventArgs> value2 = (EventHandler<ErrorReceivedEventArgs>)Delegate.Remove(eventHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<ErrorReceivedEventArgs>>(ref this.errorReceivedHandler, value2, eventHandler);
                }
                while (handler != eventHandler); 
            }
        }
        #endregion

        #endregion

        #region constructor

        public VIAUsbPortLayer()
            : this(0)
        {
        }

        public VIAUsbPortLayer(short port)
        {
            // Starts with an empty handler, and nothing shown clears it, so errorReceivedHandler
            // never reads as null.
            errorReceivedHandler = (sender, arg) => { };
            
            // A negative port leaves both callback fields null, so a later Open passes null
            // delegates. The default constructor passes 0, which takes the normal path.
            if (port < 0)
            {
                return;
            }
            this.IsReading = false;
            this.msgReceiveHandlerCallback = this.MsgReceiveHandler;
            this.devChangeHandlerCallback = this.DevChangeHandler;

        }

        #endregion

        #region internal property

        internal bool IsOpen
        {
            get
            {
                bool isOpen;
                // A null nativeMethods surfaces as NullReferenceException and reads as closed, as
                // do a missing DLL, a missing entry point or an access violation inside the native
                // call.
                try
                {
                    isOpen = nativeMethods.IsOpened();
                }
                catch (NullReferenceException) { isOpen = false; }
                catch (DllNotFoundException) { isOpen = false; }
                catch (EntryPointNotFoundException) { isOpen = false; }
                catch (AccessViolationException) { isOpen = false;}

                return isOpen;
            }
        }

        internal bool IsReading
        {
            get
            {
                return isReading;
            }
            private set
            {
                isReading = value;
            }
        }
        #endregion

        #region internal method
        internal void DevChangeHandler(bool opened, [MarshalAs(UnmanagedType.LPWStr)] string devName)
        {
            // On attach the device name goes to Name; on detach only an error trace is written.
            if (opened)
            {
                Name = devName;
            }
            else
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Error, "VIA device detached.");
            }
        }

        internal void MsgReceiveHandler(IntPtr msg_pointer, int length)
        {
            // With no subscribers or with reading stopped, the message is discarded rather than
            // buffered.
            if (dataReceivedHandler == null || !IsReading)return;

            lock (theLock)
            {
                // Copies length bytes out of native memory before raising the event, so handlers
                // never touch the native pointer; for length 12, Create(12) is filled with 12
                // bytes and Count is 12.
                byte[] buffer = new byte[length];
                Marshal.Copy(msg_pointer, buffer, 0, length);
                DataReceivedEventArgs args =
                    DataReceivedEventArgs.Create(buffer.Length);
                args.Count = buffer.Length;
                Array.Copy(buffer, args.Data, buffer.Length);
                OnDataReceived(args);
            }
        }

        protected virtual void OnDataReceived(DataReceivedEventArgs args)
        {
            // Local copy so a concurrent unsubscribe between the null check and the call cannot
            // leave a null delegate to invoke.
            var handler = this.dataReceivedHandler;
            if (handler != null)
            {
                handler(this, args);
            }
        }
        #endregion

        #region overrides
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
				if (this.dataReceivedHandler != null)
				{
					this.dataReceivedHandler = null;
				}
                // The native instance is disposed only while it still reports open.
                if (this.IsOpen)
                {
                    nativeMethods.Dispose();
                }
            }
            return;
        }
        #endregion
    }
}
