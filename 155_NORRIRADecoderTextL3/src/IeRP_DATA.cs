namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRP_DATA
    {
        public static void FormatIE(this Messages.L3.IeRP_DATA ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Originator address", IeCalledPartyBcdNumber.GetValueText(ie.originatorAddress));
            ie.originatorAddress.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Destination address", IeCalledPartyBcdNumber.GetValueText(ie.destinationAddress));
            ie.destinationAddress.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeRP_UserData.GetName(ie.userData), IeRP_UserData.GetValueText(ie.userData));
            ie.userData.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeRP_DATA ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRP_DATA ie)
        {
            return "RP-Data";
        }
    }
}
