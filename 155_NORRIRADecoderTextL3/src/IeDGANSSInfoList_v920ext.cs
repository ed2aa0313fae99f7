namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "DGANSSInfoList-v920ext" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGANSSInfoList_v920ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            if (ie._sequence_1 != null)
            { 
                formatData.BeginArray("DGANSSInfoList-v920ext", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeDGANSSInfo_v920ext element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valText);
                    IeDGANSSInfo_v920ext.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList_v920ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList_v920ext ie)
        {
            return "DGANSSInfoList_v920ext";
        }
    }
}
