using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHsDecodeStatusContentsHeader
    {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionAfter6
        {
            private TrueBit m_sixtyFourQamConfiguredOnSecondaryCarrier;
            private byte m_tbsTableForSecondaryCarrier;

            public TrueBit SixtyFourQamConfiguredOnSecondaryCarrier
            {
                get
                {
                    return m_sixtyFourQamConfiguredOnSecondaryCarrier;
                }
                internal set
                {
                    m_sixtyFourQamConfiguredOnSecondaryCarrier = value;
                }
            }

            public byte TbsTableForSecondaryCarrier
            {
                get
                {
                    return m_tbsTableForSecondaryCarrier;
                }
                internal set
                {
                    m_tbsTableForSecondaryCarrier = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int sixtyFourQam = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SixtyFourQamConfiguredOnSecondaryCarrier = (TrueBit)sixtyFourQam;
                TbsTableForSecondaryCarrier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        private ushort m_startingGlobalSubFrameNumber;
        private byte? m_optionalRrcState;
        private EnabledBit m_macRenbebexEnabled;
        private EnabledBit m_mimoCQIReporting;
        private byte m_tbsTable;
        private TrueBit m_sixtyFourQamConfigured;
        private byte m_maxHARQProcesses;
        private EnabledBit m_dualCarrierEnabled;
        private IeHsDecodeStatusContentsHeader.TagVersionAfter6 m_optionalVersionAfter6;
        private byte m_ueCategory;

        public ushort StartingGlobalSubFrameNumber
        {
            get
            {
                return m_startingGlobalSubFrameNumber;
            }
            internal set
            {
                m_startingGlobalSubFrameNumber = value;
            }
        }

        public byte? OptionalRrcState
        {
            get
            {
                return m_optionalRrcState;
            }
            internal set
            {
                m_optionalRrcState = value;
            }
        }

        public EnabledBit MacRenbebexEnabled
        {
            get
            {
                return m_macRenbebexEnabled;
            }
            internal set
            {
                m_macRenbebexEnabled = value;
            }
        }

        public EnabledBit MimoCQIReporting
        {
            get
            {
                return m_mimoCQIReporting;
            }
            internal set
            {
                m_mimoCQIReporting = value;
            }
        }

        public byte TBSTable
        {
            get
            {
                return m_tbsTable;
            }
            internal set
            {
                m_tbsTable = value;
            }
        }

        public TrueBit SixtyFourQamConfigured
        {
            get
            {
                return m_sixtyFourQamConfigured;
            }
            internal set
            {
                m_sixtyFourQamConfigured = value;
            }
        }

        public byte MaxHARQProcesses
        {
            get
            {
                return m_maxHARQProcesses;
            }
            internal set
            {
                m_maxHARQProcesses = value;
            }
        }

        public EnabledBit DualCarrierEnabled
        {
            get
            {
                return m_dualCarrierEnabled;
            }
            internal set
            {
                m_dualCarrierEnabled = value;
            }
        }

        public IeHsDecodeStatusContentsHeader.TagVersionAfter6 OptionalVersionAfter6
        {
            get
            {
                return m_optionalVersionAfter6;
            }
            internal set
            {
                m_optionalVersionAfter6 = value;
            }
        }

        public byte UeCategory
        {
            get
            {
                return m_ueCategory;
            }
            internal set
            {
                m_ueCategory = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
        {
            uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] firstBuffer = new byte[2];
            Cursor firstCursor = new ReverseCursor(16, true);
            firstBuffer[0] = (byte)(firstWord >> 8 & 255u);
            firstBuffer[1] = (byte)(firstWord & 255u);

            StartingGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(firstBuffer, firstCursor, 12);
            if (Version == 10)
            {
                OptionalRrcState = (byte)DataBitConverter.ToUInt32BigEndian(firstBuffer, firstCursor, 2);
                firstCursor.Move(2);
            }
            else
            {
                firstCursor.Move(4);
            }

            uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] secondBuffer = new byte[2];
            Cursor secondCursor = new ReverseCursor(16, true);
            secondBuffer[0] = (byte)(secondWord >> 8 & 255u);
            secondBuffer[1] = (byte)(secondWord & 255u);

            int macRenbebex = (int)DataBitConverter.ToUInt32BigEndian(secondBuffer, secondCursor, 1);
            MacRenbebexEnabled = (EnabledBit)macRenbebex;
            int mimoCqi = (int)DataBitConverter.ToUInt32BigEndian(secondBuffer, secondCursor, 1);
            MimoCQIReporting = (EnabledBit)mimoCqi;
            TBSTable = (byte)DataBitConverter.ToUInt32BigEndian(secondBuffer, secondCursor, 1);
            int sixtyFourQam = (int)DataBitConverter.ToUInt32BigEndian(secondBuffer, secondCursor, 1);
            SixtyFourQamConfigured = (TrueBit)sixtyFourQam;
            MaxHARQProcesses = (byte)DataBitConverter.ToUInt32BigEndian(secondBuffer, secondCursor, 4);
            int dualCarrier = (int)DataBitConverter.ToUInt32BigEndian(secondBuffer, secondCursor, 1);
            DualCarrierEnabled = (EnabledBit)dualCarrier;

            if (Version != 6)
            {
                IeHsDecodeStatusContentsHeader.TagVersionAfter6 versionAfter6 = new IeHsDecodeStatusContentsHeader.TagVersionAfter6();
                versionAfter6.Decode(new DataFrame(secondBuffer, secondBuffer.Length), secondCursor, context);
                OptionalVersionAfter6 = versionAfter6;
            }
            else
            {
                secondCursor.Move(2);
            }

            UeCategory = (byte)DataBitConverter.ToUInt32BigEndian(secondBuffer, secondCursor, 5);
        }
    }
}
