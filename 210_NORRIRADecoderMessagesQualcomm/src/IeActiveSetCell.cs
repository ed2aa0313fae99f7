namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeActiveSetCell
    {
        private Byte m_RefCell;
        private UInt16 m_PrimScCode;
        private Byte m_CellTpc;
        private Byte m_CpiDivCell;
        private Byte m_Scpich;
        private Byte m_SecScCode;
        private Byte m_ChanCode_Idx;
        private UInt32 m_ACellPos;

        public Byte RefCell
        {
            get { return this.m_RefCell; }
            internal set { this.m_RefCell = value; }
        }

        public UInt16 PrimScCode
        {
            get { return this.m_PrimScCode; }
            internal set { this.m_PrimScCode = value; }
        }

        public Byte CellTpc
        {
            get { return this.m_CellTpc; }
            internal set { this.m_CellTpc = value; }
        }

        public Byte CpiDivCell
        {
            get { return this.m_CpiDivCell; }
            internal set { this.m_CpiDivCell = value; }
        }

        public Byte Scpich
        {
            get { return this.m_Scpich; }
            internal set { this.m_Scpich = value; }
        }

        public Byte SecScCode
        {
            get { return this.m_SecScCode; }
            internal set { this.m_SecScCode = value; }
        }

        public Byte ChanCode_Idx
        {
            get { return this.m_ChanCode_Idx; }
            internal set { this.m_ChanCode_Idx = value; }
        }

        public UInt32 ACellPos
        {
            get { return this.m_ACellPos; }
            internal set { this.m_ACellPos = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RefCell = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RefCell > 1)
                context.AddRangeFaultWarning(
                    "RefCell",
                    this.RefCell,
                    SpecTemplateType.QualcommQplatForm,
                    cursor.BitPosition - 8 - 0x00,
                    cursor.BitPosition - 0x01 - 0x00);
            this.PrimScCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.PrimScCode > 511)
                context.AddRangeFaultWarning(
                    "PrimScCode",
                    this.PrimScCode,
                    SpecTemplateType.QualcommQplatForm,
                    cursor.BitPosition - 0x10 - 0x00,
                    cursor.BitPosition - 0x01 - 0x00);
            this.CellTpc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.CellTpc > 5)
                context.AddRangeFaultWarning(
                    "CellTpc",
                    this.CellTpc,
                    SpecTemplateType.QualcommQplatForm,
                    cursor.BitPosition - 0x08 - 0x00,
                    cursor.BitPosition - 0x01 - 0x00);
            this.CpiDivCell = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.CpiDivCell > 3)
                context.AddRangeFaultWarning(
                    "CpiDivCell",
                    this.CpiDivCell,
                    SpecTemplateType.QualcommQplatForm,
                    cursor.BitPosition - 0x08 - 0x00,
                    cursor.BitPosition - 0x01 - 0x00);
            this.Scpich = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SecScCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.SecScCode > 15)
                context.AddRangeFaultWarning(
                    "SecScCode",
                    this.SecScCode,
                    SpecTemplateType.QualcommQplatForm,
                    cursor.BitPosition - 0x08 - 0x00,
                    cursor.BitPosition - 0x01 - 0x00);
            this.ChanCode_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ACellPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (this.ACellPos > 307199u)
                context.AddRangeFaultWarning(
                    "ACellPos",
                    this.ACellPos,
                    SpecTemplateType.QualcommQplatForm,
                    cursor.BitPosition - 0x20 - 0x00,
                    cursor.BitPosition - 0x01 - 0x00);
        }
    }
}
