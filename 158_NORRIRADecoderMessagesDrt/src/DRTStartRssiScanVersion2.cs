using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

#region Dependencies

using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

#endregion

#region Supplementary information

#endregion


namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DRT Start RSSI Scan v2
    /// </summary>
    /// <remarks>
    /// Request from DS to start an RSSI scan but with more options than
    /// DRT Start RSSI Scan.
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("DRT Start RSSI Scan v2")]
    [MessageAttribute(MessageIdentity.DATA_NETWORK__DRT_START_RSSI_SCAN_VERSION2)]
    [MessagePathAttribute("Mode Reports;DRT")]
    [ParentMessageAttribute(0x107,typeof(DrtMessage))]
    public class DrtStartRssiScanVersion2 : DrtMessage
    {

        #region Dependencies

        #endregion

        #region Message information

        private ushort m_taskId;
        private IeAsciiString_NullTerminated m_band;
        private IeAsciiString_NullTerminated m_scanType;
        private IeAsciiString_NullTerminated m_scanMode;
        private IePriority m_priority;
        private IeSampling m_sampling;
        private IeAsciiString_NullTerminated m_loggingMode;
        private IeChannelFrequencyVector m_channels;
        private IeAsciiString_NullTerminated m_bandwidth;

        /// <summary>
        /// Task Id
        /// </summary>
        /// <remarks>
        /// This message will be sent back to the DS in response to this message and
        /// will contain the same TaskId so that the DS can link the 
        /// DRT Start RSSI Scan message (request) with the DRT RSSI Scan Data message (response),
        /// especially in case of multiple outstanding RSSI Scan requests
        /// </remarks>
        public ushort TaskId
        {
            get
            {
                return m_taskId;
            }

            internal set
            {
                m_taskId = value;
            }
        }

        /// <summary>
        /// Band
        /// </summary>
        /// <remarks>
        /// Name of the band on which to do the RSSI scan. 
        /// For a band like 800 MHz with wide and narrow channel spacing, the band name should be written in one of these
        /// three alternative ways. 
        /// "800MHz"
        /// "800MHz;W"
        /// "800MHz;N"
        /// example: send 800MHz;N     -> ScanType must be "Single" or "ChannelSequence" (not "FrequencyVector")
        /// example: send 800MHz;W     -> ScanType must be "Single" or "ChannelSequence" (not "FrequencyVector")
        /// example: send 800MHz       -> ScanType must be "FrequencyVector"
        /// </remarks>
        public IeAsciiString_NullTerminated Band
        {
            get
            {
                return m_band;
            }

            internal set
            {
                m_band = value;
            }
        }

        /// <summary>
        /// ScanType
        /// </summary>
        /// <remarks>
        /// Identifies the scan type. Alternatives are "Single", meaning to to a scan on a single channel
        /// or "ChannelSequence", to scan along a sequence of channels or "FrequencyVector", to scan a
        /// large frequency area (more than a DRT devices one scan can cover).
        /// A DRT device can perform a FrequencyVector scan as a ChannelSequence scan i.e. performing multiple "ChannelSequence" scans,
        /// use the same command but with different start channel and stop channel until a complete "FrequencyVector" scan is performed.
        /// </remarks>
        public IeAsciiString_NullTerminated ScanType
        {
            get
            {
                return m_scanType;
            }

            internal set
            {
                m_scanType = value;
            }
        }

        /// <summary>
        /// Scan Mode
        /// </summary>
        /// <remarks>
        /// String identifying the scan mode.  Options are "Noise" or "Measured" (chan bw)
        /// "Noise" - this is simple narrow band RSSI measurements.
        /// "Measured" - IS-95 Signal level measurement that is channel bandwidth centered on the center frequency of the channel.
        /// </remarks>
        public IeAsciiString_NullTerminated ScanMode
        {
            get
            {
                return m_scanMode;
            }

            internal set
            {
                m_scanMode = value;
            }
        }

        /// <summary>
        /// Priority
        /// </summary>
        /// <remarks>
        /// The HSU gives higher priority to the task with the highest value in case of multiple scan tasks are active.
        /// Higher value = higher priority.  0-3.  (0 - normal priority, 3 - criticial priority.)
        /// 1 - low priority
        /// 2 - elevated priority
        /// </remarks>
        public IePriority Priority
        {
            get
            {
                return m_priority;
            }

            internal set
            {
                m_priority = value;
            }
        }

        /// <summary>
        /// Sampling (Seconds between samples)
        /// </summary>
        /// <remarks>
        /// Interval between scans, in seconds.
        /// Scan is continuous if 0, single shot if 64070-102400
        /// 1601 - 18305 ==> values between 1601 and 18305
        /// 0 ==> value 0
        /// </remarks>
        public IeSampling Sampling
        {
            get
            {
                return m_sampling;
            }

            internal set
            {
                m_sampling = value;
            }
        }

        /// <summary>
        /// Logging Mode
        /// </summary>
        /// <remarks>
        /// Identifies if the scanned data should be logged to a file. "Logging" or "NoLogging" (default)
        /// 
        /// </remarks>
        public IeAsciiString_NullTerminated LoggingMode
        {
            get
            {
                return m_loggingMode;
            }

            internal set
            {
                m_loggingMode = value;
            }
        }

        /// <summary>
        /// Channels
        /// </summary>
        /// <remarks>
        /// Structure identifying the channel or frequencies to scan.
        /// </remarks>
        public IeChannelFrequencyVector Channels
        {
            get
            {
                return m_channels;
            }

            internal set
            {
                m_channels = value;
            }
        }

        /// <summary>
        /// Bandwidth
        /// </summary>
        /// <remarks>
        /// Bandwidth measured in "MeasuredMode". No effect in "noise" mode. Measuring bandwidth in kHz.
        /// Valid values "1250", "41250", "820000", "1 MHz", "1.23 MHz", "1.25 MHz", "1250 kHz"
        /// Default "1250"
        /// </remarks>
        public IeAsciiString_NullTerminated Bandwidth
        {
            get
            {
                return m_bandwidth;
            }

            internal set
            {
                m_bandwidth = value;
            }
        }
        /// <summary>
        /// Identifies type of message
        /// </summary>
        /// <param name="manager">HierarchyManager.</param>
        /// <param name="cursor">Data cursor</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        /// <param name="context">Message identification context</param>
        /// <returns>Partially decoded Message</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
        	return DecodedMessage.InternalCreateMessage(manager, data, typeof (DrtStartRssiScanVersion2));
        }

        /// <summary>
        /// Creates a new inbound message w/ a particular identity
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        /// <returns>Created Message</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
        	return new DrtStartRssiScanVersion2(identity, data);
        }

        /// <summary>
        /// Superclass constructor
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">Message data including 5 bytes message header</param>
        protected DrtStartRssiScanVersion2(MessageIdentity identity, Frame data) : base(identity, data)
        { /* nothing */ }
        #endregion

        #region IDecoder members

        /// <summary>
        /// Decodes message
        /// </summary>
        /// <param name="frame">Data frame including data required for message decoding</param>
        /// <param name="cursor">Current position of decoder</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
			
            base.DecodeMessage(frame, cursor, context);
            
            #region TaskId

            this.TaskId = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);

            #endregion

            #region Band

            IeAsciiString_NullTerminated t_band = new IeAsciiString_NullTerminated();
            t_band.Decode(frame, cursor, context);
            this.Band = t_band;

            #endregion

            #region ScanType

            IeAsciiString_NullTerminated t_scanType = new IeAsciiString_NullTerminated();
            t_scanType.Decode(frame, cursor, context);
            this.ScanType = t_scanType;

            #endregion

            #region ScanMode

            IeAsciiString_NullTerminated t_scanMode = new IeAsciiString_NullTerminated();
            t_scanMode.Decode(frame, cursor, context);
            this.ScanMode = t_scanMode;

            #endregion

            #region Priority

            IePriority t_priority = new IePriority();
            t_priority.Decode(frame, cursor, context);
            this.Priority = t_priority;

            #endregion

            #region Sampling

            IeSampling t_sampling = new IeSampling();
            t_sampling.Decode(frame, cursor, context);
            this.Sampling = t_sampling;

            #endregion

            #region LoggingMode

            IeAsciiString_NullTerminated t_loggingMode = new IeAsciiString_NullTerminated();
            t_loggingMode.Decode(frame, cursor, context);
            this.LoggingMode = t_loggingMode;

            #endregion

            #region Channels

            IeChannelFrequencyVector t_channels = new IeChannelFrequencyVector();
            t_channels.Decode(frame, cursor, context);
            this.Channels = t_channels;

            #endregion

            #region Bandwidth

            IeAsciiString_NullTerminated t_bandwidth = new IeAsciiString_NullTerminated();
            t_bandwidth.Decode(frame, cursor, context);
            this.Bandwidth = t_bandwidth;

            #endregion

        }
        #endregion
    }
}
