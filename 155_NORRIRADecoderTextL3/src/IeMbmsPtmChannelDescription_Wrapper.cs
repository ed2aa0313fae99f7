namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for IeMbmsPtmChannelDescription_Wrapper.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsPtmChannelDescription_Wrapper
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescription_Wrapper ie, FormatData formatData,
            TextDecoderContext context)
        {

                formatData.BeginIE("Value Part", IeMbmsPtmChannelDescription.GetValueText(ie.valuePart));
                IeMbmsPtmChannelDescription.FormatIE(ie.valuePart, formatData, context);
                formatData.EndIE();
            

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescription_Wrapper ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescription_Wrapper ie)
        {
            return "MBMS p-t-m Channel Description";
        }
    }
}
