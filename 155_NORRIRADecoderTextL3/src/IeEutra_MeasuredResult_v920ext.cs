namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEutra_MeasuredResult_v920ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutra_MeasuredResult_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            String tempStr;
            //Fields==========================================
            tempStr = String.Empty;

            //Array:measuredEUTRACells-v920ext
            if ((ie._sequence_1 != null))
            {
                formatData.BeginArray("measuredEUTRACells-v920ext", String.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredCells_v920ext item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempStr);
                    IeEUTRA_MeasuredCells_v920ext.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutra_MeasuredResult_v920ext ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEutra_MeasuredResult_v920ext ie)
        {
            return "Eutra_MeasuredResult_v920ext";
        }
    }
}
