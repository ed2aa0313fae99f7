namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeUE_RadioAccessCapabBandFDDList_ext2
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeUE_RadioAccessCapabBandFDDList_ext2
    {
        /// <summary>
        /// Format a message 'UE-RadioAccessCapabBandFDDList-ext2' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList_ext2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string repeatedIdentifier;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-RadioAccessCapabBandFDDList-ext2", string.Empty);

                repeatedIdentifier = string.Empty;
                foreach (NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD_ext2 item_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(repeatedIdentifier);

                    IeUE_RadioAccessCapabBandFDD_ext2.FormatIE(item_1, formatData, context);

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList_ext2 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList_ext2 ie)
        {
            return "UE_RadioAccessCapabBandFDDList_ext2";
        }
    }
}
