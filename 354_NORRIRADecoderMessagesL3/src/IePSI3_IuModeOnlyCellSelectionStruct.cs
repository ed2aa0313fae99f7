using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePSI3_IuModeOnlyCellSelectionStruct
    {
        public IeGsmBsic_6bit bsic {get; internal set;}
        public IeCCO_IuModeOnlyCellSelectionStruct params_kwd {get; internal set;}
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGsmBsic_6bit tmpbsic = new IeGsmBsic_6bit();
            tmpbsic.Decode(frame, cursor, context);
            bsic = tmpbsic;
            IeCCO_IuModeOnlyCellSelectionStruct tmpparams_kwd = new IeCCO_IuModeOnlyCellSelectionStruct();
            tmpparams_kwd.Decode(frame, cursor, context);
            params_kwd = tmpparams_kwd;
        }
    }
}
