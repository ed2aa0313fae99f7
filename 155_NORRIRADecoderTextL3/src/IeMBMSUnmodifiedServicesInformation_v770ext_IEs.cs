namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMSUnmodifiedServicesInformation_v770ext_IEs
    {
        public static void FormatIE(this Messages.L3.IeMBMSUnmodifiedServicesInformation_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            #pragma warning disable 162
            if (ie.OptionalunmodifiedServiceList != null)
            {
                formatData.BeginIE("unmodifiedServiceList", ie.OptionalunmodifiedServiceList.GetValueText());
                ie.OptionalunmodifiedServiceList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #pragma warning restore 162
        }

        public static string GetValueText(this Messages.L3.IeMBMSUnmodifiedServicesInformation_v770ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeMBMSUnmodifiedServicesInformation_v770ext_IEs ie)
        {
            return "MBMSUnmodifiedServicesInformation_v770ext_IEs";
        }
    }
}
