/*
 * Wraps a pair of streams as a port. Writes go straight to the write stream. Assigning a read
 * stream starts an asynchronous read loop that renews itself and raises DataReceived for each
 * nonempty chunk. The loop runs BeginRead, then OnRead on completion, which gets the byte count
 * from EndRead and passes the args to OnSynchronized, either directly or posted to the args'
 * SynchronizationContext. OnSynchronized raises the event and issues the next BeginRead with the
 * same args. Reading only decides whether the event is raised, not whether the loop runs, and
 * failed writes are logged and reported through ErrorReceived.
 */
using System;
using System.IO;
using System.Threading;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Framework {

    public partial class StreamLayer : NORRIRA.Core.IDisposableImpl {

        /// <summary>
        /// Buffer capacity passed on by the two shorter constructors.
        /// </summary>
        private const int DefaultCapacity = 1024;

        EventHandler<DataReceivedEventArgs> m_dataReceived;

        EventHandler<ErrorReceivedEventArgs> m_errorReceived;

        Stream m_output;

        Stream m_input;

        int m_capacity;

        /// <summary>
        /// Lock shared by the ReadStream setter, BeginRead and EndRead, so a read stream is not
        /// swapped or disposed in the middle of one of those calls.
        /// </summary>
        object m_syncRoot;

        string m_name;

        /// <summary>
        /// Set by StartRead and cleared by StopRead; checked in OnSynchronized before each
        /// DataReceived raise.
        /// </summary>
        bool m_reading;

        static EventHandler<DataReceivedEventArgs> s_emptyDataReceivedHandler;

        static EventHandler<ErrorReceivedEventArgs> s_emptyErrorReceivedHandler;

        /// <summary>
        /// Starts with no streams; they can be assigned later through ReadStream and WriteStream.
        /// </summary>
        public StreamLayer(string name)
            : this(name, input: null, output: null) {}

        public StreamLayer(string name, Stream input, Stream output)
            : this(name, input, output, DefaultCapacity) {}

        public event EventHandler<DataReceivedEventArgs> DataReceived {
            // Lock-free add: combine with the handler list just read and publish only if the field
            // still holds that list; if another thread changed it in between, CompareExchange
            // returns the newer list and the loop retries with it.
            add {
                var current = m_dataReceived;
                EventHandler<DataReceivedEventArgs> eventHandler;
                do
                {
                    eventHandler = current;
                    EventHandler<DataReceivedEventArgs> combined = (EventHandler<DataReceivedEventArgs>) Delegate.Combine(eventHandler, value);
                    current = Interlocked.CompareExchange(ref m_dataReceived, combined, eventHandler);
                }
                while ((object) current != eventHandler);
            }
            // Same compare-and-retry loop as add, using Delegate.Remove; removing a handler that
            // is not subscribed leaves the list as it was.
            remove {
                var current = m_dataReceived;
                EventHandler<DataReceivedEventArgs> eventHandler;
                do
                {
                    eventHandler = current;
                    EventHandler<DataReceivedEventArgs> remaining = (EventHandler<DataReceivedEventArgs>) Delegate.Remove(eventHandler, value);
                    current = Interlocked.CompareExchange(ref m_dataReceived, remaining, eventHandler);
                }
                while ((object) current != eventHandler);
            }
        }

        public event EventHandler<ErrorReceivedEventArgs> ErrorReceived {
            add {
                var current = m_errorReceived;
                EventHandler<ErrorReceivedEventArgs> eventHandler;
                do
                {
                    eventHandler = current;
                    EventHandler<ErrorReceivedEventArgs> combined = (EventHandler<ErrorReceivedEventArgs>) Delegate.Combine(eventHandler, value);
                    current = Interlocked.CompareExchange(ref m_errorReceived, combined, eventHandler);
                }
                while ((object) current != eventHandler);
            }
            remove {
                var current = m_errorReceived;
                EventHandler<ErrorReceivedEventArgs> eventHandler;
                do
                {
                    eventHandler = current;
                    EventHandler<ErrorReceivedEventArgs> remaining = (EventHandler<ErrorReceivedEventArgs>) Delegate.Remove(eventHandler, value);
                    current = Interlocked.CompareExchange(ref m_errorReceived, remaining, eventHandler);
                }
                while ((object) current != eventHandler);
            }
        }

        /// <summary>
        /// Returns true when the write succeeded or when no write stream is set, in which case
        /// nothing is written. Argument, invalid-operation and I/O exceptions are logged, raise
        /// ErrorReceived and give false; any other exception reaches the caller.
        /// </summary>
        public bool Write(byte[] buffer, int offset, int count) {
            bool result = true;

            try {
                if(WriteStream != null) {
                    WriteStream.Write(buffer, offset, count);
                }
            } catch(ArgumentException err) {
                Tracer.Write(TraceCategory.ERROR, TraceEventType.Error, "Write port failed.\n" + err.ToString());
                result = false;
                RaisePortError();
            } catch(InvalidOperationException err) {
                Tracer.Write(TraceCategory.ERROR, TraceEventType.Error, "Write port failed.\n" + err.ToString());
                result = false;
                RaisePortError();
            } catch(IOException err) {
                Tracer.Write(TraceCategory.ERROR, TraceEventType.Error, "Write port failed.\n" + err.ToString());
                result = false;
                RaisePortError();
            }

            return result;
        }

        /// <summary>
        /// Only enables event delivery; reads run from the moment a read stream is assigned, and
        /// data arriving while stopped is read and dropped.
        /// </summary>
        public void StartRead() {
            Reading = true;
        }

        public void StopRead() {
            Reading = false;
        }

        /// <summary>
        /// Used only when a read stream is assigned, so a change affects the next assignment and
        /// not a loop already running, which reuses its args.
        /// </summary>
        public int Capacity {
            get {
                return m_capacity;
            }
            set {
                m_capacity = value;
            }
        }

        public string Name {
            get {
                return m_name;
            }
            set {
                m_name = value;
            }
        }

        public Stream ReadStream {
            get {
                return m_input;
            }
            set {
                bool gotLock = false;
                try {
                    // Held across the swap and the first BeginRead so EndRead cannot run against a
                    // stream being replaced; BeginRead takes the same lock again, which Monitor
                    // allows on one thread.
                    Monitor.Enter(m_syncRoot, ref gotLock);
                    // Null disposes the current stream; a non-null value replaces it without
                    // disposing the old one.
                    SetStream(value, ref m_input);
                    if(m_input != null) {
                        // Each non-null assignment starts a read loop with a fresh args object
                        // sized by Capacity.
                        BeginRead(DataReceivedEventArgs.Create(Capacity));
                    }
                } finally {
                    if(gotLock) {
                        Monitor.Exit(m_syncRoot);
                    }
                }
            }
        }

        public Stream WriteStream {
            get {
                return m_output;
            }
            set {
                // Setting null disposes the current write stream; unlike ReadStream, no lock is
                // taken.
                SetStream(value, ref m_output);
            }
        }

        protected override void OnDispose(bool disposing) {
            if(disposing) {
                // Assigning null to both streams disposes them through SetStream.
                ReadStream = null;
                WriteStream = null;
            }
        }

        bool Reading {
            get {
                return m_reading;
            }
            set {
                m_reading = value;
            }
        }

        /// <summary>
        /// Issues one asynchronous read into args.Data from offset 0, at most args.Capacity bytes,
        /// passing args as the state OnRead gets back. If the stream is gone or BeginRead throws an
        /// I/O or disposed error, the failure is only logged and no callback follows, so the read
        /// loop ends here.
        /// </summary>
        void BeginRead(DataReceivedEventArgs args) {
            object syncRoot = null;
            bool gotLock = false;
            try {
                Monitor.Enter(syncRoot = m_syncRoot, ref gotLock);
                if(ReadStream != null) {
                    try {
                        ReadStream.BeginRead(args.Data, 0, args.Capacity, new AsyncCallback(OnRead), args);
                    } catch(IOException err) {
                        Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "{0}\n{1}", Name, err.Message);
                    } catch(ObjectDisposedException err) {
                        Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "{0}\n{1}", Name, err.Message);
                    }
                } else {
                    Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "{0}\nRead stream is null.", Name);
                }
            } finally {
                if(gotLock) {
                    Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Returns the number of bytes read, or 0 when the stream has been cleared, the result is
        /// null, or EndRead throws an I/O or argument exception; OnRead treats all of these like
        /// end of stream.
        /// </summary>
        int EndRead(IAsyncResult result) {
            object syncRoot = null;
            int count = 0;
            bool gotLock = false;
            try {
                Monitor.Enter(syncRoot = m_syncRoot, ref gotLock);
                if(ReadStream != null && result != null) {
                    try {
                        count = ReadStream.EndRead(result);
                    } catch(IOException err) {
                        Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "{0}\n{1}", Name, err.Message);
                    } catch(ArgumentException err) {
                        Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "{0}\n{1}", Name, err.Message);
                    }
                }
            } finally {
                if(gotLock) {
                    Monitor.Exit(syncRoot);
                }
            }

            return count;
        }

        void OnRead(IAsyncResult result) {
            int count = EndRead(result);
            // A count of 0 stops the loop: no event is raised and no new read is issued.
            if(count > 0) {
                var args = result.AsyncState as DataReceivedEventArgs;
                if(args != null) {
                    // Count marks how much of the reused buffer holds this chunk; for example, 300
                    // bytes arriving into a 1024-byte buffer gives Count 300.
                    args.Count = count;
                    if(args.SynchronizationContext != null) {
                        // Posting runs the handlers and the next BeginRead on the context's thread
                        // instead of the completion thread.
                        args.SynchronizationContext.Post(OnSynchronized, args);
                    } else {
                        OnSynchronized(args);
                    }
                }
            }
        }

        void OnSynchronized(object target) {
            var args = target as DataReceivedEventArgs;
            // When stopped the chunk is discarded, but the loop still continues below.
            if(Reading) {
                m_dataReceived(this, args);
            }
            // Issued only after the handlers return, so the buffer is refilled once they are done;
            // a handler that keeps the data past its call must copy it.
            BeginRead(args);
        }

        /// <summary>
        /// Assigns a non-null value; for null, disposes and clears the field, logging
        /// unauthorized-access and null-reference errors from Dispose and clearing the field
        /// anyway. Null on an already empty field does nothing.
        /// </summary>
        void SetStream(Stream value, ref Stream stream) {
            if(value != null) {
                stream = value;
            } else {
                if(stream != null) {
                    try {
                        stream.Dispose();
                    } catch(System.UnauthorizedAccessException err) {
                        Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "{0}\n{1}", Name, err.Message);
                    } catch(System.NullReferenceException err) {
                        Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "{0}\n{1}", Name, err.Message);
                    }
                    stream = null;
                }
            }
        }

        /// <summary>
        /// Called from Write's catch blocks to report a failed write to subscribers.
        /// </summary>
        void RaisePortError() {
            m_errorReceived(this, ErrorReceivedEventArgs.Create());
        }

        static void OnEmptyDataReceived(object sender, DataReceivedEventArgs arg) {}

        static void OnEmptyErrorReceived(object sender, ErrorReceivedEventArgs arg) {}
    }
}
