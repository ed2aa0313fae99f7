namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIndividualTimeslotInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeslotNumber", IeTimeslotNumber.GetValueText(ie.timeslotNumber));
            IeTimeslotNumber.FormatIE(ie.timeslotNumber, formatData, context);
            formatData.EndIE();
            string s0 = string.Empty;
            if (ie.tfci_Existence == 0)
            {
                s0 = "False";
            }
            else
            {
                s0 = "True";
            }
            formatData.AddField("tfci-Existence", s0);
            formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType.GetValueText(ie.midambleShiftAndBurstType));
            IeMidambleShiftAndBurstType.FormatIE(ie.midambleShiftAndBurstType, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo ie)
        {
            return "IndividualTimeslotInfo";
        }
    }
}
