using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI10_CellInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI10_CellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeGsmBsic_6bit.GetName(ie.bsic), IeGsmBsic_6bit.GetValueText(ie.bsic));
            IeGsmBsic_6bit.FormatIE(ie.bsic, formatData, context);
            formatData.EndIE();
            if (ie.OptionalcellParameters != null)
            {
                formatData.BeginIE(IeSI10_CellParameters.GetName(ie.OptionalcellParameters), IeSI10_CellParameters.GetValueText(ie.OptionalcellParameters));
                IeSI10_CellParameters.FormatIE(ie.OptionalcellParameters, formatData, context);
                formatData.EndIE();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_CellInfo ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_CellInfo ie)
        {
            String output = "SI10_CellInfo";
            return output;

        }
    }
}
