namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSetupIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSetupIe ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsetupNwToMs != null)
            {
                IeSetupIe_NetworkToMobilesStation.FormatIE(ie.OptionalsetupNwToMs, formatData, context);
            }
            if (ie.OptionalsetupMsToNw != null)
            {
                IeSetupIe_MobileStationToNetwork.FormatIE(ie.OptionalsetupMsToNw, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSetupIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSetupIe ie)
        {
            return "SetupIe";
        }
    }
}
