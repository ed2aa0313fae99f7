using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellSelectionStruct_11_2_20
    {
        public IeGsmBsic_6bit bsic
        {
            get;
            internal set;
        }

        public IeCellSelectionStruct_11_2_4 cellSelectionStruct_11_2_4
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGsmBsic_6bit bsicDummy = new IeGsmBsic_6bit();
            bsicDummy.Decode(frame, cursor, context);
            this.bsic = bsicDummy;

            IeCellSelectionStruct_11_2_4 cellSelectionStruct_11_2_4Dummy = new IeCellSelectionStruct_11_2_4();
            cellSelectionStruct_11_2_4Dummy.Decode(frame, cursor, context);
            this.cellSelectionStruct_11_2_4 = cellSelectionStruct_11_2_4Dummy;
        }
    }
}
