namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCodewordInfoItem
    {
        // Fields
        private byte m_csRxNtiMcsIndex;
        private byte m_csRxNtiNewDataIndicator;
        private byte m_csRxNtiRV;
        private ModulationType m_eModulationType;
        private L1NewIndicator m_eNewIndicator;
        private ushort m_iTransportBlockSize;
        private CrcResult m_kCRCResult;
        private L1AckResult m_kUlAck;
        private ushort m_reserved;
        private byte m_uiMeasurementGap;
        private byte m_uiStartCce;
        private uint m_ulDci3;
        private TagDataValid m_xOptionalDataValid;
        private TagDataSent m_xOptionalDataSent;

        // Properties
        public byte Mcs { get { return m_csRxNtiMcsIndex; } internal set { m_csRxNtiMcsIndex = value; } }
        public byte Ndi { get { return m_csRxNtiNewDataIndicator; } internal set { m_csRxNtiNewDataIndicator = value; } }
        public byte RedundancyVersion { get { return m_csRxNtiRV; } internal set { m_csRxNtiRV = value; } }
        public ModulationType ModulationType { get { return m_eModulationType; } internal set { m_eModulationType = value; } }
        public L1NewIndicator NewIndicator { get { return m_eNewIndicator; } internal set { m_eNewIndicator = value; } }
        public ushort TransportBlockSize { get { return m_iTransportBlockSize; } internal set { m_iTransportBlockSize = value; } }
        public CrcResult CrcResult { get { return m_kCRCResult; } internal set { m_kCRCResult = value; } }
        public L1AckResult UlAck { get { return m_kUlAck; } internal set { m_kUlAck = value; } }
        public ushort reserved { get { return m_reserved; } internal set { m_reserved = value; } }
        public byte MeasurementGap { get { return m_uiMeasurementGap; } internal set { m_uiMeasurementGap = value; } }
        public byte StartCce { get { return m_uiStartCce; } internal set { m_uiStartCce = value; } }
        public uint Dci3 { get { return m_ulDci3; } internal set { m_ulDci3 = value; } }
        public TagDataValid OptionalDataValid { get { return m_xOptionalDataValid; } internal set { m_xOptionalDataValid = value; } }
        public TagDataSent OptionalDataSent { get { return m_xOptionalDataSent; } internal set { m_xOptionalDataSent = value; } }

        // Methods
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagDataValid
        {
            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagDataSent
        {
            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, RntiType rntiType)
        {
            Mcs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Ndi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RedundancyVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
			
                uint buffer3 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                ModulationType = (ModulationType) buffer3;
            }
            {
			
                uint buffer3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                NewIndicator = (L1NewIndicator) buffer3;
            }
            TransportBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
			
                uint buffer3 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                CrcResult = (CrcResult) buffer3;
            }
            {
			
                uint buffer3 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                UlAck = (L1AckResult) buffer3;
            }
            {
                uint buffer3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            
                byte[] buffer4 = new byte[] { (byte) ((buffer3 >> 8) & 0xff), (byte) (buffer3 & 0xff) };
                Cursor subCursor = new Cursor<byte>(16, true);

                reserved = (ushort)(DataBitConverter.ToUInt32BigEndian(buffer4, subCursor, 14));
                MeasurementGap = (byte)(DataBitConverter.ToUInt32BigEndian(buffer4, subCursor, 1));
                
                StartCce = (byte)(DataBitConverter.ToUInt32BigEndian(buffer4,subCursor,1));
                Dci3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                if ((rntiType == default(RntiType)) && (Mcs <= 31) && (CrcResult == NORRIRA.Decoder.Messages.LG.CrcResult.Ok) && (TransportBlockSize < 0xffff))
                {
                    TagDataValid valid2 = new TagDataValid();

                    valid2.Decode(frame, cursor, context);
                    OptionalDataValid = valid2;
                }
                if ( (rntiType == default(RntiType)) && (Mcs <= 31) && (Ndi <= 1) && (TransportBlockSize < 0xffff ) && (CrcResult != NORRIRA.Decoder.Messages.LG.CrcResult.Invalid) && (NewIndicator != L1NewIndicator.Invalid) )
                {
                    TagDataSent sent2 = new TagDataSent();

                    sent2.Decode(frame, cursor, context);
                    OptionalDataSent = sent2;
                }
            }

        }
    }
}
