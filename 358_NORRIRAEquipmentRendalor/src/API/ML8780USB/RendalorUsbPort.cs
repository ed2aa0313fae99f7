/*
 * Drives a USB scanner through a native method set chosen by the process pointer size, and turns
 * incoming data into DataReceived events. Open acquires the device handle and starts a background
 * read thread, and Close stops that thread before it releases the handle. Write and each device
 * read take the same lock, so they never overlap, and the thread issues no read until Write has
 * run at least once. The thread gathers consecutive reads into one buffer and raises one event per
 * completed batch.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Rendalor.API.ML8780USB
{
    public class RendalorUsbPort : IDisposableImpl, IUsbPort
    {
        #region Constants and field declarations

        // The port can have multiple outstanding data frames.
        private const uint MaxNoOfOutstandingDataFrames = 5;
        /// <summary>
        /// This is the size of one device read; the batch buffer holds MaxNoOfOutstandingDataFrames
        /// of these, 5 * 65535 = 327675 bytes.
        /// </summary>
        private const int ReadSize = 65535;
        private const int Timeout = 1;

        /// <summary>
        /// The field starts as an empty handler, so the read thread can invoke it without a null
        /// check even after every subscriber has been removed.
        /// </summary>
        private EventHandler<PortDataEventArgs> dataReceived = (sender, arg) => { };

        #endregion

        #region Constructors

        public RendalorUsbPort(string name)
        {
            m_hDevice = new System.IntPtr();
            m_hErrorStatus = new System.IntPtr();
            m_padLock = new Object();
            Name = name;
            // Pointer size selects the native binding: 4 bytes gives the 32-bit set, and 8 bytes
            // or any other size gives the 64-bit set.
            if( GetCurrentOSType() == OSType.OS32Bit )
            {
                nativeMethods = new NativeMethods32();
            }
            else
            {
                nativeMethods = new NativeMethods64();
            }
        }

        public string Name { get { return name; } set { name = value; } }

        public event EventHandler<PortDataEventArgs> DataReceived
        {
            add
            {
                EventHandler<PortDataEventArgs> originalHandler,
                    combinedHandler;
                // Subscribing needs no lock: the handler is recombined from the current value and
                // the swap is retried if another thread changed the field between the read and the
                // swap.
                do
                {
                    originalHandler = this.dataReceived;
                    combinedHandler = (EventHandler<PortDataEventArgs>)Delegate.Combine(originalHandler, value);
                }
                while (originalHandler != System.Threading.Interlocked.CompareExchange(
                                                ref this.dataReceived, combinedHandler, originalHandler));
            }

            remove
            {
                EventHandler<PortDataEventArgs> originalHandler,
                    combinedHandler;
                do
                {
                    originalHandler = this.dataReceived;
                    combinedHandler = (EventHandler<PortDataEventArgs>)Delegate.Remove(originalHandler, value);
                }
                while (originalHandler != System.Threading.Interlocked.CompareExchange(
                                                ref this.dataReceived, combinedHandler, originalHandler));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the port and starts to listen. The clients will be notified as data
        /// is received.
        /// </summary>
        /// <returns>True on success, false on fail.</returns>
        public bool Open()
        {
            m_hDevice = IntPtr.Zero;
            m_hErrorStatus = IntPtr.Zero;

            int result = nativeMethods.OpenAreaScanner( m_usbInstance, ref m_hDevice, ref m_hErrorStatus );
            if (result == 0)
            {
                Tracer.Write(TraceCategory.UsbPort, TraceEventType.Information, "Port Device Opened, Thread Started");
                // The method waits half a second after opening, then starts reading; m_isopen is
                // set only after the thread is running, and the thread reads nothing until it sees
                // the flag true.
                System.Threading.Thread.Sleep(500);
                StartReadThread();
                m_isopen = true;
            }
            else
            {
                m_isopen = false;
                Tracer.Write(TraceCategory.UsbPort, TraceEventType.Error, "Failed to open USB Port, reason: {0}", WinApi.GetLastErrorMessage());
            }
            return m_isopen;
        }

        public bool Close()
        {
            int result = 0;

            // The read thread is stopped first so that no read is in progress when the handle
            // closes; this happens even when the port is not open.
            StopReadThread();

            if (m_isopen)
            {
                m_isopen = false;
                result = nativeMethods.CloseAreaScanner( m_hDevice,  ref m_hErrorStatus );
            }

            if (result == 0)
            {
                Tracer.Write(TraceCategory.UsbPort, TraceEventType.Information, "Port Device Closed");
            }
            else
            {
                Tracer.Write(TraceCategory.UsbPort, TraceEventType.Error, "Failed to close USB Port, reason: {0}", WinApi.GetLastErrorMessage());
            }
            // Returns the open flag, which is false after this method in every case; whether the
            // close succeeded shows only in the trace.
            return m_isopen;
        }

        public bool IsOpen
        {
            get
            {
                return m_isopen;
            }
        }

        public int Write(NORRIRA.Core.Data theData)
        {
            lock (m_padLock)
            {
                int nBytesToWrite = 0;
                int result = -1;
                // The outgoing frame is the data plus a trailing zero, sent from offset 2; for
                // example, five data bytes become six, and bytes 2 to 5, a count of 4, are
                // written.
                List<byte> bufs = new List<byte>();
                bufs.AddRange(theData.GetInternalData());
                bufs.Add(0);  // add a trailing NULL
                NORRIRA.Core.Data dataToSend = new NORRIRA.Core.Data(bufs.ToArray(), 2, bufs.Count - 2);

                result = nativeMethods.WriteAreaScanner( m_hDevice, dataToSend.GetInternalData(),
                                                    dataToSend.Count, Timeout, ref nBytesToWrite, ref m_hErrorStatus );
                // Records that a write has happened, which lets the read thread begin issuing
                // reads.
                m_firstWrite = true;
                
                // A non-zero native result is returned unchanged; otherwise the caller gets the
                // number of bytes the device reports written.
                if( result != 0 )
                    return result;

                return nBytesToWrite;
            }
        }

        /// <summary>
        /// Disposes the port.
        /// </summary>
        /// <param name="disposing">True if the objects shall be disposed</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
        }

        private void StartReadThread()
        {
            // Does nothing if a thread is already reading; otherwise it spins until the new thread
            // is alive, so Open returns with reading under way.
            if (m_scannerReading == false)
            {
                m_readThread = new System.Threading.Thread(ReadThread);
                m_scannerReading = true;
                m_readThread.Start();

                while (m_readThread.IsAlive == false)
                {
                    ; // wait until the thread is really started
                }
            }
        }

        private OSType GetCurrentOSType()
        {
            if( System.IntPtr.Size == 8 )
            {
                return OSType.OS64Bit;
            }
            else if( System.IntPtr.Size == 4 )
            {
                return OSType.OS32Bit;
            }
            return OSType.OSUndefined;
        }

        private void StopReadThread()
        {
            // Clearing the volatile flag makes the read loops exit at their next check. The method
            // then spins until the thread has ended, or returns at once if no thread was ever
            // started.
            m_scannerReading = false;

            do
            {
                ; // Wait for thread to die
            }
            while (m_readThread != null && m_readThread.IsAlive == true);
        }

        private void ReadThread()
        {
            // This buffer stays pinned for the thread's lifetime and is reused for every batch;
            // each event's arguments are built from this same array plus the batch length.
            byte[] totalscannerBytes = new byte[ReadSize * MaxNoOfOutstandingDataFrames];
            System.Runtime.InteropServices.GCHandle totalscannerBytesHandle = System.Runtime.InteropServices.GCHandle.Alloc(totalscannerBytes, System.Runtime.InteropServices.GCHandleType.Pinned);
            IntPtr scannerBytesPtr = totalscannerBytesHandle.AddrOfPinnedObject();

            while (m_scannerReading == true)
            {
                int bytesReadCumulative = 0; // total number of bytes read in all loops in this "turn"
                bool firstLoop = true;
                // One pass of this loop is one batch: reads continue until one returns between 1
                // and ReadSize - 1 bytes, or one fails after the first write. A read of exactly
                // ReadSize bytes means more may follow, and at most five full reads fit in the
                // buffer.
                while (firstLoop == true)
                {
                    if (m_scannerReading == false) // exit thread as fast as possible
                    {
                        break;
                    }

                    lock (m_padLock)
                    {
                        byte[] scannerBytes = new byte[ReadSize];
                        System.Runtime.InteropServices.GCHandle scannerBytesHandle = System.Runtime.InteropServices.GCHandle.Alloc(scannerBytes, System.Runtime.InteropServices.GCHandleType.Pinned);
                        IntPtr scannerBytesPtr2 = scannerBytesHandle.AddrOfPinnedObject();
                        int result = -1;
                        int bytesRead = 0;
                        // Before the port is open and has been written to, result stays -1 and no
                        // read is made; with m_firstWrite false the error branch does nothing
                        // either, so the loop simply retries.
                        if (m_isopen && m_firstWrite)
                        {
                            result = nativeMethods.ReadAreaScanner( m_hDevice, ReadSize, 2, Timeout, scannerBytes, ref bytesRead, ref m_hErrorStatus );
                        }
                        
                        // For example, reads of 65535 and then 100 bytes form one batch of 65635
                        // bytes.
                        if (result == 0)
                        {
                            System.Buffer.BlockCopy(scannerBytes, 0, totalscannerBytes, bytesReadCumulative, bytesRead);
                            bytesReadCumulative += bytesRead;
                            if ((bytesRead > 0) && (bytesRead < ReadSize)) // end of this "turn"
                            {
                                firstLoop = false;
                            }
                        }
                        else
                        {
                            if (m_firstWrite)
                            {
                                firstLoop = false;
                                Tracer.Write(TraceCategory.UsbPort, TraceEventType.Error, "--> Read error res: {0} bytesRead: {1} m_hErrorStatus: {2}", result, bytesRead, m_hErrorStatus);
                            }
                        }
                        scannerBytesHandle.Free();
                    }
                } // end read first outstanding if multiple datagrams
                // An empty batch, from a failed first read or a stop request, raises no event.
                if (bytesReadCumulative > 0) // if something to report
                {
                    PortDataEventArgs readMessage = new PortDataEventArgs(totalscannerBytes, bytesReadCumulative);
                    dataReceived( this, readMessage );
                    bytesReadCumulative = 0;
                }

                System.Threading.Thread.Sleep(1);
            }

            // The pinned batch buffer is released only after the loop exits, once StopReadThread
            // has cleared the flag.
            totalscannerBytesHandle.Free();
        }
        #endregion

        #region private members

        private int m_usbInstance;
        private IntPtr m_hDevice;
        private System.IntPtr m_hErrorStatus;
        private System.Threading.Thread m_readThread;

        /// <summary>
        /// The field is volatile so the read thread sees a stop request from Close rather than a
        /// cached old value.
        /// </summary>
        private volatile bool m_scannerReading = false;

        private object m_padLock;

        /// <summary>
        /// Set by the first Write and never cleared in this class, so reading continues through
        /// later closes and reopens.
        /// </summary>
        private bool m_firstWrite;

        private bool m_isopen;

        private INativeMethods nativeMethods;

        private string name;

        #endregion
    }
}
