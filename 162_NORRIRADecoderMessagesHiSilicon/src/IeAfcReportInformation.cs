using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAfcReportInformation
    {
        private UInt16 m_Sfn;
        private UInt16 m_SubFn;
        private UInt16 m_Period;
        private Int32 m_CurFoAdj;

        public UInt16 Sfn
        {
            get { return m_Sfn; }
            internal set { m_Sfn = value; }
        }

        public UInt16 SubFn
        {
            get { return m_SubFn; }
            internal set { m_SubFn = value; }
        }

        public UInt16 Period
        {
            get { return m_Period; }
            internal set { m_Period = value; }
        }

        public Int32 CurFoAdj
        {
            get { return m_CurFoAdj; }
            internal set { m_CurFoAdj = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Sfn > 1023)
                    context.AddRangeFaultWarning("AFCInfoSfn", Sfn, "1023", cursor.BitPosition - 16, cursor.BitPosition - 1);

            this.SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (SubFn > 9)
                context.AddRangeFaultWarning("AFCInfoSubFn", SubFn, "0", cursor.BitPosition - 16, cursor.BitPosition - 1);

            this.Period = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);

            this.CurFoAdj = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }
    }
}
