namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDciInformationItemVersion6
    {
        private System.UInt16 m_PdcchTimingSfn;
        private System.Byte m_PdcchTimingSubframeNumber;
        private PresentBit m_UlGrantPresent;
        private System.Nullable<System.Byte> m_OptionalRivWidth;
        private System.Nullable<System.UInt16> m_OptionalRivValue;
        private System.Nullable<EnabledBit> m_OptionalHoppingFlag;
        private System.Nullable<System.Byte> m_OptionalMcsIndex;
        private System.Nullable<System.Byte> m_OptionalNewDataIndicator;
        private System.Nullable<System.Byte> m_OptionalTpc;
        private System.Nullable<System.Byte> m_OptionalCyclicShiftDmrs;
        private System.Nullable<System.Byte> m_OptionalKValueDci0;
        private System.Nullable<System.Byte> m_OptionalUplinkIndexUplinkDownlinkAssignmentIndex;
        private System.Nullable<System.Byte> m_OptionalCqiRequest;
        private System.Nullable<System.Byte> m_OptionalSrsRequest;
        private System.Nullable<System.Byte> m_OptionalStartOfResourceBlock;
        private System.Nullable<System.Byte> m_OptionalNumberOfResourceBlocks;
        private System.Nullable<System.Byte> m_OptionalTransportBlockSizeIndex;
        private System.Nullable<ModulationType> m_OptionalModulationType;
        private System.Nullable<System.Byte> m_OptionalRedundancyVersionIndex;
        private System.Byte m_HarqId;
        private PresentBit m_PdcchOrderPresent;
        private PresentBit m_TpcDciPresent;
        private System.Nullable<TpcDciFormatBit> m_OptionalTpcDciFormatType;
        private System.Byte m_NumDlGrants;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeGrantRecordItem> m_GrantRecord;
        private TpcDciRntiType m_TpcDciRntiType;
        private System.Byte m_TpcDciTpcCommand;

        public System.UInt16 PdcchTimingSfn
        {
            get
            {
                return this.m_PdcchTimingSfn;
            }
            internal set
            {
                this.m_PdcchTimingSfn = value;
            }
        }

        public System.Byte PdcchTimingSubframeNumber
        {
            get
            {
                return this.m_PdcchTimingSubframeNumber;
            }
            internal set
            {
                this.m_PdcchTimingSubframeNumber = value;
            }
        }

        public PresentBit UlGrantPresent
        {
            get
            {
                return this.m_UlGrantPresent;
            }
            internal set
            {
                this.m_UlGrantPresent = value;
            }
        }

        public System.Nullable<System.Byte> OptionalRivWidth
        {
            get
            {
                return this.m_OptionalRivWidth;
            }
            internal set
            {
                this.m_OptionalRivWidth = value;
            }
        }

        public System.Nullable<System.UInt16> OptionalRivValue
        {
            get
            {
                return this.m_OptionalRivValue;
            }
            internal set
            {
                this.m_OptionalRivValue = value;
            }
        }

        public System.Nullable<EnabledBit> OptionalHoppingFlag
        {
            get
            {
                return this.m_OptionalHoppingFlag;
            }
            internal set
            {
                this.m_OptionalHoppingFlag = value;
            }
        }

        public System.Nullable<System.Byte> OptionalMcsIndex
        {
            get
            {
                return this.m_OptionalMcsIndex;
            }
            internal set
            {
                this.m_OptionalMcsIndex = value;
            }
        }

        public System.Nullable<System.Byte> OptionalNewDataIndicator
        {
            get
            {
                return this.m_OptionalNewDataIndicator;
            }
            internal set
            {
                this.m_OptionalNewDataIndicator = value;
            }
        }

        public System.Nullable<System.Byte> OptionalTpc
        {
            get
            {
                return this.m_OptionalTpc;
            }
            internal set
            {
                this.m_OptionalTpc = value;
            }
        }

        public System.Nullable<System.Byte> OptionalCyclicShiftDmrs
        {
            get
            {
                return this.m_OptionalCyclicShiftDmrs;
            }
            internal set
            {
                this.m_OptionalCyclicShiftDmrs = value;
            }
        }

        public System.Nullable<System.Byte> OptionalKValueDci0
        {
            get
            {
                return this.m_OptionalKValueDci0;
            }
            internal set
            {
                this.m_OptionalKValueDci0 = value;
            }
        }

        public System.Nullable<System.Byte> OptionalUplinkIndex_UplinkDownlinkAssignmentIndex
        {
            get
            {
                return this.m_OptionalUplinkIndexUplinkDownlinkAssignmentIndex;
            }
            internal set
            {
                this.m_OptionalUplinkIndexUplinkDownlinkAssignmentIndex = value;
            }
        }

        public System.Nullable<System.Byte> OptionalCqiRequest
        {
            get
            {
                return this.m_OptionalCqiRequest;
            }
            internal set
            {
                this.m_OptionalCqiRequest = value;
            }
        }

        public System.Nullable<System.Byte> OptionalSrsRequest
        {
            get
            {
                return this.m_OptionalSrsRequest;
            }
            internal set
            {
                this.m_OptionalSrsRequest = value;
            }
        }

        public System.Nullable<System.Byte> OptionalStartOfResourceBlock
        {
            get
            {
                return this.m_OptionalStartOfResourceBlock;
            }
            internal set
            {
                this.m_OptionalStartOfResourceBlock = value;
            }
        }

        public System.Nullable<System.Byte> OptionalNumberOfResourceBlocks
        {
            get
            {
                return this.m_OptionalNumberOfResourceBlocks;
            }
            internal set
            {
                this.m_OptionalNumberOfResourceBlocks = value;
            }
        }

        public System.Nullable<System.Byte> OptionalTransportBlockSizeIndex
        {
            get
            {
                return this.m_OptionalTransportBlockSizeIndex;
            }
            internal set
            {
                this.m_OptionalTransportBlockSizeIndex = value;
            }
        }

        public System.Nullable<ModulationType> OptionalModulationType
        {
            get
            {
                return this.m_OptionalModulationType;
            }
            internal set
            {
                this.m_OptionalModulationType = value;
            }
        }

        public System.Nullable<System.Byte> OptionalRedundancyVersionIndex
        {
            get
            {
                return this.m_OptionalRedundancyVersionIndex;
            }
            internal set
            {
                this.m_OptionalRedundancyVersionIndex = value;
            }
        }

        public System.Byte HarqId
        {
            get
            {
                return this.m_HarqId;
            }
            internal set
            {
                this.m_HarqId = value;
            }
        }

        public PresentBit PdcchOrderPresent
        {
            get
            {
                return this.m_PdcchOrderPresent;
            }
            internal set
            {
                this.m_PdcchOrderPresent = value;
            }
        }

        public PresentBit TpcDciPresent
        {
            get
            {
                return this.m_TpcDciPresent;
            }
            internal set
            {
                this.m_TpcDciPresent = value;
            }
        }

        public System.Nullable<TpcDciFormatBit> OptionalTpcDciFormatType
        {
            get
            {
                return this.m_OptionalTpcDciFormatType;
            }
            internal set
            {
                this.m_OptionalTpcDciFormatType = value;
            }
        }

        public System.Byte NumDlGrants
        {
            get
            {
                return this.m_NumDlGrants;
            }
            internal set
            {
                this.m_NumDlGrants = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeGrantRecordItem> GrantRecord
        {
            get
            {
                if (this.m_GrantRecord == null)
                {
                this.m_GrantRecord = new System.Collections.ObjectModel.ReadOnlyCollection<IeGrantRecordItem>(new List<IeGrantRecordItem>());
                }

                return this.m_GrantRecord;
            }
            internal set
            {
                this.m_GrantRecord = value;
            }
        }

        public TpcDciRntiType TpcDciRntiType
        {
            get
            {
                return this.m_TpcDciRntiType;
            }
            internal set
            {
                this.m_TpcDciRntiType = value;
            }
        }

        public System.Byte TpcDciTpcCommand
        {
            get
            {
                return this.m_TpcDciTpcCommand;
            }
            internal set
            {
                this.m_TpcDciTpcCommand = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte DuplexMode)
        {
            UInt32 m_PdcchTimingSfnReverseCursor = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            Byte[] m_PdcchTimingSfnContainer = new Byte[4]
            {
                (Byte)((m_PdcchTimingSfnReverseCursor & 0xFF000000)>>24),
                (Byte)((m_PdcchTimingSfnReverseCursor & 0x00FF0000)>>16),
                (Byte)((m_PdcchTimingSfnReverseCursor & 0x0000FF00)>>8),
                (Byte)(m_PdcchTimingSfnReverseCursor & 0x000000FF)
            };

            ReverseCursor m_PdcchTimingSfnReverseCursorBis = new ReverseCursor(32, true);
            this.PdcchTimingSfn = (UInt16)DataBitConverter.ToUInt32BigEndian(m_PdcchTimingSfnContainer, m_PdcchTimingSfnReverseCursorBis, 10);

            this.PdcchTimingSubframeNumber = (Byte)DataBitConverter.ToUInt32BigEndian(m_PdcchTimingSfnContainer, m_PdcchTimingSfnReverseCursorBis, 4);

            int temp;
            this.UlGrantPresent = (PresentBit)(temp = (int)DataBitConverter.ToUInt32BigEndian(m_PdcchTimingSfnContainer, m_PdcchTimingSfnReverseCursorBis, 1));

            if (this.UlGrantPresent == PresentBit.Present)
            {
                this.OptionalRivWidth = (System.Byte)DataBitConverter.ToUInt32BigEndian(m_PdcchTimingSfnContainer, m_PdcchTimingSfnReverseCursorBis, 4);

                if (this.OptionalRivWidth < 2 || this.OptionalRivWidth > 13)
                {
                    context.AddRangeFaultWarning("OptionalRivWidth != null", this.OptionalRivWidth, "must be in [ \"1.._\", \"1.._\", ..,\"0\" ] (See Also NORRIRA Discovery Device 14.3 PCTEL Release Notes v2, Table 20)", cursor.BitPosition - 4, cursor.BitPosition - 1);
                }

                this.OptionalRivValue = (System.UInt16)DataBitConverter.ToUInt32BigEndian(m_PdcchTimingSfnContainer, m_PdcchTimingSfnReverseCursorBis, 13);

                if (this.OptionalRivValue > 8192)
                {
                    context.AddRangeFaultWarning("OptionalRivValue != null", this.OptionalRivValue, "must be in [ \"1.._\", \"1.._\", ..,\"0\" ] (See Also NORRIRA Discovery Device 14.3 PCTEL Release Notes v2, Table 21)", cursor.BitPosition - 13, cursor.BitPosition - 1);
                }
            }
            else
            {
                m_PdcchTimingSfnReverseCursorBis.Move(17);
            }

            uint ieBis = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] ieBisBytes = new byte[4];
            ReverseCursor ieBisReverseCursor = new ReverseCursor(32, true);

            ieBisBytes[0] = (byte)((ieBis & 0xff000000)>>24);
            ieBisBytes[1] = (byte)((ieBis & 0xff0000)>>16);
            ieBisBytes[2] = (byte)((ieBis & 0xff00)>>8);
            ieBisBytes[3] = (byte)(ieBis & 0xff);

            if (this.UlGrantPresent == PresentBit.Present)
            {
                int temp2 = (int)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 1);
                this.OptionalHoppingFlag = (EnabledBit)temp2;
                this.OptionalMcsIndex = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 5);
                this.OptionalNewDataIndicator = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 1);
                this.OptionalTpc = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 2);
                this.OptionalCyclicShiftDmrs = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 3);
                this.OptionalKValueDci0 = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 3);

                if (DuplexMode != 1)
                {
                    ieBisReverseCursor.Move(2);
                }
                else
                {
                    this.OptionalUplinkIndex_UplinkDownlinkAssignmentIndex = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 2);
                }

                ieBisReverseCursor.Move(3);

                this.OptionalCqiRequest = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 2);
                this.OptionalSrsRequest = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 1);
                this.OptionalStartOfResourceBlock = (System.Byte)DataBitConverter.ToUInt32BigEndian(ieBisBytes, ieBisReverseCursor, 7);
                ieBisReverseCursor.Move(2);
            }
            else
            {
                ieBisReverseCursor.Move(32);
            }

            uint ie3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            byte [] ie_3Bytes = new byte[4]{
                (byte)((ie3 & 0xff000000)>>24),
                (byte)((ie3 & 0xff0000)>>16),
                (byte)((ie3 & 0xff00)>>8),
                (byte)(ie3 & 0xff)
            };

            ReverseCursor cursor_ie3 = new ReverseCursor(32, true);

            if (this.UlGrantPresent == PresentBit.Present)
            {
                this.OptionalNumberOfResourceBlocks = (System.Byte)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 7);
                this.OptionalTransportBlockSizeIndex = (System.Byte)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 5);

                int tempPrime = (int)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 2);
                this.OptionalModulationType = (ModulationType)tempPrime;

                this.OptionalRedundancyVersionIndex = (System.Byte)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 2);
            }
            else
            {
                cursor_ie3.Move(16);
            }

            this.HarqId = (System.Byte)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 3);

            int tmpPrime = (int)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 1);
            this.PdcchOrderPresent = (PresentBit)tmpPrime;

            int tmp;
            this.TpcDciPresent = (PresentBit)(tmp = (int)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 1));

            if (this.TpcDciPresent == PresentBit.Present)
            {
                byte temp2 = (byte)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 1);
                this.OptionalTpcDciFormatType = (TpcDciFormatBit)temp2;
            }
            else
            {
                cursor_ie3.Move(1);
            }

            cursor_ie3.Move(7);

            this.NumDlGrants = (byte)DataBitConverter.ToUInt32BigEndian(ie_3Bytes, cursor_ie3, 3);

            cursor.PushBitLimit(32);
            try
            {
                int numGrantRecordOctets = Math.Min(8, (int)NumDlGrants);
                List<IeGrantRecordItem> items = new List<IeGrantRecordItem>(numGrantRecordOctets);
                for (int i = 0; i < 8 && i < NumDlGrants; i++)
                {
                    IeGrantRecordItem item = new IeGrantRecordItem();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }

                this.GrantRecord = new System.Collections.ObjectModel.ReadOnlyCollection<IeGrantRecordItem>(items);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            UInt32 ie_4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            Byte[] ie_4Container = new Byte[4]
            {
                (Byte)((ie_4 & 0xFF000000)>>24),
                (Byte)((ie_4 & 0x00FF0000)>>16),
                (Byte)((ie_4 & 0x0000FF00)>>8),
                (Byte)(ie_4 & 0x000000FF)
            };
            ReverseCursor ie_4ReverseCursor = new ReverseCursor(32, true);

            int tempBis = (int)DataBitConverter.ToUInt32BigEndian(ie_4Container, ie_4ReverseCursor, 4);
            this.TpcDciRntiType = (TpcDciRntiType)tempBis;

            this.TpcDciTpcCommand = (byte)DataBitConverter.ToUInt32BigEndian(ie_4Container, ie_4ReverseCursor, 3);
            ie_4ReverseCursor.Move(25);
        }
    }
}
