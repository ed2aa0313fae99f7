using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    // Mended: the parent value is the log code (it stood under the identity QualcommLteLogrecord, as the PBCH decoding
    // results did); 0xB13C is the LL1 PUCCH transmit report record (029's LogDictionary).
    [Message(MessageIdentity.QualcommLteLogrecordLlPucchTxReport), ParentMessage(0xB13C, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("LL1 PUCCH Tx Report")]
    public class QualcommLteLlPucchTxReport : QualcommLteLogrecordMessage
    {
        private byte m_version;
        private TagVersion2 m_optionalVersion2;
        private TagVersion3 m_optionalVersion3;
        private TagVersion4or5 m_optionalVersion4or5;
        private TagVersion41 m_optionalVersion41;
        private TagVersion42 m_optionalVersion42;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlPucchTxReport)); }
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame  data) { return new QualcommLteLlPucchTxReport(identity, data); }
        protected QualcommLteLlPucchTxReport(MessageIdentity identity, Frame data) : base(identity, data) { }

        public byte Version { get { return m_version; } internal set { m_version = value; } }
        public TagVersion2 OptionalVersion2 { get { return m_optionalVersion2; } internal set { m_optionalVersion2 = value; } }
        public TagVersion3 OptionalVersion3 { get { return m_optionalVersion3; } internal set { m_optionalVersion3 = value; } }
        public TagVersion4or5 OptionalVersion4or5 { get { return m_optionalVersion4or5; } internal set { m_optionalVersion4or5 = value; } }
        public TagVersion41 OptionalVersion41 { get { return m_optionalVersion41; } internal set { m_optionalVersion41 = value; } }
        public TagVersion42 OptionalVersion42 { get { return m_optionalVersion42; } internal set { m_optionalVersion42 = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 2 || Version > 42) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), Version, GetType().Name, cursor.BitPosition - 8, cursor.BitPosition - 1);

            switch (Version)
            {
                case 2: TagVersion2 tagVersion2 = new TagVersion2(); tagVersion2.Decode(frame, cursor, context); OptionalVersion2 = tagVersion2; break;
                case 3: TagVersion3 tagVersion3 = new TagVersion3(); tagVersion3.Decode(frame, cursor, context); OptionalVersion3 = tagVersion3; break;
                case 4:
                case 5:
                case 21: TagVersion4or5 tagVersion4or5 = new TagVersion4or5(); tagVersion4or5.Decode(frame, cursor, context, Version); OptionalVersion4or5 = tagVersion4or5; break;
                case 41: TagVersion41 tagVersion41 = new TagVersion41(); tagVersion41.Decode(frame, cursor, context); OptionalVersion41 = tagVersion41; break;
                case 42: TagVersion42 tagVersion42 = new TagVersion42(); tagVersion42.Decode(frame, cursor, context); OptionalVersion42 = tagVersion42; break;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2
        {
            private ushort m_servingCellId;
            private byte m_numberOfRecords;
            private ushort m_dispatchSfnSf;
            private ReadOnlyCollection<RecordsElement> m_optionalRecords;

            public ushort ServingCellId { get { return m_servingCellId; } internal set { m_servingCellId = value; } }
            public byte NumberOfRecords { get { return m_numberOfRecords; } internal set { m_numberOfRecords = value; } }
            public ushort DispatchSfnSf { get { return m_dispatchSfnSf; } internal set { m_dispatchSfnSf = value; } }
            public ReadOnlyCollection<RecordsElement> OptionalRecords { get { return m_optionalRecords; } internal set { m_optionalRecords = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message

                byte[] data = new byte[3];
                Cursor ioCursor = new ReverseCursor(24, true);

                //cell ID
                data[0] = (byte)((firstWord >> 16) & 0xFF);//first byte of the message
                data[1] = (byte)((firstWord >> 8) & 0xFF);
                data[2] = (byte)(firstWord & 0xFF);
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 9); //retrieve 9 bits
                if (ServingCellId > 504) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), ServingCellId, GetType().Name, cursor.BitPosition - 9, cursor.BitPosition - 1);

                //num records
                NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                if (NumberOfRecords > 20) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), NumberOfRecords, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                ioCursor.Move(10);//move io cursor pointer 10 bits

                //dispatch sfn sf
                DispatchSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(16);

                if (cursor.BitsLeft > 0)
                {
                    //repeated for num records fields
                    List<RecordsElement> optionalRecord = new List<RecordsElement>((NumberOfRecords > 20) ? 20 : NumberOfRecords);
                    for (int loop = 0; loop < NumberOfRecords && loop < 20; loop++)
                    {
                        RecordsElement record = new RecordsElement();
                        record.Decode(frame, cursor, context);
                        optionalRecord.Add(record);
                    }

                    OptionalRecords = new ReadOnlyCollection<RecordsElement>(optionalRecord);
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordsElement
            {
                private ushort m_currentSfnSf;
                private ushort m_cqiPayload;
                private PucchTxFormatType m_format;
                private byte m_startRbSlot0;
                private byte m_startRbSlot1;
                private Srs2ndSlot m_srsShortingFor2ndSlot;
                private OffOn m_ueSrsOn;
                private byte m_dmrsSequenceForSlot0;
                private byte m_dmrsSequenceForSlot1;
                private byte m_ackPayload;
                private ReadOnlyCollection<byte> m_cyclicShiftSeqForEachSymbol;
                private byte m_pucchDigitalGain_dB;
                private sbyte m_pucchTransmitPower_dBm;

                public ushort CurrentSfnSf { get { return m_currentSfnSf; } internal set { m_currentSfnSf = value; } }
                public ushort CqiPayload { get { return m_cqiPayload; } internal set { m_cqiPayload = value; } }
                public PucchTxFormatType Format { get { return m_format; } internal set { m_format = value; } }
                public byte StartRbSlot0 { get { return m_startRbSlot0; } internal set { m_startRbSlot0 = value; } }
                public byte StartRbSlot1 { get { return m_startRbSlot1; } internal set { m_startRbSlot1 = value; } }
                public Srs2ndSlot SrsShortingFor2ndSlot { get { return m_srsShortingFor2ndSlot; } internal set { m_srsShortingFor2ndSlot = value; } }
                public OffOn UeSrsOn { get { return m_ueSrsOn; } internal set { m_ueSrsOn = value; } }
                public byte DmrsSequenceForSlot0 { get { return m_dmrsSequenceForSlot0; } internal set { m_dmrsSequenceForSlot0 = value; } }
                public byte DmrsSequenceForSlot1 { get { return m_dmrsSequenceForSlot1; } internal set { m_dmrsSequenceForSlot1 = value; } }
                public byte AckPayload { get { return m_ackPayload; } internal set { m_ackPayload = value; } }
                public ReadOnlyCollection<byte> CyclicShiftSeqForEachSymbol { get { if (m_cyclicShiftSeqForEachSymbol == null) m_cyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(new List<byte>()); return m_cyclicShiftSeqForEachSymbol; } internal set { m_cyclicShiftSeqForEachSymbol = value; } }
                public byte PucchDigitalGain_dB { get { return m_pucchDigitalGain_dB; } internal set { m_pucchDigitalGain_dB = value; } }
                public sbyte PucchTransmitPower_dBm { get { return m_pucchTransmitPower_dBm; } internal set { m_pucchTransmitPower_dBm = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CurrentSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    CqiPayload = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message

                    byte[] data = new byte[3];
                    Cursor ioCursor = new ReverseCursor(24, true);

                    data[0] = (byte)((firstWord >> 16) & 0xFF);
                    data[1] = (byte)((firstWord >> 8) & 0xFF);
                    data[2] = (byte)(firstWord & 0xFF);
                    Format = (PucchTxFormatType)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 3);
                    StartRbSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 7);
                    if (StartRbSlot0 > 110) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot0, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);

                    StartRbSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 7);
                    if (StartRbSlot1 > 110) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot1, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    Int32 srsShortingFor2ndSlot = (int)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 1);
                    SrsShortingFor2ndSlot = (Srs2ndSlot)srsShortingFor2ndSlot;

                    Int32 ueSrsOn = (int)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 1);
                    UeSrsOn = (OffOn)ueSrsOn;
                    DmrsSequenceForSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                    if (DmrsSequenceForSlot0 > 29) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot0, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                    uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                    byte[] moreData = new byte[1];
                    Cursor io2Cursor = new ReverseCursor(8, true);
                    moreData[0] = (byte)(secondWord & 0xFF);
                    //the 1st byte stores DmrsSequenceForSlot1 (5 bits) and AckPayload(2 bits)
                    
                    DmrsSequenceForSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(moreData, io2Cursor, 5);
                    if (DmrsSequenceForSlot1 > 29) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot1, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);
                    AckPayload = (byte)DataBitConverter.ToUInt32BigEndian(moreData, io2Cursor, 2);
                    io2Cursor.Move(1);

                    //cyclic Sequence
                    List<byte> cyclicShiftSeqForEachSymbol = new List<byte>(14);
                    for (int loop = 0; loop < 14; loop++)
                    {
                        cyclicShiftSeqForEachSymbol.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    CyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(cyclicShiftSeqForEachSymbol);

                    uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);//first 16-bit word
                    byte[] thirdArr = new byte[2];
                    Cursor io3Cursor = new ReverseCursor(16, true);
                    thirdArr[0] = (byte)((thirdWord >> 8) & 0xFF);
                    thirdArr[1] = (byte)(thirdWord & 0xFF);

                    //PucchDigitalGain_dB
                    PucchDigitalGain_dB = DataBitConverter.ToByteBigEndian(thirdArr, io3Cursor);
                    //PucchTransmitPower_dBm
                    PucchTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(thirdArr, io3Cursor, 7);
                    if (PucchTransmitPower_dBm < -50 || PucchTransmitPower_dBm > 23) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), PucchTransmitPower_dBm, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);

                    io3Cursor.Move(1);
                }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion3
        {
            private ushort m_servingCellId;
            private byte m_numberOfRecords;
            private ushort m_dispatchSfnSf;
            private ReadOnlyCollection<RecordsElement> m_optionalRecords;

            public ushort ServingCellId { get { return m_servingCellId; } internal set { m_servingCellId = value; } }
            public byte NumberOfRecords { get { return m_numberOfRecords; } internal set { m_numberOfRecords = value; } }
            public ushort DispatchSfnSf { get { return m_dispatchSfnSf; } internal set { m_dispatchSfnSf = value; } }
            public ReadOnlyCollection<RecordsElement> OptionalRecords { get { return m_optionalRecords; } internal set { m_optionalRecords = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message

                byte[] data = new byte[3];
                Cursor ioCursor = new ReverseCursor(24, true);

                //cell ID
                data[0] = (byte)((firstWord >> 16) & 0xFF);//first byte of the message
                data[1] = (byte)((firstWord >> 8) & 0xFF);
                data[2] = (byte)(firstWord & 0xFF);
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 9); //retrieve 9 bits
                if (ServingCellId > 504) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), ServingCellId, GetType().Name, cursor.BitPosition - 9, cursor.BitPosition - 1);

                //num records
                NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                if (NumberOfRecords > 20) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), NumberOfRecords, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                ioCursor.Move(10);//move io cursor pointer 10 bits

                //dispatch sfn sf
                DispatchSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(16);

                if (cursor.BitsLeft > 0)
                {
                    //repeated for num records fields
                    List<RecordsElement> optionalRecord = new List<RecordsElement>((NumberOfRecords > 20) ? 20 : NumberOfRecords);
                    for (int loop = 0; loop < NumberOfRecords && loop < 20; loop++)
                    {
                        RecordsElement record = new RecordsElement();
                        record.Decode(frame, cursor, context);
                        optionalRecord.Add(record);
                    }

                    OptionalRecords = new ReadOnlyCollection<RecordsElement>(optionalRecord);
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordsElement
            {
                private ushort m_currentSfnSf;
                private ushort m_cqiPayload;
                private PucchTxFormatType m_format;
                private byte m_startRbSlot0;
                private byte m_startRbSlot1;
                private Srs2ndSlot m_srsShortingFor2ndSlot;
                private OffOn m_ueSrsOn;
                private byte m_dmrsSequenceForSlot0;
                private byte m_dmrsSequenceForSlot1;
                private byte m_ackPayload;
                private ReadOnlyCollection<byte> m_cyclicShiftSeqForEachSymbol;
                private byte m_pucchDigitalGain_dB;
                private sbyte m_pucchTransmitPower_dBm;
                private uint m_txRotatorValue;

                public ushort CurrentSfnSf { get { return m_currentSfnSf; } internal set { m_currentSfnSf = value; } }
                public ushort CqiPayload { get { return m_cqiPayload; } internal set { m_cqiPayload = value; } }
                public PucchTxFormatType Format { get { return m_format; } internal set { m_format = value; } }
                public byte StartRbSlot0 { get { return m_startRbSlot0; } internal set { m_startRbSlot0 = value; } }
                public byte StartRbSlot1 { get { return m_startRbSlot1; } internal set { m_startRbSlot1 = value; } }
                public Srs2ndSlot SrsShortingFor2ndSlot { get { return m_srsShortingFor2ndSlot; } internal set { m_srsShortingFor2ndSlot = value; } }
                public OffOn UeSrsOn { get { return m_ueSrsOn; } internal set { m_ueSrsOn = value; } }
                public byte DmrsSequenceForSlot0 { get { return m_dmrsSequenceForSlot0; } internal set { m_dmrsSequenceForSlot0 = value; } }
                public byte DmrsSequenceForSlot1 { get { return m_dmrsSequenceForSlot1; } internal set { m_dmrsSequenceForSlot1 = value; } }
                public byte AckPayload { get { return m_ackPayload; } internal set { m_ackPayload = value; } }
                public ReadOnlyCollection<byte> CyclicShiftSeqForEachSymbol { get { if (m_cyclicShiftSeqForEachSymbol == null) m_cyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(new List<byte>()); return m_cyclicShiftSeqForEachSymbol; } internal set { m_cyclicShiftSeqForEachSymbol = value; } }
                public byte PucchDigitalGain_dB { get { return m_pucchDigitalGain_dB; } internal set { m_pucchDigitalGain_dB = value; } }
                public sbyte PucchTransmitPower_dBm { get { return m_pucchTransmitPower_dBm; } internal set { m_pucchTransmitPower_dBm = value; } }
                public uint TxRotatorValue { get { return m_txRotatorValue; } internal set { m_txRotatorValue = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CurrentSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    CqiPayload = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message

                    byte[] data = new byte[3];
                    Cursor ioCursor = new ReverseCursor(24, true);

                    data[0] = (byte)((firstWord >> 16) & 0xFF);
                    data[1] = (byte)((firstWord >> 8) & 0xFF);
                    data[2] = (byte)(firstWord & 0xFF);
                    Format = (PucchTxFormatType)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 3);
                    StartRbSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 7);
                    if (StartRbSlot0 > 110) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot0, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);

                    StartRbSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 7);
                    if (StartRbSlot1 > 110) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot1, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    Int32 srsShortingFor2ndSlot = (int)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 1);
                    SrsShortingFor2ndSlot = (Srs2ndSlot)srsShortingFor2ndSlot;

                    Int32 ueSrsOn = (int)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 1);
                    UeSrsOn = (OffOn)ueSrsOn;
                    DmrsSequenceForSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                    if (DmrsSequenceForSlot0 > 29) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot0, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                    uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                    byte[] moreData = new byte[1];
                    Cursor io2Cursor = new ReverseCursor(8, true);
                    moreData[0] = (byte)(secondWord & 0xFF);
                    //the 1st byte stores DmrsSequenceForSlot1 (5 bits) and AckPayload(2 bits)
                    DmrsSequenceForSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(moreData, io2Cursor, 5);
                    if (DmrsSequenceForSlot1 > 29) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot1, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);
                    AckPayload = (byte)DataBitConverter.ToUInt32BigEndian(moreData, io2Cursor, 2);
                    io2Cursor.Move(1);

                    //cyclic Sequence
                    List<byte> cyclicShiftSeqForEachSymbol = new List<byte>(14);
                    for (int loop = 0; loop < 14; loop++)
                    {
                        cyclicShiftSeqForEachSymbol.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    CyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(cyclicShiftSeqForEachSymbol);

                    uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);//first 16-bit word
                    byte[] thirdArr = new byte[2];
                    Cursor io3Cursor = new ReverseCursor(16, true);

                    thirdArr[0] = (byte)((thirdWord >> 8) & 0xFF);
                    thirdArr[1] = (byte)(thirdWord & 0xFF);
                    //PucchDigitalGain_dB
                    PucchDigitalGain_dB = DataBitConverter.ToByteBigEndian(thirdArr, io3Cursor);
                    //PucchTransmitPower_dBm
                    PucchTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(thirdArr, io3Cursor, 7);
                    if (PucchTransmitPower_dBm < -50 || PucchTransmitPower_dBm > 23) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), PucchTransmitPower_dBm, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    io3Cursor.Move(1);//skip 1 reserved bit
                    TxRotatorValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion4or5
        {
            private ushort m_servingCellId;
            private byte m_numberOfRecords;
            private ushort m_dispatchSfnSf;
            private ReadOnlyCollection<RecordsElement> m_optionalRecords;
            private TagVersion4 m_optionalVersion4;

            public ushort ServingCellId { get { return m_servingCellId; } internal set { m_servingCellId = value; } }
            public byte NumberOfRecords { get { return m_numberOfRecords; } internal set { m_numberOfRecords = value; } }
            public ushort DispatchSfnSf { get { return m_dispatchSfnSf; } internal set { m_dispatchSfnSf = value; } }
            public ReadOnlyCollection<RecordsElement> OptionalRecords { get { return m_optionalRecords; } internal set { m_optionalRecords = value; } }
            public TagVersion4 OptionalVersion4 { get { return m_optionalVersion4; } internal set { m_optionalVersion4 = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message

                byte[] data = new byte[3];
                Cursor ioCursor = new ReverseCursor(24, true);

                //cell ID
                data[0] = (byte)((firstWord >> 16) & 0xFF);//first byte of the message
                data[1] = (byte)((firstWord >> 8) & 0xFF);
                data[2] = (byte)(firstWord & 0xFF);
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 9); //retrieve 9 bits
                if (ServingCellId > 504) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), ServingCellId, GetType().Name, cursor.BitPosition - 9, cursor.BitPosition - 1);

                //num records
                NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                if (NumberOfRecords > 20) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), NumberOfRecords, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                ioCursor.Move(10);//move io cursor pointer 10 bits

                //dispatch sfn sf
                DispatchSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(16);

                if (cursor.BitsLeft > 0)
                {
                    //repeated for num records fields
                    List<RecordsElement> optionalRecord = new List<RecordsElement>((NumberOfRecords > 20) ? 20 : NumberOfRecords);
                    for (int loop = 0; loop < NumberOfRecords && loop < 20; loop++)
                    {
                        RecordsElement record = new RecordsElement();
                        record.Decode(frame, cursor, context, Version);
                        optionalRecord.Add(record);
                    }

                    OptionalRecords = new ReadOnlyCollection<RecordsElement>(optionalRecord);

                    switch (Version)
                    {
                        case 4: TagVersion4 tagVersion4 = new TagVersion4(); tagVersion4.Decode(frame, cursor, context); OptionalVersion4 = tagVersion4; break;
                    }
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordsElement
            {
                private ushort m_currentSfnSf;
                private ushort m_cqiPayload;
                private PucchTxFormatType m_format;
                private byte m_startRbSlot0;
                private byte m_startRbSlot1;
                private Srs2ndSlot m_srsShortingFor2ndSlot;
                private OffOn m_ueSrsOn;
                private byte m_dmrsSequenceForSlot0;
                private byte m_dmrsSequenceForSlot1;
                private byte m_ackPayload;
                private ReadOnlyCollection<byte> m_cyclicShiftSeqForEachSymbol;
                private byte m_pucchDigitalGain_dB;
                private sbyte m_pucchTransmitPower_dBm;
                private TagVersion5 m_optionalVersion5;
                private TagVersion21 m_optionalVersion21;

                public ushort CurrentSfnSf { get { return m_currentSfnSf; } internal set { m_currentSfnSf = value; } }
                public ushort CqiPayload { get { return m_cqiPayload; } internal set { m_cqiPayload = value; } }
                public PucchTxFormatType Format { get { return m_format; } internal set { m_format = value; } }
                public byte StartRbSlot0 { get { return m_startRbSlot0; } internal set { m_startRbSlot0 = value; } }
                public byte StartRbSlot1 { get { return m_startRbSlot1; } internal set { m_startRbSlot1 = value; } }
                public Srs2ndSlot SrsShortingFor2ndSlot { get { return m_srsShortingFor2ndSlot; } internal set { m_srsShortingFor2ndSlot = value; } }
                public OffOn UeSrsOn { get { return m_ueSrsOn; } internal set { m_ueSrsOn = value; } }
                public byte DmrsSequenceForSlot0 { get { return m_dmrsSequenceForSlot0; } internal set { m_dmrsSequenceForSlot0 = value; } }
                public byte DmrsSequenceForSlot1 { get { return m_dmrsSequenceForSlot1; } internal set { m_dmrsSequenceForSlot1 = value; } }
                public byte AckPayload { get { return m_ackPayload; } internal set { m_ackPayload = value; } }
                public ReadOnlyCollection<byte> CyclicShiftSeqForEachSymbol { get { if (m_cyclicShiftSeqForEachSymbol == null) m_cyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(new List<byte>()); return m_cyclicShiftSeqForEachSymbol; } internal set { m_cyclicShiftSeqForEachSymbol = value; } }
                public byte PucchDigitalGain_dB { get { return m_pucchDigitalGain_dB; } internal set { m_pucchDigitalGain_dB = value; } }
                public sbyte PucchTransmitPower_dBm { get { return m_pucchTransmitPower_dBm; } internal set { m_pucchTransmitPower_dBm = value; } }
                public TagVersion5 OptionalVersion5 { get { return m_optionalVersion5; } internal set { m_optionalVersion5 = value; } }
                public TagVersion21 OptionalVersion21 { get { return m_optionalVersion21; } internal set { m_optionalVersion21 = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
                {
                    CurrentSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    CqiPayload = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message

                    byte[] data = new byte[3];
                    Cursor ioCursor = new ReverseCursor(24, true);

                    data[0] = (byte)((firstWord >> 16) & 0xFF);
                    data[1] = (byte)((firstWord >> 8) & 0xFF);
                    data[2] = (byte)(firstWord & 0xFF);
                    Format = (PucchTxFormatType)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 3);
                    StartRbSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 7);
                    if (StartRbSlot0 > 125) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot0, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);

                    StartRbSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 7);
                    if (StartRbSlot1 > 125) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot1, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    Int32 srsShortingFor2ndSlot = (int)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 1);
                    SrsShortingFor2ndSlot = (Srs2ndSlot)srsShortingFor2ndSlot;

                    Int32 ueSrsOn = (int)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 1);
                    UeSrsOn = (OffOn)ueSrsOn;
                    DmrsSequenceForSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                    if (DmrsSequenceForSlot0 > 31) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot0, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                    uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                    byte[] moreData = new byte[1];
                    Cursor io2Cursor = new ReverseCursor(8, true);
                    moreData[0] = (byte)(secondWord & 0xFF);
                    //the 1st byte stores DmrsSequenceForSlot1 (5 bits) and AckPayload(2 bits)
                    DmrsSequenceForSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(moreData, io2Cursor, 5);
                    if (DmrsSequenceForSlot1 > 31) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot1, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);
                    AckPayload = (byte)DataBitConverter.ToUInt32BigEndian(moreData, io2Cursor, 2);
                    io2Cursor.Move(1);

                    //cyclic Sequence
                    List<byte> cyclicShiftSeqForEachSymbol = new List<byte>(14);
                    for (int loop = 0; loop < 14; loop++)
                    {
                        cyclicShiftSeqForEachSymbol.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    CyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(cyclicShiftSeqForEachSymbol);

                    uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);//first 16-bit word
                    byte[] thirdArr = new byte[2];
                    Cursor io3Cursor = new ReverseCursor(16, true);
                    thirdArr[0] = (byte)((thirdWord >> 8) & 0xFF);
                    thirdArr[1] = (byte)(thirdWord & 0xFF);
                    //PucchDigitalGain_dB
                    PucchDigitalGain_dB = DataBitConverter.ToByteBigEndian(thirdArr, io3Cursor);

                    //PucchTransmitPower_dBm
                    PucchTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(thirdArr, io3Cursor, 7);
                    if (PucchTransmitPower_dBm < -50 || PucchTransmitPower_dBm > 23) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), PucchTransmitPower_dBm, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    io3Cursor.Move(1);
                    switch (Version)
                    {
                        case 5: TagVersion5 tagVersion5 = new TagVersion5(); tagVersion5.Decode(frame, cursor, context); OptionalVersion5 = tagVersion5; break;
                        case 21: TagVersion21 tagVersion21 = new TagVersion21(); tagVersion21.Decode(frame, cursor, context); OptionalVersion21 = tagVersion21; break;
                    }
                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion5
                {
                    private double m_txResampler;

                    public double TxResampler { get { return m_txResampler; } internal set { m_txResampler = value; } }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        Func<uint, double> c = x => ((double)x / 4294967296);
                        TxResampler = c(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    }
                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion21
                {
                    private double m_txResampler;
                    private ushort m_n1Pucch;

                    public double TxResampler { get { return m_txResampler; } internal set { m_txResampler = value; } }
                    public ushort N1Pucch { get { return m_n1Pucch; } internal set { m_n1Pucch = value; } }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        Func<uint, double> c = x => ((double)x / 4294967296);
                        TxResampler = c(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                        N1Pucch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        cursor.Move(16);
                    }
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion4
            {
                private double m_txRotator;
                private double m_txResampler;
                private double m_txFreqError;
                private double m_txPllDlFreqError;
                private ushort m_txPllFcwInt;
                private double m_txPllFcwFrac;

                public double TxRotator { get { return m_txRotator; } internal set { m_txRotator = value; } }
                public double TxResampler { get { return m_txResampler; } internal set { m_txResampler = value; } }
                public double TxFreqError { get { return m_txFreqError; } internal set { m_txFreqError = value; } }
                public double TxPllDlFreqError { get { return m_txPllDlFreqError; } internal set { m_txPllDlFreqError = value; } }
                public ushort TxPllFcwInt { get { return m_txPllFcwInt; } internal set { m_txPllFcwInt = value; } }
                public double TxPllFcwFrac { get { return m_txPllFcwFrac; } internal set { m_txPllFcwFrac = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Func<uint, double> q = x => x / 268435456.0;
                    TxRotator = q(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));

                    Func<uint, double> r = x => ((double)x / 4294967296);
                    TxResampler = r(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));

                    Func<uint, double> k = x => x / 64.0;
                    TxFreqError = k(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    Func<uint, double> y = x => x / 64.0;
                    TxPllDlFreqError = y(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));

                    uint fcw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] fcwByte = new byte[4];
                    Cursor fcwCursor = new ReverseCursor(32, true);
                    fcwByte[0] = (byte)((fcw >> 24) & 0xFF);
                    fcwByte[1] = (byte)((fcw >> 16) & 0xFF);
                    fcwByte[2] = (byte)((fcw >> 8) & 0xFF);
                    fcwByte[3] = (byte)(fcw & 0xFF);
                    TxPllFcwInt = (ushort)DataBitConverter.ToUInt32BigEndian(fcwByte, fcwCursor, 12);//12-bit sequence

                    Func<uint, double> z = x => x / 1048576.0;
                    TxPllFcwFrac = z(DataBitConverter.ToUInt32BigEndian(fcwByte, fcwCursor, 20));
                }
            }

        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion41
        {
            private ushort m_servingCellId;
            private byte m_numberOfRecords;
            private ushort m_dispatchSfnSf;
            private ReadOnlyCollection<RecordsElement> m_optionalRecords;

            public ushort ServingCellId { get { return m_servingCellId; } internal set { m_servingCellId = value; } }
            public byte NumberOfRecords { get { return m_numberOfRecords; } internal set { m_numberOfRecords = value; } }
            public ushort DispatchSfnSf { get { return m_dispatchSfnSf; } internal set { m_dispatchSfnSf = value; } }
            public ReadOnlyCollection<RecordsElement> OptionalRecords { get { return m_optionalRecords; } internal set { m_optionalRecords = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message

                byte[] data = new byte[3];
                Cursor ioCursor = new ReverseCursor(24, true);

                //cell ID
                data[0] = (byte)((firstWord >> 16) & 0xFF);//first byte of the message
                data[1] = (byte)((firstWord >> 8) & 0xFF);
                data[2] = (byte)(firstWord & 0xFF);
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 9); //retrieve 9 bits
                if (ServingCellId > 504) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), ServingCellId, GetType().Name, cursor.BitPosition - 9, cursor.BitPosition - 1);

                //num records
                NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                if (NumberOfRecords > 20) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), NumberOfRecords, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                ioCursor.Move(10);//move io cursor pointer 10 bits

                //dispatch sfn sf
                DispatchSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(16);

                if (cursor.BitsLeft > 0)
                {
                    //repeated for num records fields
                    List<RecordsElement> optionalRecord = new List<RecordsElement>((NumberOfRecords > 20) ? 20 : NumberOfRecords);
                    for (int loop = 0; loop < NumberOfRecords && loop < 20; loop++)
                    {
                        RecordsElement record = new RecordsElement();
                        record.Decode(frame, cursor, context);
                        optionalRecord.Add(record);
                    }

                    OptionalRecords = new ReadOnlyCollection<RecordsElement>(optionalRecord);
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordsElement
            {
                private ushort m_currentSfnSf;
                private ushort m_cqiPayload;
                private PucchTxFormatType m_format;
                private byte m_startRbSlot0;
                private byte m_startRbSlot1;
                private Srs2ndSlot m_srsShortingFor2ndSlot;
                private OffOn m_ueSrsOn;
                private byte m_dmrsSequenceForSlot0;
                private byte m_dmrsSequenceForSlot1;
                private ReadOnlyCollection<byte> m_cyclicShiftSeqForEachSymbol;
                private byte m_pucchDigitalGain_dB;
                private sbyte m_pucchTransmitPower_dBm;
                private uint m_ackPayload;
                private byte m_ackPayloadLength;
                private byte m_srBitFmt3;
                private double m_txResampler;
                private ushort m_n1Pucch;

                public ushort CurrentSfnSf { get { return m_currentSfnSf; } internal set { m_currentSfnSf = value; } }
                public ushort CqiPayload { get { return m_cqiPayload; } internal set { m_cqiPayload = value; } }
                public PucchTxFormatType Format { get { return m_format; } internal set { m_format = value; } }
                public byte StartRbSlot0 { get { return m_startRbSlot0; } internal set { m_startRbSlot0 = value; } }
                public byte StartRbSlot1 { get { return m_startRbSlot1; } internal set { m_startRbSlot1 = value; } }
                public Srs2ndSlot SrsShortingFor2ndSlot { get { return m_srsShortingFor2ndSlot; } internal set { m_srsShortingFor2ndSlot = value; } }
                public OffOn UeSrsOn { get { return m_ueSrsOn; } internal set { m_ueSrsOn = value; } }
                public byte DmrsSequenceForSlot0 { get { return m_dmrsSequenceForSlot0; } internal set { m_dmrsSequenceForSlot0 = value; } }
                public byte DmrsSequenceForSlot1 { get { return m_dmrsSequenceForSlot1; } internal set { m_dmrsSequenceForSlot1 = value; } }
                public ReadOnlyCollection<byte> CyclicShiftSeqForEachSymbol { get { if (m_cyclicShiftSeqForEachSymbol == null) m_cyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(new List<byte>()); return m_cyclicShiftSeqForEachSymbol; } internal set { m_cyclicShiftSeqForEachSymbol = value; } }
                public byte PucchDigitalGain_dB { get { return m_pucchDigitalGain_dB; } internal set { m_pucchDigitalGain_dB = value; } }
                public sbyte PucchTransmitPower_dBm { get { return m_pucchTransmitPower_dBm; } internal set { m_pucchTransmitPower_dBm = value; } }
                public uint AckPayload { get { return m_ackPayload; } internal set { m_ackPayload = value; } }
                public byte AckPayloadLength { get { return m_ackPayloadLength; } internal set { m_ackPayloadLength = value; } }
                public byte SrBitFmt3 { get { return m_srBitFmt3; } internal set { m_srBitFmt3 = value; } }
                public double TxResampler { get { return m_txResampler; } internal set { m_txResampler = value; } }
                public ushort N1Pucch { get { return m_n1Pucch; } internal set { m_n1Pucch = value; } }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CurrentSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    CqiPayload = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message
                    byte[] data = new byte[3];
                    Cursor ioCursor = new ReverseCursor(24, true);

                    data[0] = (byte)((firstWord >> 16) & 0xFF);
                    data[1] = (byte)((firstWord >> 8) & 0xFF);
                    data[2] = (byte)(firstWord & 0xFF);
                    Format = (PucchTxFormatType)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 3);
                    StartRbSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 7);
                    if (StartRbSlot0 > 125) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot0, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);

                    StartRbSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 7);
                    if (StartRbSlot1 > 125) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot1, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    Int32 srsShortingFor2ndSlot = (int)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 1);
                    SrsShortingFor2ndSlot = (Srs2ndSlot)srsShortingFor2ndSlot;

                    Int32 ueSrsOn = (int)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 1);
                    UeSrsOn = (OffOn)ueSrsOn;
                    DmrsSequenceForSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                    if (DmrsSequenceForSlot0 > 31) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot0, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                    uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                    byte[] moreData = new byte[1];
                    Cursor io2Cursor = new ReverseCursor(8, true);
                    moreData[0] = (byte)(secondWord & 0xFF);
                    //the 1st byte stores DmrsSequenceForSlot1
                    DmrsSequenceForSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(moreData, io2Cursor, 5);
                    if (DmrsSequenceForSlot1 > 31) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot1, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);
                    io2Cursor.Move(3);

                    //cyclic Sequence
                    List<byte> cyclicShiftSeqForEachSymbol = new List<byte>(14);
                    for (int loop = 0; loop < 14; loop++)
                    {
                        cyclicShiftSeqForEachSymbol.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    CyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(cyclicShiftSeqForEachSymbol);

                    uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);//first 16-bit word
                    byte[] thirdArr = new byte[2];
                    Cursor io3Cursor = new ReverseCursor(16, true);

                    thirdArr[0] = (byte)((thirdWord >> 8) & 0xFF);
                    thirdArr[1] = (byte)(thirdWord & 0xFF);
                    //PucchDigitalGain_dB
                    PucchDigitalGain_dB = DataBitConverter.ToByteBigEndian(thirdArr, io3Cursor);
                    //PucchTransmitPower_dBm
                    PucchTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(thirdArr, io3Cursor, 7);
                    if (PucchTransmitPower_dBm < -50 || PucchTransmitPower_dBm > 23) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), PucchTransmitPower_dBm, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    io3Cursor.Move(1);//skip 1-bit

                    uint fourthWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] fourthArray = new byte[4];
                    Cursor fourthCursor = new ReverseCursor(32, true);

                    fourthArray[0] = (byte)((fourthWord >> 24) & 0xFF);
                    fourthArray[1] = (byte)((fourthWord >> 16) & 0xFF);
                    fourthArray[2] = (byte)((fourthWord >> 8) & 0xFF);
                    fourthArray[3] = (byte)(fourthWord & 0xFF);

                    AckPayload = (uint)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 20);
                    AckPayloadLength = (byte)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 5);
                    SrBitFmt3 = (byte)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 1);
                    fourthCursor.Move(6);

                    Func<uint, double> c = x => ((double)x / 4294967296);
                    TxResampler = c(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    N1Pucch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    cursor.Move(16);

                }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion42
        {
            private ushort m_servingCellId;
            private byte m_numberOfRecords;
            private ushort m_dispatchSfnSf;
            private ReadOnlyCollection<RecordsElement> m_optionalRecords;

            public ushort ServingCellId { get { return m_servingCellId; } internal set { m_servingCellId = value; } }
            public byte NumberOfRecords { get { return m_numberOfRecords; } internal set { m_numberOfRecords = value; } }
            public ushort DispatchSfnSf { get { return m_dispatchSfnSf; } internal set { m_dispatchSfnSf = value; } }
            public ReadOnlyCollection<RecordsElement> OptionalRecords { get { return m_optionalRecords; } internal set { m_optionalRecords = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);//first 24-bits of the message

                byte[] data = new byte[3];
                Cursor ioCursor = new ReverseCursor(24, true);

                //cell ID
                data[0] = (byte)((firstWord >> 16) & 0xFF);//first byte of the message
                data[1] = (byte)((firstWord >> 8) & 0xFF);
                data[2] = (byte)(firstWord & 0xFF);
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 9); //retrieve 9 bits
                if (ServingCellId > 504) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), ServingCellId, GetType().Name, cursor.BitPosition - 9, cursor.BitPosition - 1);

                //num records
                NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(data, ioCursor, 5);
                if (NumberOfRecords > 20) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), NumberOfRecords, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);

                ioCursor.Move(10);//move io cursor pointer 10 bits

                //dispatch sfn sf
                DispatchSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(16);

                if (cursor.BitsLeft > 0)
                {
                    //repeated for num records fields
                    List<RecordsElement> optionalRecord = new List<RecordsElement>((NumberOfRecords > 20) ? 20 : NumberOfRecords);
                    for (int loop = 0; loop < NumberOfRecords && loop < 20; loop++)
                    {
                        RecordsElement record = new RecordsElement();
                        record.Decode(frame, cursor, context);
                        optionalRecord.Add(record);
                    }

                    OptionalRecords = new ReadOnlyCollection<RecordsElement>(optionalRecord);
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordsElement
            {
                private ushort m_currentSfnSf;
                private ushort m_cqiPayload;
                private CarrierIndexTwoBits m_carrierIndexTwoBits;
                private PucchTxFormatType m_format;
                private byte m_startRbSlot0;
                private byte m_startRbSlot1;
                private Srs2ndSlot m_srsShortingFor2ndSlot;
                private OffOn m_ueSrsOn;
                private byte m_dmrsSequenceForSlot0;
                private byte m_dmrsSequenceForSlot1;
                private ReadOnlyCollection<byte> m_cyclicShiftSeqForEachSymbol;
                private byte m_pucchDigitalGain_dB;
                private sbyte m_pucchTransmitPower_dBm;
                private uint m_ackPayload;
                private byte m_ackPayloadLength;
                private byte m_srBitFmt3;
                private double m_txResampler;
                private ushort m_n1Pucch;

                public ushort CurrentSfnSf { get { return m_currentSfnSf; } internal set { m_currentSfnSf = value; } }
                public ushort CqiPayload { get { return m_cqiPayload; } internal set { m_cqiPayload = value; } }
                public CarrierIndexTwoBits CarrierIndexTwoBits { get { return m_carrierIndexTwoBits; } internal set { m_carrierIndexTwoBits = value; } }
                public PucchTxFormatType Format { get { return m_format; } internal set { m_format = value; } }
                public byte StartRbSlot0 { get { return m_startRbSlot0; } internal set { m_startRbSlot0 = value; } }
                public byte StartRbSlot1 { get { return m_startRbSlot1; } internal set { m_startRbSlot1 = value; } }
                public Srs2ndSlot SrsShortingFor2ndSlot { get { return m_srsShortingFor2ndSlot; } internal set { m_srsShortingFor2ndSlot = value; } }
                public OffOn UeSrsOn { get { return m_ueSrsOn; } internal set { m_ueSrsOn = value; } }
                public byte DmrsSequenceForSlot0 { get { return m_dmrsSequenceForSlot0; } internal set { m_dmrsSequenceForSlot0 = value; } }
                public byte DmrsSequenceForSlot1 { get { return m_dmrsSequenceForSlot1; } internal set { m_dmrsSequenceForSlot1 = value; } }
                public ReadOnlyCollection<byte> CyclicShiftSeqForEachSymbol { get { if (m_cyclicShiftSeqForEachSymbol == null) m_cyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(new List<byte>()); return m_cyclicShiftSeqForEachSymbol; } internal set { m_cyclicShiftSeqForEachSymbol = value; } }
                public byte PucchDigitalGain_dB { get { return m_pucchDigitalGain_dB; } internal set { m_pucchDigitalGain_dB = value; } }
                public sbyte PucchTransmitPower_dBm { get { return m_pucchTransmitPower_dBm; } internal set { m_pucchTransmitPower_dBm = value; } }
                public uint AckPayload { get { return m_ackPayload; } internal set { m_ackPayload = value; } }
                public byte AckPayloadLength { get { return m_ackPayloadLength; } internal set { m_ackPayloadLength = value; } }
                public byte SrBitFmt3 { get { return m_srBitFmt3; } internal set { m_srBitFmt3 = value; } }
                public double TxResampler { get { return m_txResampler; } internal set { m_txResampler = value; } }
                public ushort N1Pucch { get { return m_n1Pucch; } internal set { m_n1Pucch = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CurrentSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    CqiPayload = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] fourthArray = new byte[4];
                    Cursor fourthCursor = new ReverseCursor(32, true);

                    fourthArray[0] = (byte)((firstWord >> 24) & 0xFF);
                    fourthArray[1] = (byte)((firstWord >> 16) & 0xFF);
                    fourthArray[2] = (byte)((firstWord >> 8) & 0xFF);
                    fourthArray[3] = (byte)(firstWord & 0xFF);
                    CarrierIndexTwoBits = (CarrierIndexTwoBits)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 2);
                    Format = (PucchTxFormatType)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 3);
                    StartRbSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 7);
                    if (StartRbSlot0 > 125) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot0, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    StartRbSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 7);
                    if (StartRbSlot1 > 125) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), StartRbSlot1, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    Int32 srsShortingFor2ndSlot = (int)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 1);
                    SrsShortingFor2ndSlot = (Srs2ndSlot)srsShortingFor2ndSlot;
                    Int32 ueSrsOn = (int)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 1);
                    UeSrsOn = (OffOn)ueSrsOn;
                    DmrsSequenceForSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 5);
                    if (DmrsSequenceForSlot0 > 31) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot0, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);
                    DmrsSequenceForSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(fourthArray, fourthCursor, 5);
                    if (DmrsSequenceForSlot1 > 31) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), DmrsSequenceForSlot1, GetType().Name, cursor.BitPosition - 5, cursor.BitPosition - 1);
                    fourthCursor.Move(1);

                    //cyclic Sequence
                    List<byte> cyclicShiftSeqForEachSymbol = new List<byte>(14);
                    int ctr = 0;
                    while (ctr < 14)
                    {
                        cyclicShiftSeqForEachSymbol.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        ctr++;
                    }
                    CyclicShiftSeqForEachSymbol = new ReadOnlyCollection<byte>(cyclicShiftSeqForEachSymbol);

                    uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);//first 16-bit word
                    byte[] thirdArr = new byte[2];
                    Cursor io3Cursor = new ReverseCursor(16, true);

                    thirdArr[0] = (byte)((thirdWord >> 8) & 0xFF);
                    thirdArr[1] = (byte)(thirdWord & 0xFF);
                    //PucchDigitalGain_dB
                    PucchDigitalGain_dB = DataBitConverter.ToByteBigEndian(thirdArr, io3Cursor);
                    //PucchTransmitPower_dBm
                    PucchTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(thirdArr, io3Cursor, 7);
                    if (PucchTransmitPower_dBm < -50 || PucchTransmitPower_dBm > 23) context.AddRangeFaultWarning(Language.GetString("SONSS_FW_VARIABLE_OUT_OF_RANGE"), PucchTransmitPower_dBm, GetType().Name, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    io3Cursor.Move(1);//skip 1-bit

                    uint fifthWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] fifthArray = new byte[4];
                    Cursor fifthCursor = new ReverseCursor(32, true);
                    fifthArray[0] = (byte)((fifthWord >> 24) & 0xFF);
                    fifthArray[1] = (byte)((fifthWord >> 16) & 0xFF);
                    fifthArray[2] = (byte)((fifthWord >> 8) & 0xFF);
                    fifthArray[3] = (byte)(fifthWord & 0xFF);
                    AckPayload = (uint)DataBitConverter.ToUInt32BigEndian(fifthArray, fifthCursor, 20);
                    AckPayloadLength = (byte)DataBitConverter.ToUInt32BigEndian(fifthArray, fifthCursor, 5);
                    SrBitFmt3 = (byte)DataBitConverter.ToUInt32BigEndian(fifthArray, fifthCursor, 1);
                    fifthCursor.Move(6);

                    Func<uint, double> c = x => ((double)x / 4294967296);
                    TxResampler = c(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    N1Pucch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    cursor.Move(16);
                }
            }
        }
    }
}
