using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommLteMacLogSubpacket_MacRachConfiguration
    {
        private short preambleInitPower_;
        private byte powerRampingSetup_;
        private byte raIndex1_;
        private byte raIndex2_;
        private byte preambleTransMax_;
        private ushort contentionResolutionTimer_;
        private ushort msgSizeGroupA_;
        private byte groupBPowerOffset_;
        private short pMax_;
        private short deltaPreambleMsg3_;
        private byte prachConfig_;
        private byte csZoneLength_;
        private ushort logRootSeqIndex_;
        private byte preambleFormat_;
        private byte highSpeedFlag_;
        private byte maxRexMsg3_;
        private byte raRspWinSize_;
        public short PreambleInitPower
        {
            get
            {
                return this.preambleInitPower_;
            }
            internal set
            {
                this.preambleInitPower_ = value;
            }
        }
        public byte PowerRampingSetup
        {
            get
            {
                return this.powerRampingSetup_;
            }
            internal set
            {
                this.powerRampingSetup_ = value;
            }
        }
        public byte RaIndex1
        {
            get
            {
                return this.raIndex1_;
            }
            internal set
            {
                this.raIndex1_ = value;
            }
        }
        public byte RaIndex2
        {
            get
            {
                return this.raIndex2_;
            }
            internal set
            {
                this.raIndex2_ = value;
            }
        }
        public byte PreambleTransMax
        {
            get
            {
                return this.preambleTransMax_;
            }
            internal set
            {
                this.preambleTransMax_ = value;
            }
        }
        public ushort ContentionResolutionTimer
        {
            get
            {
                return this.contentionResolutionTimer_;
            }
            internal set
            {
                this.contentionResolutionTimer_ = value;
            }
        }
        public ushort MsgSizeGroupA
        {
            get
            {
                return this.msgSizeGroupA_;
            }
            internal set
            {
                this.msgSizeGroupA_ = value;
            }
        }
        public byte GroupBPowerOffset
        {
            get
            {
                return this.groupBPowerOffset_;
            }
            internal set
            {
                this.groupBPowerOffset_ = value;
            }
        }
        public short PMax
        {
            get
            {
                return this.pMax_;
            }
            internal set
            {
                this.pMax_ = value;
            }
        }
        public short DeltaPreambleMsg3
        {
            get
            {
                return this.deltaPreambleMsg3_;
            }
            internal set
            {
                this.deltaPreambleMsg3_ = value;
            }
        }
        public byte PrachConfig
        {
            get
            {
                return this.prachConfig_;
            }
            internal set
            {
                this.prachConfig_ = value;
            }
        }
        public byte CsZoneLength
        {
            get
            {
                return this.csZoneLength_;
            }
            internal set
            {
                this.csZoneLength_ = value;
            }
        }
        public ushort LogRootSeqIndex
        {
            get
            {
                return this.logRootSeqIndex_;
            }
            internal set
            {
                this.logRootSeqIndex_ = value;
            }
        }
        public byte PreambleFormat
        {
            get
            {
                return this.preambleFormat_;
            }
            internal set
            {
                this.preambleFormat_ = value;
            }
        }
        public byte HighSpeedFlag
        {
            get
            {
                return this.highSpeedFlag_;
            }
            internal set
            {
                this.highSpeedFlag_ = value;
            }
        }
        public byte MaxRexMsg3
        {
            get
            {
                return this.maxRexMsg3_;
            }
            internal set
            {
                this.maxRexMsg3_ = value;
            }
        }
        public byte RaRspWinSize
        {
            get
            {
                return this.raRspWinSize_;
            }
            internal set
            {
                this.raRspWinSize_ = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.PreambleInitPower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.PowerRampingSetup = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RaIndex1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RaIndex1 > 64) context.AddRangeFaultWarning("raIndex1", RaIndex1, "ushort", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.RaIndex2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RaIndex2 > 64) context.AddRangeFaultWarning("raIndex2", RaIndex2, "ushort", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.PreambleTransMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ContentionResolutionTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MsgSizeGroupA = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.GroupBPowerOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PMax = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.DeltaPreambleMsg3 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.PrachConfig = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (PrachConfig > 36) context.AddRangeFaultWarning("prachConfig", PrachConfig, "EMPSLNode.SelectedNode.FormattedText", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.CsZoneLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.LogRootSeqIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PreambleFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (PreambleFormat > 5) context.AddRangeFaultWarning("preambleFormat", PreambleFormat, "EMPSLNode.SelectedNode.FormattedText", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.HighSpeedFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MaxRexMsg3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RaRspWinSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
