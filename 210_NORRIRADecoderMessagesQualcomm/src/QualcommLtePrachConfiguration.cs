namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.CodeDom.Compiler;
    using System.Text;
    using L3L3Eps = NORRIRA.Decoder.Messages.L3Eps;
    using L3 = NORRIRA.Decoder.Messages.L3;
    using Internal = NORRIRA.Decoder.Messages.Internal;
    using Qualcomm = NORRIRA.Decoder.Messages.Qualcomm;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [ParentMessage((uint)NORRIRA.IdentityRepository.MessageIdentity.QualcommLTELogrecordDec, typeof(QualcommLteLogrecordMessage))]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLTEPrachConfiguration)]
    [DisplayName("ML1 PRACH Configuration")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLtePrachConfiguration : QualcommLteLogrecordMessage
    {
        #region Fields 
        private Byte version;
        private TagVersion1 tagVersion1;
        private TagVersion2 tagVersion2;
        private TagVersion3 tagVersion3;

        #endregion

        #region DecodedMessage Creation

        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLtePrachConfiguration));
        }
        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommLtePrachConfiguration(identity, data);
        }
        protected QualcommLtePrachConfiguration(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

        #endregion

        #region Properties 
        public Byte Version
        {
            internal set
            {
                version = value;
            }
            get
            {
                return version;
            }
        }

        public TagVersion1 OptionalVersion1
        {
            internal set
            {
                tagVersion1 = value;
            }
            get
            {
                return tagVersion1;
            }
        }
        public TagVersion2 OptionalVersion2
        {
            internal set
            {
                tagVersion2 = value;
            }
            get
            {
                return tagVersion2;
            }
        }
        public TagVersion3 OptionalVersion3
        {
            internal set
            {
                tagVersion3 = value;
            }
            get
            {
                return tagVersion3;
            }
        }
        #endregion

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch(Version)
            {
                case 1:
                    {
                        TagVersion1 cs;

                        cs = new TagVersion1();
                        cs.Decode(frame, cursor, context);
                        OptionalVersion1 = cs;

                        break;
                    }
                case 2:
                    {
                        TagVersion2 cs;

                        cs = new TagVersion2();
                        cs.Decode(frame, cursor, context);
                        OptionalVersion2 = cs;

                        break;
                    }
                case 3:
                    {
                        TagVersion3 cs;

                        cs = new TagVersion3();
                        cs.Decode(frame, cursor, context);
                        OptionalVersion3 = cs;

                        break;
                    }
                default:
                    {
                        context.AddRangeFaultWarning("Version String must be one of the above decribed versions", (object)Version, "NA", cursor.BitPosition-8, cursor.BitPosition-1);
                        break;
                    }

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            #region Fields 
            private UInt16 logicalRootSequenceIndex;
            private Byte prachConfig;
            private Byte highSpeedFlag;
            private Byte prachFrequencyOffset;
            private Byte maxTransmissionsMsg3;
            private Byte cyclicShiftZoneLength;
            private Byte raResponseWindowSize;

            #endregion

            #region Properties 

            public UInt16 LogicalRootSequenceIndex
            {
                internal set
                {
                    logicalRootSequenceIndex = value;
                }
                get
                {
                    return logicalRootSequenceIndex;
                }
            }
            public Byte PrachConfig
            {
                internal set
                {
                    prachConfig = value;
                }
                get
                {
                    return prachConfig;
                }
            }
            public Byte HighSpeedFlag
            {
                internal set
                {
                    highSpeedFlag = value;
                }
                get
                {
                    return highSpeedFlag;
                }
            }
            public Byte PrachFrequencyOffset
            {
                internal set
                {
                    prachFrequencyOffset = value;
                }
                get
                {
                    return prachFrequencyOffset;
                }
            }
            public Byte MaxTransmissionsMsg3
            {
                internal set
                {
                    maxTransmissionsMsg3 = value;
                }
                get
                {
                    return maxTransmissionsMsg3;
                }
            }
            public Byte CyclicShiftZoneLength
            {
                internal set
                {
                    cyclicShiftZoneLength = value;
                }
                get
                {
                    return cyclicShiftZoneLength;
                }
            }
            public Byte RaResponseWindowSize
            {
                internal set
                {
                    raResponseWindowSize = value;
                }
                get
                {
                    return raResponseWindowSize;
                }
            }

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                byte[] tmpData;
                Cursor innerCursor;


                cursor.Move(8);
                uint tmp16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                tmpData = new byte[2];
                tmpData[0] = (byte)((tmp16 >> 8) & 0xFF);
                tmpData[1] = (byte)(tmp16 & 0xFF);
                innerCursor = new ReverseCursor(16, true);
                LogicalRootSequenceIndex = (UInt16)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 10);
                PrachConfig = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 4);
                HighSpeedFlag = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 1);
                innerCursor.Move(1);
                tmp16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                tmpData = new byte[2];
                tmpData[0] = (byte)((tmp16 >> 8) & 0xFF);
                tmpData[1] = (byte)(tmp16 & 0xFF);
                innerCursor = new ReverseCursor(16, true);
                PrachFrequencyOffset = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 7);
                MaxTransmissionsMsg3 = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 3);
                CyclicShiftZoneLength = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 4);
                innerCursor.Move(2);
                tmp16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                tmpData = new byte[2];
                tmpData[0] = (byte)((tmp16 >> 8) & 0xFF);
                tmpData[1] = (byte)(tmp16 & 0xFF);
                innerCursor = new ReverseCursor(16, true);
                RaResponseWindowSize = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 4);
                innerCursor.Move(12);

            }

        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2
        {
            #region Fields 
            private UInt16 logicalRootSequenceIndex;
            private Byte prachConfig;
            private Byte preambleFormat;
            private SystemDuplexMode duplexMode;
            private Byte highSpeedFlag;
            private Byte prachFrequencyOffset;
            private Byte maxTransmissionsMsg3;
            private Byte cyclicShiftZoneLength;
            private Byte raResponseWindowSize;

            #endregion

            #region Properties 

            public UInt16 LogicalRootSequenceIndex
            {
                internal set
                {
                    logicalRootSequenceIndex = value;
                }
                get
                {
                    return logicalRootSequenceIndex;
                }
            }
            public Byte PrachConfig
            {
                internal set
                {
                    prachConfig = value;
                }
                get
                {
                    return prachConfig;
                }
            }
            public Byte PreambleFormat
            {
                internal set
                {
                    preambleFormat = value;
                }
                get
                {
                    return preambleFormat;
                }
            }
            public SystemDuplexMode DuplexMode
            {
                internal set
                {
                    duplexMode = value;
                }
                get
                {
                    return duplexMode;
                }
            }
            public Byte HighSpeedFlag
            {
                internal set
                {
                    highSpeedFlag = value;
                }
                get
                {
                    return highSpeedFlag;
                }
            }
            public Byte PrachFrequencyOffset
            {
                internal set
                {
                    prachFrequencyOffset = value;
                }
                get
                {
                    return prachFrequencyOffset;
                }
            }
            public Byte MaxTransmissionsMsg3
            {
                internal set
                {
                    maxTransmissionsMsg3 = value;
                }
                get
                {
                    return maxTransmissionsMsg3;
                }
            }
            public Byte CyclicShiftZoneLength
            {
                internal set
                {
                    cyclicShiftZoneLength = value;
                }
                get
                {
                    return cyclicShiftZoneLength;
                }
            }
            public Byte RaResponseWindowSize
            {
                internal set
                {
                    raResponseWindowSize = value;
                }
                get
                {
                    return raResponseWindowSize;
                }
            }

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                byte[] tmpData;
                Cursor innerCursor;

                cursor.Move(0x0008);
                uint tmp16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                tmpData = new byte[2];
                tmpData[0] = (byte)((tmp16 >> 8) & 0xFF); tmpData[1] = (byte)(tmp16 & 0xFF);
                innerCursor = new ReverseCursor(16, true);
                LogicalRootSequenceIndex = (UInt16)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 10);
                PrachConfig = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 4);
                innerCursor.Move(2);
                tmp16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                tmpData = new byte[2];
                tmpData[0] = (byte)((tmp16 >> 8) & 0xFF);
                tmpData[1] = (byte)(tmp16 & 0xFF);
                innerCursor = new ReverseCursor(16, true);
                PreambleFormat = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 3);
                int duplexValue = (int)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 1);
                DuplexMode = (SystemDuplexMode)duplexValue;
                HighSpeedFlag = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 1);
                PrachFrequencyOffset = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 7);
                innerCursor.Move(4);
                tmp16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                tmpData = new byte[2];
                tmpData[0] = (byte)((tmp16 >> 8) & 0xFF);
                tmpData[1] = (byte)(tmp16 & 0xFF);
                innerCursor = new ReverseCursor(16, true);
                MaxTransmissionsMsg3 = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 3);
                CyclicShiftZoneLength = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 4);
                RaResponseWindowSize = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 4);
                innerCursor.Move(5);
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion3
        {
            #region Fields 
            private UInt16 logicalRootSequenceIndex;
            private Byte prachConfig;
            private Byte preambleFormat;
            private SystemDuplexMode duplexMode;
            private Byte highSpeedFlag;
            private Byte prachFrequencyOffset;
            private Byte maxTransmissionsMsg3;
            private Byte cyclicShiftZoneLength;
            private Byte raResponseWindowSize;

            #endregion

            #region Properties 

            public UInt16 LogicalRootSequenceIndex
            {
                internal set
                {
                    logicalRootSequenceIndex = value;
                }
                get
                {
                    return logicalRootSequenceIndex;
                }
            }
            public Byte PrachConfig
            {
                internal set
                {
                    prachConfig = value;
                }
                get
                {
                    return prachConfig;
                }
            }
            public Byte PreambleFormat
            {
                internal set
                {
                    preambleFormat = value;
                }
                get
                {
                    return preambleFormat;
                }
            }
            public SystemDuplexMode DuplexMode
            {
                internal set
                {
                    duplexMode = value;
                }
                get
                {
                    return duplexMode;
                }
            }
            public Byte HighSpeedFlag
            {
                internal set
                {
                    highSpeedFlag = value;
                }
                get
                {
                    return highSpeedFlag;
                }
            }
            public Byte PrachFrequencyOffset
            {
                internal set
                {
                    prachFrequencyOffset = value;
                }
                get
                {
                    return prachFrequencyOffset;
                }
            }
            public Byte MaxTransmissionsMsg3
            {
                internal set
                {
                    maxTransmissionsMsg3 = value;
                }
                get
                {
                    return maxTransmissionsMsg3;
                }
            }
            public Byte CyclicShiftZoneLength
            {
                internal set
                {
                    cyclicShiftZoneLength = value;
                }
                get
                {
                    return cyclicShiftZoneLength;
                }
            }
            public Byte RaResponseWindowSize
            {
                internal set
                {
                    raResponseWindowSize = value;
                }
                get
                {
                    return raResponseWindowSize;
                }
            }

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                byte[] tmpData;
                Cursor innerCursor;
                

                cursor.Move(8);
                uint tmp32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                tmpData = new byte[4];
                tmpData[0] = (byte)((tmp32 >> 24) & 0xFF); tmpData[1] = (byte)((tmp32 >> 16) & 0xFF); tmpData[2] = (byte)((tmp32 >> 8) & 0xFF); tmpData[3] = (byte)(tmp32 & 0xFF);
                innerCursor = new ReverseCursor(32, true);
                LogicalRootSequenceIndex = (UInt16)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 10);
                PrachConfig = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 6);
                PreambleFormat = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 3);
                int duplexValue = (int)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 1);
                DuplexMode = (SystemDuplexMode)duplexValue;
                HighSpeedFlag = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 1);
                PrachFrequencyOffset = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 7);
                innerCursor.Move(4);
                uint tmp16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                tmpData = new byte[2];
                innerCursor = new ReverseCursor(16, true);
                tmpData[0] = (byte)((tmp16 >> 8) & 0xFF); tmpData[1] = (byte)(tmp16 & 0xFF);
                MaxTransmissionsMsg3 = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 3);
                CyclicShiftZoneLength = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 4);
                RaResponseWindowSize = (Byte)DataBitConverter.ToUInt32BigEndian(tmpData, innerCursor, 4);
                innerCursor.Move(5);
            }
       }
    }
}
