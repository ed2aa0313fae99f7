namespace NORRIRA.Decoder.Text.LG
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.LG;

    /// <summary>
    /// Static class with one static method "FormatIE" that will output
    /// the given IePlmnList instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePlmnList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IePlmnList ie, FormatData formatData, TextDecoderContext context)
        {
            string tag = string.Empty;
            if (ie.PlmnList != null)
            {
                formatData.BeginArray(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1), string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.IePlmnList.PlmnListElement entry in ie.PlmnList)
                {
                    formatData.BeginArrayItem(tag);
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(entry.Item), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(entry.Item));
                    NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(entry.Item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Gets the value text for the specified IePlmnList in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IePlmnList ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IePlmnList.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IePlmnList ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1);
        }
    }
}
