namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SICH_Configuration_TDD128_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
            NORRIRA.Decoder.Text.L3.IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
            formatData.EndIE();
string temporaryValueText = string.Empty;
temporaryValueText = string.Format("{0}", Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.channelisationCode));
formatData.AddField("channelisationCode", temporaryValueText);

temporaryValueText = string.Empty;
if (ie._choice_2==0)
{
    temporaryValueText = "defaultMidamble";
}
else if (ie._choice_2==1)
{
    temporaryValueText = "ueSpecificMidamble";
}
else
{
    temporaryValueText= "ERROR Unknown choice";
}
formatData.AddField("midambleAllocationMode", temporaryValueText);


if (ie.OptionalueSpecificMidamblemidambleShift!=null)
{
    formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.OptionalueSpecificMidamblemidambleShift));
    NORRIRA.Decoder.Text.L3.IeMidambleShiftLong.FormatIE(ie.OptionalueSpecificMidamblemidambleShift, formatData, context);
    formatData.EndIE();

}
formatData.AddField("midambleConfiguration", ie.midambleConfiguration);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128_r6 ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128_r6 ie)
        {
            return "HS_SICH_Configuration_TDD128_r6";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
