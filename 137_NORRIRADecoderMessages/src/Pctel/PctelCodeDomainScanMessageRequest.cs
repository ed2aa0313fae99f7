using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [MessageAttribute(MessageIdentity.PctelCodeDomainScanRequest)]
    [ParentMessage(new UInt16[] { 0x20B, 1 }, typeof(PctelMessage))]
    [MessagePath("Mode Reports;PCTEL")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Code Domain Scan Message Request")]
    public class PctelCodeDomainScanMessageRequest : PctelMessage
    {
        private byte m_ReturnBlock;
        private UInt16 m_ScanNumber;
        private UInt16 m_NumberOfCodeChannels;
        private PctelBandCodes m_BandToUse;
        private UInt16 m_ProtocolToScan;
        private UInt16 m_DataMode;
        private UInt16 m_Channel;
        private byte m_ChannelStyle;
        private byte m_WalshCodeLength;
        private UInt16 m_ChipWindowSize;
        private byte m_TimingMode;
        private UInt16 m_PilotPn;
        private UInt16 m_CodeChannel;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelCodeDomainScanMessageRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PctelCodeDomainScanMessageRequest(identity, data);
        }

        protected PctelCodeDomainScanMessageRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte ReturnBlock
        {
            get { return m_ReturnBlock; }
            internal set
            {
                m_ReturnBlock = value;
            }
        }

        public UInt16 ScanNumber
        {
            get { return m_ScanNumber; }
            internal set
            {
                m_ScanNumber = value;
            }
        }

        public UInt16 NumberOfCodeChannels
        {
            get { return m_NumberOfCodeChannels; }
            internal set
            {
                m_NumberOfCodeChannels = value;
            }
        }

        public PctelBandCodes BandToUse
        {
            get { return m_BandToUse; }
            internal set
            {
                m_BandToUse = value;
            }
        }

        public UInt16 ProtocolToScan
        {
            get { return m_ProtocolToScan; }
            internal set
            {
                m_ProtocolToScan = value;
            }
        }

        public UInt16 DataMode
        {
            get { return m_DataMode; }
            internal set
            {
                m_DataMode = value;
            }
        }

        public UInt16 Channel
        {
            get { return m_Channel; }
            internal set
            {
                m_Channel = value;
            }
        }

        public byte ChannelStyle
        {
            get { return m_ChannelStyle; }
            internal set
            {
                m_ChannelStyle = value;
            }
        }

        public byte WalshCodeLength
        {
            get { return m_WalshCodeLength; }
            internal set
            {
                m_WalshCodeLength = value;
            }
        }

        public UInt16 ChipWindowSize
        {
            get { return m_ChipWindowSize; }
            internal set
            {
                m_ChipWindowSize = value;
            }
        }

        public byte TimingMode
        {
            get { return m_TimingMode; }
            internal set
            {
                m_TimingMode = value;
            }
        }

        public UInt16 PilotPn
        {
            get { return m_PilotPn; }
            internal set { m_PilotPn = value; }
        }

        public UInt16 CodeChannel
        {
            get { return m_CodeChannel; }
            internal set
            {
                m_CodeChannel = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ReturnBlock = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(8);
            ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ScanNumber > 254)
            {
                context.AddRangeFaultWarning(Strings.ArgumentOutofRangeHumanReadableMapping, ScanNumber, Strings.ScanNumberExplaination, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            NumberOfCodeChannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PctelBandCodes bandToUse = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            BandToUse = bandToUse;
            ProtocolToScan = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(8);
            cursor.Move(8);
            WalshCodeLength = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(16);
            ChipWindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(8);
            TimingMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(32);
            PilotPn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CodeChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
