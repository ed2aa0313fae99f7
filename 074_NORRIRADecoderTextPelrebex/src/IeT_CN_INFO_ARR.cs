namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CN_INFO_ARR
    {
        public static void FormatIE(this Messages.IeT_CN_INFO_ARR ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;

            if (ie.nasSysInfo != null)
            {
                formatData.BeginArray("nasSysInfo", string.Empty);

                foreach (Messages.IeT_NAS_SYS_INFO item in ie.nasSysInfo)
                {
                    formatData.BeginArrayItem(itemName);
                    formatData.BeginIE(IeT_NAS_SYS_INFO.GetName(item), IeT_NAS_SYS_INFO.GetValueText(item));
                    IeT_NAS_SYS_INFO.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

            formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.IeT_CN_INFO_ARR ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_CN_INFO_ARR ie)
        {
            return "IeT_CN_INFO_ARR";
        }
    }
}
