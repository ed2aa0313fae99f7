/*
 * Bridges a serial port to the Datang message pipeline. Incoming bytes accumulate in dataBuffer,
 * and OnPortData repeatedly locates complete segments by their F3 64 marker and big-endian length.
 * Each segment is parsed into the reused logSegment and either raised through DataReceived as a
 * standalone message or fed to logMessage until that reports the message complete. Outgoing
 * messages whose third byte is 0xAA are wrapped in a 7-byte header carrying a length and a running
 * sequence number; all others are written unchanged. Activate must succeed before data flows, and
 * disposal closes the port and stops the synchronizer started in the constructor.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Norvelio.Port;

namespace NORRIRA.Equipment.Datang.Port
{
    using Data = NORRIRA.Core.Data;
    using Resources = NORRIRA.Equipment.Norvelio.Properties.Resources;
    public class DatangSerialPort : IDisposableImpl, INorvelioPort
    {
        /// <summary>
        /// Equals 2055 bytes; FindSegment treats any longer declared segment as corrupt and skips
        /// past its marker.
        /// </summary>
        private const int MaxSegmentLength = 2047 + 8;    // This should cover in incoming raw data packets

        #region Port Event Definition

        /// <summary>
        /// The empty default handler lets SendMessage raise the event without a null check when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler<PortDataEventArgs> DataReceived = delegate { };

        #endregion // Port Event Definition

        #region Main methods

        public bool Activate()
        {
            if ( !Active )
            {
                // The handler is attached before reading starts, so no data arrives unobserved. If
                // Open fails, Active stays false and the call returns false.
                if ( serialPortLayer.Open() )
                {
                    serialPortLayer.DataReceived += OnPortData;
                    synchronizer.Invoke( (Action) serialPortLayer.StartRead, null );

                    Active = true;
                }
            }
            return Active;
        }

        public void Deactivate()
        {
            if ( Active )
            {
                // Teardown runs in the reverse order of Activate: stop reading, detach the
                // handler, then close.
                serialPortLayer.StopRead();
                serialPortLayer.DataReceived -= OnPortData;
                serialPortLayer.Close();

                Active = false;
            }
        }
        
        public void Write( Data message )
        {
            // Messages shorter than 3 bytes are ignored, because the byte at offset 2 is needed to
            // choose a path.
            if ( message.Count >= 3 )
            {
                // In case of a Version ID request we need to replace the standard Datang header
                if ( message[2] == 0xAA )
                {
                    Data segment = CreateSegmentData( message );
                    // The wrapped result passes only if the message's first two bytes hold its own
                    // length big-endian and the segment reaches 24 bytes. Example: a 17-byte
                    // message starting 00 11 AA gives a 24-byte segment with 0x0016 at offsets 2-3
                    // and 0x0011 at offsets 7-8. Anything failing the check is not sent.
                    if ( DatangLogSegment.IsValidLogSegment( segment ) )
                        serialPortLayer.Write( segment.GetInternalData(), 0, segment.Count );
                }
                else
                {
                    // All other messages are transferred as is
                    serialPortLayer.Write( message.GetInternalData(), 0, message.Count );
                }
            }
        }

        #endregion  Main methods

        #region Properties

        public bool Active
        {
            get { return active; }
            private set { active = value; }
        }
        
        #endregion // Properties

        #region Main constructor

        public DatangSerialPort( string portName, BaudRate baudRate )
        {
            synchronizer = new Synchronizer("DatangSerialPortSynchronizer");
            serialPortLayer = new SerialPortLayer( portName, baudRate, 1024, TimeSpan.FromMilliseconds( 100 ) );
            
            dataBuffer = new Data();
            logMessage = new DatangLogMessage();
            logSegment = new DatangLogSegment();

            // The synchronizer is started here, before Activate uses it to invoke StartRead, and
            // is stopped only in OnDispose.
            synchronizer.Start();
        }

        public DatangSerialPort( string portName ) : this ( portName, BaudRate.Baud9600 )
        {
        }

        #endregion // Main constructor

        #region IDispose Implementation

        protected override void OnDispose( bool disposing )
        {
            if ( disposing )
            {
                // The fields are set to null, so a second dispose skips this cleanup.
                if ( serialPortLayer != null )
                {
                    serialPortLayer.Close();
                    serialPortLayer = null;
                }

                if ( synchronizer != null )
                {
                     synchronizer.Stop();
                     synchronizer.Dispose();
                     synchronizer = null;
                }
            }
        }

        #endregion IDispose Implementation

        #region Internal methods

        /// <summary>
        /// This method converts a valid v20.0 message to a log segment.
        /// </summary>
        /// <param name="message">Valid v20.0 message</param>
        /// <returns>Log segment containing v20.0 message</returns>
        private Data CreateSegmentData(Data message)
        {
            // The template supplies the marker and the fixed bytes 01 01 at offsets 4-5, so the
            // receiver reads SegmentCount 1 and treats the result as standalone. Offsets 2-3 get
            // the total length minus the 2 marker bytes. Offset 6, which is read back as
            // MessageNumber, gets the sequence number.
            Data data = new Data( traceMessageHeader );
            data.AddData( message );
            DataBitConverter.FromUInt16BigEndian( (ushort) ( data.Count - segmentHeader.Length ), data.GetInternalData(), segmentHeader.Length );
            data[6] = GetSequenceNumber();
            return data;
        }

        /// <summary>
        /// Provides a sequence number for outgoing log segments.
        /// </summary>
        /// <returns>Segment sequence number</returns>
        private byte GetSequenceNumber()
        {
            // Keep a running message counter for outgoing trace messages
            if ( seqNum > 254 )
                seqNum = 0;
            else
                seqNum++;

            // Values run 1, 2, ..., 255, then 0, 1 and on. From 254 the increment yields 255, and
            // the next call sees 255 > 254 and wraps to 0.
            return seqNum;
        }

        private void OnPortData(object sender, DataReceivedEventArgs args)
        {
            if (args != null )
            {
                // Bytes accumulate across events, so a segment split over several reads is
                // completed later.
                dataBuffer.AddData( args.Data, args.Count );
            	
                Tracer.Write(TraceCategory.Port, TraceEventType.Verbose, 
            		Resources.PortRawDataIndication, 
            		serialPortLayer.Name, args.Count, BitConverter.ToString( args.Data, 0, args.Count ));

                int start, length;

                // Each pass forwards one complete segment and trims it together with any bytes
                // before its marker. An incomplete tail stays buffered for the next event.
                while ( FindSegment( out start, out length ) )
                {
                    HandleSegment( dataBuffer.GetData( start, length ) );
                    dataBuffer.TrimLeft( start + length );
                }
            }
        }

        private bool FindSegment( out int start, out int length )
        {
            bool valid = false;
            length = 0;

            // Locate the potential start of the segment data (this could be a segmented message or a standalone)
            start = dataBuffer.IndexOf(segmentHeader);
            // The buffer must extend past the 7-byte header before the length at offsets 2-3 is
            // read.
            if (start != -1 && (dataBuffer.Count > (start + traceMessageHeader.Length)) )
            {
                // Get the length of this segment
                length = DataBitConverter.ToUInt16BigEndian(dataBuffer, new Cursor<byte>(start + segmentHeader.Length, dataBuffer.Count, false)) + segmentHeader.Length;
                if (length <= DatangSerialPort.MaxSegmentLength)
                {
                    // If we already have enough data in the buffer, indicate a segment has been found
                    valid = ( dataBuffer.Count >= ( start + length ) );
                }
                else
                {
                    // If the length is larger than we anticipated, we discard what we have found
                    Tracer.Write( TraceCategory.Transport, TraceEventType.Warning, Resources.DatangInvalidPacketLength );
                    // Dropping everything through this marker and searching again moves on to the
                    // next F3 64 in the buffer.
                    dataBuffer.TrimLeft( start + segmentHeader.Length );
                    valid = FindSegment( out start, out length );
                }
            }

            // False means there is no marker, too little data so far, or no usable segment after
            // skipping; start is then not meaningful.
            return valid;
        }

        private void HandleSegment(Data data)
        {
            // SetData clears the reused segment first, so a buffer that fails validation leaves
            // HasValidData false and is dropped here.
            logSegment.SetData(data);
            if (logSegment.HasValidData)
            {
                if (logSegment.IsSegmented) // We assume a valid segment is either completed or a fragment
                {
                    Tracer.Write(TraceCategory.Transport, TraceEventType.Data, Resources.DatangSegmentReceived);

                    logMessage.AddSegmentToMessage(logSegment);
                    // Completion is judged by the message number and segment count of the latest
                    // fragment.
                    if (logMessage.IsMessageComplete(logSegment.MessageNumber, logSegment.SegmentCount) )
                    {
                        SendMessage(logMessage.GetMessage);
                        Tracer.Write(TraceCategory.Transport, TraceEventType.Data, Resources.DatangSegmentedMessageComplete);
                    }
                }
                else
                    SendMessage(logSegment.Message);
            }
        }

        /// <summary>
        /// This method sends a complete message to the next element.
        /// </summary>
        /// <param name="data">Validated Datang message.</param>
        private void SendMessage(Data data)
        {
            PortDataEventArgs arg = new PortDataEventArgs();
            arg.Data.SetData( data );
            DataReceived( this, arg );
        }
        
        #endregion Internal methods

        #region Internal fields

        static byte[] traceMessageHeader;
        static byte[] segmentHeader;
        
        /// <summary>
        /// Holds the last sequence number handed out. It starts at 0, so the first outgoing segment
        /// carries 1.
        /// </summary>
        byte seqNum;

        /// <summary>
        /// Holds received bytes not yet consumed as segments.
        /// </summary>
        Data dataBuffer;
        DatangLogSegment logSegment;
        /// <summary>
        /// Keeps partial multi-segment messages between calls to HandleSegment.
        /// </summary>
        DatangLogMessage logMessage;

        #endregion Internal fields

        #region Private Fields

        private Synchronizer synchronizer;
        private SerialPortLayer serialPortLayer;
        private bool active;

        #endregion // Private Fields

        #region Static constructor
        
        static DatangSerialPort()
        {
            // This two-byte marker starts every segment in both directions, and FindSegment
            // searches for it.
            segmentHeader = new byte[ 2 ] { 0xF3, 0x64 };

            // This is the v20.0 format generated by Nemo Handy V7.0
            traceMessageHeader = new byte[ 7 ] 
            { 
                segmentHeader[0], 
                segmentHeader[1],
                0x00, 0x00, 
                0x01, 0x01, 0x00 
            };
        }

        #endregion
    }
}
