using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Container IE_FINGER_INFO_TA_W_HS_INFO for message WcdmaFingerInfoTAWithHsInfo_v1_ind
    ///
    /// This message contains information about the measurement index within the list to which the message
    /// corresponds and finger state information.  This message is sent periodically based on a trigger config.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFingerInfoTAWithHsInfo
    {
        private Byte m_fingId;

        private Byte m_lockStatus;

        private Byte m_tpcIdx;

        private UInt32 m_fingPos;

        private Byte m_hsReferenceFinger;

        private Byte m_hsEnable;

        private Byte m_hsCellIndex;

        private Byte m_fingState;

        private Byte m_fingAssignState;

        private Byte m_fingChipDiv;

        private IeQualcommFingerChipEnergy m_chipEnergy;

        private IeQualcommFingerChipEnergy m_chipEnergyDiv;

        private UInt16 m_primScCodeIdx;

        private Byte m_chipChanCode;

        /// <summary>
        /// Gets the value of field FING_ID. Max. value is 7.
        /// </summary>
        public Byte FingId
        {
            get
            {
                return(this.m_fingId);
            }

            internal set
            {
                this.m_fingId = value;
            }
        }

        /// <summary>
        /// Gets the value of field LOCK_STATUS. Max. value is 15.
        /// </summary>
        public Byte LockStatus
        {
            get
            {
                return(this.m_lockStatus);
            }

            internal set
            {
                this.m_lockStatus = value;
            }
        }

        /// <summary>
        /// Gets the value of field TPC_IDX
        /// </summary>
        public Byte TpcIdx
        {
            get
            {
                return(this.m_tpcIdx);
            }

            internal set
            {
                this.m_tpcIdx = value;
            }
        }

        /// <summary>
        /// Gets the value of field FING_POS
        /// </summary>
        public UInt32 FingPos
        {
            get
            {
                return(this.m_fingPos);
            }

            internal set
            {
                this.m_fingPos = value;
            }
        }

        /// <summary>
        /// Gets the value of field HS_REFERENCE_FINGER
        /// </summary>
        public Byte HsReferenceFinger
        {
            get
            {
                return(this.m_hsReferenceFinger);
            }

            internal set
            {
                this.m_hsReferenceFinger = value;
            }
        }

        /// <summary>
        /// Gets the value of field HS_ENABLE
        /// </summary>
        public Byte HsEnable
        {
            get
            {
                return(this.m_hsEnable);
            }

            internal set
            {
                this.m_hsEnable = value;
            }
        }

        /// <summary>
        /// Gets the value of field HS_CELL_INDEX. Max. value is 7.
        /// </summary>
        public Byte HsCellIndex
        {
            get
            {
                return(this.m_hsCellIndex);
            }

            internal set
            {
                this.m_hsCellIndex = value;
            }
        }

        /// <summary>
        /// Gets the value of field FING_STATE
        /// </summary>
        public Byte FingState
        {
            get
            {
                return(this.m_fingState);
            }

            internal set
            {
                this.m_fingState = value;
            }
        }

        /// <summary>
        /// Gets the value of field FING_ASSIGN_STATE
        /// </summary>
        public Byte FingAssignState
        {
            get
            {
                return(this.m_fingAssignState);
            }

            internal set
            {
                this.m_fingAssignState = value;
            }
        }

        /// <summary>
        /// Gets the value of field FING_CHIP_DIV. Max. value is 1.
        /// </summary>
        public Byte FingChip_Div
        {
            get
            {
                return(this.m_fingChipDiv);
            }

            internal set
            {
                this.m_fingChipDiv = value;
            }
        }

        public IeQualcommFingerChipEnergy chipEnergy
        {
            get
            {
                return(this.m_chipEnergy);
            }

            internal set
            {
                this.m_chipEnergy = value;
            }
        }

        public IeQualcommFingerChipEnergy chipEnergy_Div
        {
            get
            {
                return(this.m_chipEnergyDiv);
            }

            internal set
            {
                this.m_chipEnergyDiv = value;
            }
        }

        /// <summary>
        /// Gets the value of field PRIM_SC_CODE_IDX. Max. value is 511.
        /// </summary>
        public UInt16 PrimScCode_Idx
        {
            get
            {
                return(this.m_primScCodeIdx);
            }

            internal set
            {
                this.m_primScCodeIdx = value;
            }
        }

        /// <summary>
        /// Gets the value of field CHIP_CHAN_CODE
        /// </summary>
        public Byte ChipChanCode
        {
            get
            {
                return(this.m_chipChanCode);
            }

            internal set
            {
                this.m_chipChanCode = value;
            }
        }

        /// <summary>
        /// This method decodes the IeFingerInfoTAWithHsInfo container.
        ///
        /// This message contains information about the measurement index within the list to which the message
        /// corresponds and finger state information.  This message is sent periodically based on a trigger config.
        /// </summary>
        /// <param name="frame">DataFrame containing message data</param>
        /// <param name="cursor">variable to keep track of the parsing</param>
        /// <param name="context">This parameter is used by the framework to pass around the objects that are required during the decoding</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FingId = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.FingId > 7)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 32666), this.FingId, gnga8s.qfuvok("", 39396), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.LockStatus = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.LockStatus > 15)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 29649), this.LockStatus, gnga8s.qfuvok("", 54949), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.TpcIdx = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FingPos = (UInt32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(2);
            this.HsReferenceFinger = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HsEnable = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(1);
            this.HsCellIndex = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            cursor.Move(6);
            this.FingState = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FingAssignState = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FingChip_Div = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.FingChip_Div > 1)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 47800), this.FingChip_Div, gnga8s.qfuvok("", 12415), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            IeQualcommFingerChipEnergy l;
            l = new IeQualcommFingerChipEnergy();
            l.Decode(frame, cursor, context);
            this.chipEnergy = l;
            IeQualcommFingerChipEnergy m;
            m = new IeQualcommFingerChipEnergy();
            m.Decode(frame, cursor, context);
            this.chipEnergy_Div = m;
            cursor.Move(32);
            this.PrimScCode_Idx = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.PrimScCode_Idx > 511)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 6851), this.PrimScCode_Idx, gnga8s.qfuvok("", 7248), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            this.ChipChanCode = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        public IeFingerInfoTAWithHsInfo()
        {
        }
    }
}
