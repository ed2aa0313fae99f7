namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    ///  Automatic Gain Control (AGC) feedback report.
    /// </summary>
    [ParentMessage(45329, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteLl1_AgcReport)]
    [DisplayName("LL1 AGC")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteLl1AgcReport : QualcommLteLogrecordMessage
    {
        #region Private member variables
        private byte _version;
        private TagVersion1 _optionalVersion1;
        private TagversionLT21 _optionalversionLT21;
        private Tagversion22 _optionalversion22;
        #endregion

        #region Static creation methods
        /// <summary>
        /// Decodes and identifies a message based on the 
        /// supplied data frame. 
        /// If the message type is an extended message, 
        /// a decoded message with the correct message type
        /// will be returned. 
        /// If the message contains faults the returned message
        /// will also be faulted. 
        /// In case of an unrecognized message type a UnknownMessage object
        /// will be returned.
        /// </summary>
        /// <param name="manager">
        /// The hierarchy manager instance to use when constructing the message
        /// </param>
        /// <param name="cursor">The cursor into the message data</param>
        /// <param name="data">The message data</param>
        /// <param name="context">The decoder context</param>
        /// <returns>A Message instance of the correct message type</returns>
        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLl1AgcReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLl1AgcReport(identity, data);
        }
        #endregion

        #region Constructors

        protected QualcommLteLl1AgcReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Version of the log packet.
        /// </summary>
        public byte Version
        {
            get { return _version; }
            internal set { _version = value; }
        }
        /// <summary>
        /// AGC report.
        /// </summary>
        public TagVersion1 OptionalVersion1
        {
            get { return _optionalVersion1; }
            internal set { _optionalVersion1 = value; }
        }
        /// <summary>
        /// AGC report.
        /// </summary>
        public TagversionLT21 OptionalversionLT21
        {
            get { return _optionalversionLT21; }
            internal set { _optionalversionLT21 = value; }
        }
        /// <summary>
        /// AGC report.
        /// </summary>
        public Tagversion22 Optionalversion22
        {
            get { return _optionalversion22; }
            internal set { _optionalversion22 = value; }
        }
        #endregion

        #region Decoding

        /// <summary>
        /// Decode an LL1_AGC_REPORT packet as specified in 80-V6370-1 B.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 1 || Version > 22)
            {
                context.AddRangeFaultWarning(Strings.InvalidLogPacketVersion,
                                             Version,
                                             Category.MessageError.ToString(),
                                             cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (Version == 1)
            {
                TagVersion1 tmpOptionalVersion1 = new TagVersion1();
                tmpOptionalVersion1.Decode(frame, cursor, context);
                OptionalVersion1 = tmpOptionalVersion1;
            }
            else if (Version <= 21)
            {
                TagversionLT21 tmpOptionalversionLT21 = new TagversionLT21();
                tmpOptionalversionLT21.Decode(frame, cursor, context, Version);
                OptionalversionLT21 = tmpOptionalversionLT21;
            }
            else if (Version == 22)
            {
                Tagversion22 tmpOptionalversion22 = new Tagversion22();
                tmpOptionalversion22.Decode(frame, cursor, context, Version);
                Optionalversion22 = tmpOptionalversion22;
            }

        }
        #endregion


        #region Class TagVersion1
        /// <summary>
        /// AGC report.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            #region Private member variables
            private byte _subframeNumber;
            private ushort _systemFrameNumber;
            private byte _rxAntennaIndexSize;
            private byte _lnaGainState;
            private short _measuredInBandRssi;
            private short _measuredTotalRssi;
            #endregion

            #region Public Properties
            /// <summary>
            /// UL Tx subframe number
            /// </summary>
            public byte SubframeNumber
            {
                get { return _subframeNumber; }
                internal set { _subframeNumber = value; }
            }
            /// <summary>
            /// Cellular network wide frame number
            /// </summary>
            public ushort SystemFrameNumber
            {
                get { return _systemFrameNumber; }
                internal set { _systemFrameNumber = value; }
            }
            /// <summary>
            /// Modified Rx1 or Rx2 index.
            /// 
            /// For 2-Rx chains, the value is 0
            /// </summary>
            public byte RxAntennaIndexSize
            {
                get { return _rxAntennaIndexSize; }
                internal set { _rxAntennaIndexSize = value; }
            }
            /// <summary>
            /// LNA gain setting.
            /// 
            /// See Table D-9.
            /// </summary>
            public byte LnaGainState
            {
                get { return _lnaGainState; }
                internal set { _lnaGainState = value; }
            }
            /// <summary>
            /// Inband RSSI in raw ADC counts 
            /// 
            /// Before conversion to dBm
            /// </summary>
            public short MeasuredInBandRssi
            {
                get { return _measuredInBandRssi; }
                internal set { _measuredInBandRssi = value; }
            }
            /// <summary>
            /// Total RSSI in raw ADC counts.
            /// 
            /// Before conversion to dBm.
            /// </summary>
            public short MeasuredTotalRssi
            {
                get { return _measuredTotalRssi; }
                internal set { _measuredTotalRssi = value; }
            }
            #endregion

            #region Decoding Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (SubframeNumber > 9)
                {
                    context.AddRangeFaultWarning(Strings.InvalidSubframeNumber,
                                                 SubframeNumber,
                                                 Category.MessageError.ToString(),
                                                 cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                RxAntennaIndexSize = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(5);
                LnaGainState = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (LnaGainState > 5)
                {
                    context.AddRangeFaultWarning(Strings.LnaGainState,
                                                 LnaGainState,
                                                 Category.MessageError.ToString(),
                                                 cursor.BitPosition - 3, cursor.BitPosition - 1);
                }
                MeasuredInBandRssi = (short)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 12);
                MeasuredTotalRssi = (short)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 12);
                cursor.Move(5);

            }
            #endregion
        }
        #endregion

        #region Class TagversionLT21
        /// <summary>
        /// AGC report.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagversionLT21
        {
            #region Private member variables
            private ReadOnlyCollection<AgcDataElement> m_agcData;
            private byte _numRecords;
            private AgcMode _agcMode;
            private ushort _systemFrameNumber;
            private byte _subframeNumber;
            private ushort _innerLoopGainData;
            private ushort _outerLoopGainData;
            private TagVersion21 _optionalVersion21;
            #endregion

            #region Public Properties
            /// <summary>
            /// Number of AGC records. 
            /// 
            /// Max 20
            /// </summary>
            public byte NumRecords
            {
                get { return _numRecords; }
                internal set { _numRecords = value; }
            }
            /// <summary>
            /// AGC operation mode.
            /// 
            /// See Table D-10. Supported values: 1-6
            /// </summary>
            public AgcMode AgcMode
            {
                get { return _agcMode; }
                internal set { _agcMode = value; }
            }
            /// <summary>
            /// Cellular network wide system frame number
            /// 
            /// Available only when the AGC mode = 2 D-10
            /// </summary>
            public ushort SystemFrameNumber
            {
                get { return _systemFrameNumber; }
                internal set { _systemFrameNumber = value; }
            }
            /// <summary>
            /// UL Tx subframe corresponds to the burst Tx adjustment request 
            /// 
            /// Available only when the AGC mode = 2 D-10
            /// </summary>
            public byte SubframeNumber
            {
                get { return _subframeNumber; }
                internal set { _subframeNumber = value; }
            }
            /// <summary>
            /// Internal control loop, used for burst Tx
            /// </summary>
            public ushort InnerLoopGainData
            {
                get { return _innerLoopGainData; }
                internal set { _innerLoopGainData = value; }
            }
            /// <summary>
            /// Outer control loop, used for continuous Tx 
            /// 
            /// Available only when the AGC mode = 1 or 2 D-10
            /// </summary>
            public ushort OuterLoopGainData
            {
                get { return _outerLoopGainData; }
                internal set { _outerLoopGainData = value; }
            }
            /// <summary>
            /// AGC report.
            /// </summary>
            public TagVersion21 OptionalVersion21
            {
                get { return _optionalVersion21; }
                internal set { _optionalVersion21 = value; }
            }
            /// <summary>
            /// The processed AGC data.
            /// </summary>
            public ReadOnlyCollection<AgcDataElement> AgcData
            {
                get { return m_agcData ?? (m_agcData = new ReadOnlyCollection<AgcDataElement>(new List<AgcDataElement>())); }
                internal set { m_agcData = value; }
            }
            #endregion

            #region Decoding Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] buffer = new byte[3];
                // A 24-bit field used to read 3 bytes 
                // from the byte array
                Cursor reverseCursor = new ReverseCursor(24, true);

                buffer[0] = (byte)((data >> 16) & 0xff);
                buffer[1] = (byte)((data >> 8) & 0xff);
                buffer[2] = (byte)(data & 0xff);

                NumRecords = (byte)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 5);
                if (NumRecords < 1 || NumRecords > 20)
                {
                    context.AddRangeFaultWarning(Strings.NumRecords,
                                                 NumRecords,
                                                 Category.MessageError.ToString(),
                                                 cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                AgcMode = (AgcMode)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 4);
                SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 10);
                SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 4);
                if (SubframeNumber > 9)
                {
                    context.AddRangeFaultWarning(Strings.InvalidSubframeNumber,
                                                 SubframeNumber,
                                                 Category.MessageError.ToString(),
                                                 cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                reverseCursor.Move(1);
                InnerLoopGainData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                OuterLoopGainData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (Version == 21)
                {
                    TagVersion21 tmpOptionalVersion21 = new TagVersion21();
                    tmpOptionalVersion21.Decode(frame, cursor, context);
                    OptionalVersion21 = tmpOptionalVersion21;
                }
                // Using a temporary array when assigning content to the AgcData
                // is far more efficient than resizing an array each loop cycle or 
                // making the setter public.
                int arrayCapacity =
                    (NumRecords <= 20)
                        ? NumRecords
                        : 20;
                List<AgcDataElement> data1 = new List<AgcDataElement>(arrayCapacity);
                for (int i = 0; i < 20; i++)
                {
                    if (i >= NumRecords)
                        break;
                    AgcDataElement element = new AgcDataElement();
                    element.Decode(frame, cursor, context);
                    data1.Add(element);
                }
                AgcData = new ReadOnlyCollection<AgcDataElement>(data1);
            }
            #endregion

            #region Class TagVersion21
            /// <summary>
            /// AGC report.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion21
            {
                #region Private member variables
                private CarrierIndex _carrierIndex;
                #endregion

                #region Public Properties
                /// <summary>
                /// Index of the carrier.
                /// 
                /// Supported values:  0-1
                /// </summary>
                public CarrierIndex CarrierIndex
                {
                    get { return _carrierIndex; }
                    internal set { _carrierIndex = value; }
                }
                #endregion

                #region Decoding Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] buffer = new byte[4];
                    // A 32-bit field used to read 4 bytes 
                    // from the byte array
                    Cursor reverseCursor = new ReverseCursor(32, true);

                    buffer[0] = (byte)((data >> 24) & 0xff);
                    buffer[1] = (byte)((data >> 16) & 0xff);
                    buffer[2] = (byte)((data >> 8) & 0xff);
                    buffer[3] = (byte)(data & 0xff);

                    int num_bits = (int)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 4);
                    CarrierIndex = (CarrierIndex)num_bits;
                    reverseCursor.Move(28);
                }
                #endregion
            }
            #endregion

            #region Class AgcDataElement
            /// <summary>
            /// AGC report.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class AgcDataElement
            {
                #region Private member variables
                private RxAntennaIndex _rxAntennaIndex;
                private byte _lnaGainState;
                private SfType _sfType;
                private byte _dvgaBias;
                private ushort _dvgaScale;
                private short _broadbandRssiEstimateData;
                private short _measuredTotalRssiData;
                private short _measuredInbandRssiData;
                #endregion

                #region Public Properties
                /// <summary>
                /// Modified Rx1 or Rx2 index.
                /// 
                /// For 2-Rx chains, the value is 0.
                /// </summary>
                public RxAntennaIndex RxAntennaIndex
                {
                    get { return _rxAntennaIndex; }
                    internal set { _rxAntennaIndex = value; }
                }
                /// <summary>
                /// LNA gain setting.
                /// 
                /// See Table D-9.
                /// </summary>
                public byte LnaGainState
                {
                    get { return _lnaGainState; }
                    internal set { _lnaGainState = value; }
                }
                /// <summary>
                /// Control loop setting.
                /// 
                /// See Table D-11. Supported values: 2-5.
                /// </summary>
                public SfType SfType
                {
                    get { return _sfType; }
                    internal set { _sfType = value; }
                }
                /// <summary>
                /// DVGA output setting in DB10. 
                /// 
                /// Supported values: 0-27
                /// </summary>
                public byte DvgaBias
                {
                    get { return _dvgaBias; }
                    internal set { _dvgaBias = value; }
                }
                /// <summary>
                /// Additional gain.
                /// 
                /// (Unit in 1/1000)
                /// </summary>
                public ushort DvgaScale
                {
                    get { return _dvgaScale; }
                    internal set { _dvgaScale = value; }
                }
                /// <summary>
                /// Broadband RSSI in raw ADC counts before conversion to dBm.
                /// 
                /// For 1-Rx chains.
                /// </summary>
                public short BroadbandRssiEstimateData
                {
                    get { return _broadbandRssiEstimateData; }
                    internal set { _broadbandRssiEstimateData = value; }
                }
                /// <summary>
                /// Total raw RSSI in raw ADC counts.
                /// 
                /// Before conversion to dBm. Valid for 2-Rx chains if divrx == 1.
                /// For other values, divrx==0.
                /// </summary>
                public short MeasuredTotalRssiData
                {
                    get { return _measuredTotalRssiData; }
                    internal set { _measuredTotalRssiData = value; }
                }
                /// <summary>
                /// Inband RSSI in raw ADC counts.
                /// 
                /// Before conversion to dBm.
                /// </summary>
                public short MeasuredInbandRssiData
                {
                    get { return _measuredInbandRssiData; }
                    internal set { _measuredInbandRssiData = value; }
                }
                #endregion

                #region Decoding Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] buffer = new byte[2];
                    // A 16-bit field used to read 2 bytes
                    // from the byte array
                    Cursor reverseCursor = new ReverseCursor(16, true);

                    buffer[0] = (byte)((data >> 8) & 0xff);
                    buffer[1] = (byte)(data & 0xff);

                    int num_bits = (int)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 2);
                    RxAntennaIndex = (RxAntennaIndex)num_bits;
                    LnaGainState = (byte)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 3);
                    num_bits = (int)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 2);
                    SfType = (SfType)num_bits;
                    reverseCursor.Move(4);
                    DvgaBias = (byte)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 5);
                    DvgaScale = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] buffer2 = new byte[4];
                    // A 32-bit field used to read 4 bytes
                    // from the byte array
                    Cursor reverseCursor2 = new ReverseCursor(32, true);

                    buffer2[0] = (byte)((data >> 24) & 0xff);
                    buffer2[1] = (byte)((data >> 16) & 0xff);
                    buffer2[2] = (byte)((data >> 8) & 0xff);
                    buffer2[3] = (byte)(data & 0xff);

                    BroadbandRssiEstimateData = (short)DataBitConverter.ToInt32BigEndian(buffer2, reverseCursor2, 12);
                    MeasuredTotalRssiData = (short)DataBitConverter.ToInt32BigEndian(buffer2, reverseCursor2, 10);
                    MeasuredInbandRssiData = (short)DataBitConverter.ToInt32BigEndian(buffer2, reverseCursor2, 10);
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region Class Tagversion22
        /// <summary>
        /// AGC report.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagversion22
        {
            #region Private member variables
            private ReadOnlyCollection<AgcDataElement> m_agcData;
            private byte _numRecords;
            private AgcMode _agcMode;
            private ushort _systemFrameNumber;
            private byte _subframeNumber;
            private ushort _innerLoopGainData;
            private ushort _outerLoopGainData;
            private CarrierIndex _carrierIndex;
            #endregion

            #region Public Properties
            /// <summary>
            /// Number of AGC records.
            /// 
            /// Max 20
            /// </summary>
            public byte NumRecords
            {
                get { return _numRecords; }
                internal set { _numRecords = value; }
            }
            /// <summary>
            /// AGC operation mode.
            /// 
            /// See Table D-10. Supported values: 1-6.
            /// </summary>
            public AgcMode AgcMode
            {
                get { return _agcMode; }
                internal set { _agcMode = value; }
            }
            /// <summary>
            /// Cellular network wide system frame number.
            /// 
            /// Available only when the AGC mode = 2 D-10
            /// </summary>
            public ushort SystemFrameNumber
            {
                get { return _systemFrameNumber; }
                internal set { _systemFrameNumber = value; }
            }
            /// <summary>
            /// UL Tx subframe corresponds to the burst Tx adjustment request.
            /// 
            /// Only valid for AGC mode 2.
            /// </summary>
            public byte SubframeNumber
            {
                get { return _subframeNumber; }
                internal set { _subframeNumber = value; }
            }
            /// <summary>
            /// Internal control loop, used for burst Tx
            /// </summary>
            public ushort InnerLoopGainData
            {
                get { return _innerLoopGainData; }
                internal set { _innerLoopGainData = value; }
            }
            /// <summary>
            /// Outer control loop, used for continuous Tx .
            /// 
            /// Only valid for AGC mode 1 or 2
            /// </summary>
            public ushort OuterLoopGainData
            {
                get { return _outerLoopGainData; }
                internal set { _outerLoopGainData = value; }
            }
            /// <summary>
            /// Index of the carrier.
            /// 
            /// Supported values:  0-1
            /// </summary>
            public CarrierIndex CarrierIndex
            {
                get { return _carrierIndex; }
                internal set { _carrierIndex = value; }
            }
            /// <summary>
            /// The processed AGC data.
            /// </summary>
            public ReadOnlyCollection<AgcDataElement> AgcData
            {
                get { return m_agcData ?? (m_agcData = new ReadOnlyCollection<AgcDataElement>(new List<AgcDataElement>())); }
                internal set { m_agcData = value; }
            }
            #endregion

            #region Decoding Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] buffer = new byte[3];
                // A 24-bit field used to read 3 bytes 
                //from the byte array
                Cursor reverseCursor = new ReverseCursor(24, true);

                buffer[0] = (byte)((data >> 16) & 0xff);
                buffer[1] = (byte)((data >> 8) & 0xff);
                buffer[2] = (byte)(data & 0xff);

                NumRecords = (byte)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 5);
                if (NumRecords < 1 || NumRecords > 20)
                {
                    context.AddRangeFaultWarning(Strings.NumRecords,
                                                 NumRecords,
                                                 Category.MessageError.ToString(),
                                                 cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                int num_bits = (int)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 4);
                AgcMode = (AgcMode)num_bits;
                SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 10);
                SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 4);
                if (SubframeNumber > 9)
                {
                    context.AddRangeFaultWarning(Strings.InvalidSubframeNumber,
                                                 SubframeNumber,
                                                 Category.MessageError.ToString(),
                                                 cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                reverseCursor.Move(1);
                InnerLoopGainData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                OuterLoopGainData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] buffer2 = new byte[4];
                // A 32-bit field used to read 4 bytes 
                //from the byte array
                Cursor reverseCursor2 = new ReverseCursor(32, true);

                buffer2[0] = (byte)((data >> 24) & 0xff);
                buffer2[1] = (byte)((data >> 16) & 0xff);
                buffer2[2] = (byte)((data >> 8) & 0xff);
                buffer2[3] = (byte)(data & 0xff);

                num_bits = (int)DataBitConverter.ToUInt32BigEndian(buffer2, reverseCursor2, 4);
                CarrierIndex = (CarrierIndex)num_bits;
                reverseCursor2.Move(28);

                // Using a temporary array when assigning content to the AgcData
                // is far more efficient than resizing an array each loop cycle or 
                // making the setter public.
                int arrayCapacity = (NumRecords <= 20) ? NumRecords : 20;
                List<AgcDataElement> data1 = new List<AgcDataElement>(arrayCapacity);
                for (int i = 0; i < 20; i++)
                {
                    if (i >= NumRecords)
                        break;
                    AgcDataElement element = new AgcDataElement();
                    element.Decode(frame, cursor, context);
                    data1.Add(element);
                }
                AgcData = new ReadOnlyCollection<AgcDataElement>(data1);
            }
            #endregion

            #region Class AgcDataElement
            /// <summary>
            /// AGC report.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class AgcDataElement
            {
                #region Private member variables
                private RxAntennaIndex _rxAntennaIndex;
                private byte _lnaGainState;
                private SfType3Bit _sfType3Bit;
                private byte _dvgaBias;
                private ushort _dvgaScale;
                private short _broadbandRssiEstimateData;
                private short _measuredTotalRssiData;
                private short _measuredInbandRssiData;
                #endregion

                #region Public Properties
                /// <summary>
                /// Modified Rx1 or Rx2 index.
                /// 
                /// For 2-Rx chains, the value is 0.
                /// </summary>
                public RxAntennaIndex RxAntennaIndex
                {
                    get { return _rxAntennaIndex; }
                    internal set { _rxAntennaIndex = value; }
                }
                /// <summary>
                /// LNA gain setting.
                /// 
                /// See Table D-9.
                /// </summary>
                public byte LnaGainState
                {
                    get { return _lnaGainState; }
                    internal set { _lnaGainState = value; }
                }
                /// <summary>
                /// Control loop setting.
                /// 
                /// See Table D-11. Supported values: 2-5, 7.
                /// </summary>
                public SfType3Bit SfType3Bit
                {
                    get { return _sfType3Bit; }
                    internal set { _sfType3Bit = value; }
                }
                /// <summary>
                /// DVGA output setting in DB10. 
                /// 
                /// Supported values: 0-27
                /// </summary>
                public byte DvgaBias
                {
                    get { return _dvgaBias; }
                    internal set { _dvgaBias = value; }
                }
                /// <summary>
                /// Additional gain.
                /// 
                /// (Unit in 1/1000)
                /// </summary>
                public ushort DvgaScale
                {
                    get { return _dvgaScale; }
                    internal set { _dvgaScale = value; }
                }
                /// <summary>
                /// Broadband RSSI in raw ADC counts.
                /// 
                /// Before conversion to dBm. For 1-Rx chains.
                /// </summary>
                public short BroadbandRssiEstimateData
                {
                    get { return _broadbandRssiEstimateData; }
                    internal set { _broadbandRssiEstimateData = value; }
                }
                /// <summary>
                /// Total raw RSSI in raw ADC counts.
                /// 
                /// Before conversion to dBm. Valid for 2-Rx chains if divrx == 1.
                /// For other values, Divrx = 0.
                /// </summary>
                public short MeasuredTotalRssiData
                {
                    get { return _measuredTotalRssiData; }
                    internal set { _measuredTotalRssiData = value; }
                }
                /// <summary>
                /// Inband RSSI in raw ADC counts.
                /// 
                /// Before conversion to dBm.
                /// </summary>
                public short MeasuredInbandRssiData
                {
                    get { return _measuredInbandRssiData; }
                    internal set { _measuredInbandRssiData = value; }
                }
                #endregion

                #region Decoding Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] buffer = new byte[2];
                    // A 16-bit field used to read 2 bytes 
                    //from the byte array
                    Cursor reverseCursor = new ReverseCursor(16, true);

                    buffer[0] = (byte)((data >> 8) & 0xff);
                    buffer[1] = (byte)(data & 0xff);

                    int num_bits = (int)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 2);
                    RxAntennaIndex = (RxAntennaIndex)num_bits;
                    LnaGainState = (byte)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 3);
                    num_bits = (int)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 3);
                    SfType3Bit = (SfType3Bit)num_bits;
                    reverseCursor.Move(3);
                    DvgaBias = (byte)DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 5);
                    DvgaScale = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] buffer2 = new byte[4];
                    // A 32-bit field used to read 4 bytes 
                    //from the byte array
                    Cursor reverseCursor2 = new ReverseCursor(32, true);

                    buffer2[0] = (byte)((data >> 24) & 0xff);
                    buffer2[1] = (byte)((data >> 16) & 0xff);
                    buffer2[2] = (byte)((data >> 8) & 0xff);
                    buffer2[3] = (byte)(data & 0xff);

                    BroadbandRssiEstimateData = (short)DataBitConverter.ToInt32BigEndian(buffer2, reverseCursor2, 12);
                    MeasuredTotalRssiData = (short)DataBitConverter.ToInt32BigEndian(buffer2, reverseCursor2, 10);
                    MeasuredInbandRssiData = (short)DataBitConverter.ToInt32BigEndian(buffer2, reverseCursor2, 10);
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
