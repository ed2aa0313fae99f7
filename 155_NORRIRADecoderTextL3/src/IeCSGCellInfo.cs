namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSGCellInfo
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeCSGCellInfo ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string valueText = string.Empty;

            if (ie._choice_2 == 0)
            {
                valueText = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                valueText = "tdd";
            }
            else
            {
                valueText = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", valueText);

            if (null != ie.Optionalfdd)
            {
               formatData.BeginIE(@"startPSC", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.startPSC));
               IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.startPSC, formatData, context);
               formatData.EndIE();

               formatData.AddField("numberOfPSCs", ie.Optionalfdd.numberOfPSCs);
            }

            if (null != ie.Optionaltdd)
            {
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeCSGCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeCSGCellInfo ie)
        {
            return "CSGCellInfo";
        }
    }
}
