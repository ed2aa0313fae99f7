namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.LgLteL1CommonDlGrantEventPdcchStatus)]
    [ParentMessage(45132, typeof(LGLogMessage))]
    [Serializable]
    [DisplayName("LTE L1 Common DL Grant & Event PDCCH Status")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class LGLteL1CommonDlGrantEventPdcchStatus : LGLogMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                         MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (LGLteL1CommonDlGrantEventPdcchStatus));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteL1CommonDlGrantEventPdcchStatus(identity, data);
        }

        protected LGLteL1CommonDlGrantEventPdcchStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private ushort sfn;
        public ushort Sfn
        {
            get { return sfn; }
            internal set { sfn = value; }
        }
        private ushort tti;
        public ushort Tti
        {
            get { return tti; }
            internal set { tti = value; }
        }
        private byte cfi;
        public byte Cfi
        {
            get { return cfi; }
            internal set { cfi = value; }
        }
        private EventType eventType;
        public EventType EventType
        {
            get { return eventType; }
            internal set { eventType = value; }
        }
        private DciFormat dciFormat;
        public DciFormat DciFormat
        {
            get { return dciFormat; }
            internal set { dciFormat = value; }
        }
        private RntiType rntiType;
        public RntiType RntiType
        {
            get { return rntiType; }
            internal set { rntiType = value; }
        }
        private L1TransmissionScheme transmissionScheme;
        public L1TransmissionScheme TransmissionScheme
        {
            get { return transmissionScheme; }
            internal set { transmissionScheme = value; }
        }
        private DistributionFlag distributionFlag;
        public DistributionFlag DistibutionFlag
        {
            get { return distributionFlag; }
            internal set { distributionFlag = value; }
        }
        private byte gapValue;
        public byte GapValue
        {
            get { return gapValue; }
            internal set { gapValue = value; }
        }
        private byte harqNumber;
        public byte HarqNumber
        {
            get { return harqNumber; }
            internal set { harqNumber = value; }
        }
        private ushort rbAssignment;
        public ushort RbAssignment
        {
            get { return rbAssignment; }
            internal set { rbAssignment = value; }
        }
        private byte tpc;
        public byte Tpc
        {
            get { return tpc; }
            internal set { tpc = value; }
        }
        private byte mcs;
        public byte Mcs
        {
            get { return mcs; }
            internal set { mcs = value; }
        }
        private byte ndi;
        public byte Ndi
        {
            get { return ndi; }
            internal set { ndi = value; }
        }
        private byte redundancyVersion;
        public byte RedundancyVersion
        {
            get { return redundancyVersion; }
            internal set { redundancyVersion = value; }
        }
        private ModulationType modulationType;
        public ModulationType ModulationType
        {
            get { return modulationType; }
            internal set { modulationType = value; }
        }
        private byte newIndicator;
        public byte NewIndicator
        {
            get { return newIndicator; }
            internal set { newIndicator = value; }
        }
        private ushort transportBlockSize;
        public ushort TransportBlockSize
        {
            get { return transportBlockSize; }
            internal set { transportBlockSize = value; }
        }
        private CrcResult crcResult;
        public CrcResult CrcResult
        {
            get { return crcResult; }
            internal set { crcResult = value; }
        }
        private byte preambleIndex;
        public byte PreambleIndex
        {
            get { return preambleIndex; }
            internal set { preambleIndex = value; }
        }
        private uint maskIndex;
        public uint MaskIndex
        {
            get { return maskIndex; }
            internal set { maskIndex = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte validateAndSetCursorLength = 0;
            base.DecodeMessage(frame, cursor, context);
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            if(Sfn > 1023)
            {
                context.AddRangeFaultWarning(MF_0, 
                    Sfn,
                    MF_1, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            
            Tti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            if(Tti > 9)
            {
                context.AddRangeFaultWarning(MF_2, 
                    Tti,
                    MF_3, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            
            Cfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            validateAndSetCursorLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            EventType = (EventType)validateAndSetCursorLength;
            Int32 _validateAndSetCursorLength = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            DciFormat = (DciFormat)_validateAndSetCursorLength;
            int _validateAndSetCursorLengthIeRntiType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            RntiType = (RntiType)_validateAndSetCursorLengthIeRntiType;
            int _validateAndSetCursorLengthIeTrTransmissionScheme = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            TransmissionScheme = (L1TransmissionScheme)_validateAndSetCursorLengthIeTrTransmissionScheme;
            int _validateAndSetCursorLengthIeMiMoDistributionFlag = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            DistibutionFlag = (DistributionFlag)_validateAndSetCursorLengthIeMiMoDistributionFlag;
            GapValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            HarqNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RbAssignment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Tpc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Mcs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Ndi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RedundancyVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Int32 _validateAndSetCursorLengthIeTrModulationType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ModulationType = (ModulationType)_validateAndSetCursorLengthIeTrModulationType;
            NewIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TransportBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Int32 _validateAndSetCursorLengthIeCrcResult = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            CrcResult = (CrcResult)_validateAndSetCursorLengthIeCrcResult;
            PreambleIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaskIndex = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
