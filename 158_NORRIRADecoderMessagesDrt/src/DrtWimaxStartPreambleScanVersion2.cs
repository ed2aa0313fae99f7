using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.IdentityRepository;

using IeAsciiString_NullTerminated = NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated;


namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Holds an object of the <see cref="NORRIRA.Decoder.Messages.Drt.DrtWimaxStartPreambleScanVersion2"/> message type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("DRT WiMAX Start Pilot Scan v2")]
    [MessageIdentification.ParentMessage(522, typeof(global::NORRIRA.Decoder.Messages.Drt.DrtMessage))]
    [MessageIdentification.MessagePath("Mode Reports;DRT;WIMAX")]
    [MessageIdentification.Message(MessageIdentity.DrtWimaxStartPreambleScanVersion2)]
    public class DrtWimaxStartPreambleScanVersion2 : global::NORRIRA.Decoder.Messages.Drt.DrtMessage
    {
        
        #region Message identification members
        
        /// <summary>
        /// Checks, whether or not a message should be created for the given data.
        /// </summary>
        /// <param name="manager">Reference to the <see cref="NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager"/> object found during probing.</param>
        /// <param name="cursor">Reference to the more specific <see cref="NORRIRA.DataModel.Cursor"/> object created during probing.</param>
        /// <param name="data">More specific <see cref="NORRIRA.DataModel.Frame"/> instance.</param>
        /// <param name="context">Reference to the <see cref="NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext"/> used during probing.</param>
        /// <returns>Returns the created <see cref="NORRIRA.DataModel.Message"/> object.</returns>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtWimaxStartPreambleScanVersion2));
        }
        
        /// <summary>
        /// Creates a <see cref="DrtWimaxStartPreambleScanVersion2"/> from the given data.
        /// </summary>
        /// <param name="identity">Message.identity of the new message</param>
        /// <param name="data">Provides the data context to the new message</param>
        /// <returns>The new message.</returns>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new DrtWimaxStartPreambleScanVersion2(identity, data);
        }
        
        /// <summary>
        /// Constructs a <see cref="DrtWimaxStartPreambleScanVersion2"/> object.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">Provides the data context.</param>
        protected DrtWimaxStartPreambleScanVersion2(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
            base(identity, data)
        {
        }
        #endregion
        
        #region Member variables
        
        private ushort m_taskId;
        private IeAsciiString_NullTerminated m_band;
        private IeChannelVector m_channelVector;
        private IeAsciiString_NullTerminated m_scanMode;
        private IeAsciiString_NullTerminated m_loggingMode;
        private IeWimaxMeasurementConfig_v2 m_measurementConfig;
        private IeWimaxMeasurementEnable_v2 m_measurementEnable;
        private IeWimaxOverheadDataMode m_overheadDataMode;
        #endregion
        
        #region Public properties
        
        /// <summary>
        /// Gets task ID
        /// </summary>
        [DisplayName("Task ID")]
        public ushort TaskId
        {
            get
            {
                return this.m_taskId;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_taskId = value;
            }
        }
        
        /// <summary>
        /// Gets the band.
        /// </summary>
        [DisplayName("...")]
        public IeAsciiString_NullTerminated band
        {
            get
            {
                return this.m_band;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_band = value;
            }
        }
        
        /// <summary>
        /// Gets the channel vector.
        /// </summary>
        [DisplayName("channelVector")]
        public IeChannelVector channelVector
        {
            get
            {
                return this.m_channelVector;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_channelVector = value;
            }
        }
        
        /// <summary>
        /// Gets the scan mode.
        /// </summary>
        [DisplayName("scanMode")]
        public IeAsciiString_NullTerminated scanMode
        {
            get
            {
                return this.m_scanMode;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_scanMode = value;
            }
        }
        
        /// <summary>
        /// Gets the logging mode.
        /// </summary>
        [DisplayName("loggingMode")]
        public IeAsciiString_NullTerminated loggingMode
        {
            get
            {
                return this.m_loggingMode;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_loggingMode = value;
            }
        }

        /// <summary>
        /// Gets the measurement configuration.
        /// </summary>
        [DisplayName("measurementConfig")]
        [MaintenanceLog(new string[] { "NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementConfig_v2" })]
        public IeWimaxMeasurementConfig_v2 measurementConfig
        {
            get
            {
                return this.m_measurementConfig;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_measurementConfig = value;
            }
        }

        /// <summary>
        /// Gets the measurement enable flags.
        /// </summary>
        [DisplayName("measurementEnable")]
        [MaintenanceLog(new string[] { "NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementEnable_v2" })]
        public IeWimaxMeasurementEnable_v2 measurementEnable
        {
            get
            {
                return this.m_measurementEnable;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_measurementEnable = value;
            }
        }

        /// <summary>
        /// Gets the overhead data mode.
        /// </summary>
        [DisplayName("overheadDataMode")]
        [MaintenanceLog(new string[] { "NORRIRA.Decoder.Messages.Drt.IeWimaxOverheadDataMode" })]
        public IeWimaxOverheadDataMode overheadDataMode
        {
            get
            {
                return this.m_overheadDataMode;
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal set
            {
                this.m_overheadDataMode = value;
            }
        }
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context); // required to call when implementing message decoding

            this.TaskId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            IeAsciiString_NullTerminated band = new IeAsciiString_NullTerminated();
            band.Decode(frame, cursor, context);
            this.band = band;

            IeChannelVector channelVector = new IeChannelVector();
            channelVector.Decode(frame, cursor, context);
            this.channelVector = channelVector;

            IeAsciiString_NullTerminated scanMode = new IeAsciiString_NullTerminated();
            scanMode.Decode(frame, cursor, context);
            this.scanMode = scanMode;

            IeAsciiString_NullTerminated loggingMode = new IeAsciiString_NullTerminated();
            loggingMode.Decode(frame, cursor, context);
            this.loggingMode = loggingMode;

            IeWimaxMeasurementConfig_v2 measurementConfig = new IeWimaxMeasurementConfig_v2();
            measurementConfig.Decode(frame, cursor, context);
            this.measurementConfig = measurementConfig;

            IeWimaxMeasurementEnable_v2 measurementEnable = new IeWimaxMeasurementEnable_v2();
            measurementEnable.Decode(frame, cursor, context);
            this.measurementEnable = measurementEnable;

            IeWimaxOverheadDataMode overheadDataMode = new IeWimaxOverheadDataMode();
            overheadDataMode.Decode(frame, cursor, context);
            this.overheadDataMode = overheadDataMode;
        }
        #endregion
    }
}
