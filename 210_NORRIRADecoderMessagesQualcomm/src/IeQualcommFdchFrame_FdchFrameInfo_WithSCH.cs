using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommFdchFrame_FdchFrameInfo_WithSCH
    {
        private IeQualcommFdchFrame_FdchFrameInfo_NoSCH fchDcchScchInfo;
        private byte schCategory;
        private IeQualcommFdchFrame_SchFrameInfo optionalInfo;

        public IeQualcommFdchFrame_FdchFrameInfo_NoSCH FchDcchScchInfo
        {
            get { return fchDcchScchInfo; }
            internal set { fchDcchScchInfo = value; }
        }
        public byte SCH_CATEGORY
        {
            get { return schCategory; }
            internal set
            {
                schCategory = value;
            }
        }
        public IeQualcommFdchFrame_SchFrameInfo Optionalinfo
        {
            get { return optionalInfo; }
            internal set
            {
                optionalInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumScch, byte DCCH, byte FCH, byte NUM_MUXPDU_PER_SCH_FRAME, byte NUM_LTU_PER_SCH_FRAME)
        {
            IeQualcommFdchFrame_FdchFrameInfo_NoSCH ieinfonosch = new IeQualcommFdchFrame_FdchFrameInfo_NoSCH();
            ieinfonosch.Decode(frame, cursor, context, NumScch, DCCH, FCH);
            this.FchDcchScchInfo = ieinfonosch;
            this.SCH_CATEGORY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.SCH_CATEGORY != 1)
            {
                IeQualcommFdchFrame_SchFrameInfo ieschinfo = new IeQualcommFdchFrame_SchFrameInfo();
                ieschinfo.Decode(frame, cursor, context, this.SCH_CATEGORY, NUM_MUXPDU_PER_SCH_FRAME, NUM_LTU_PER_SCH_FRAME);
                this.Optionalinfo = ieschinfo;
            }

        }
    }
}
