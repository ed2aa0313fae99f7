namespace NORRIRA.Decoder.Text.Norvelio
{
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// This class provides text formatting functions for the IeScell_UraIdentityList IE object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_UraIdentityList
    {
        /// <summary>
        /// This function does the formatted printout for the IeScell_UraIdentityList IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <param name="formatData">Text formatting object</param>
        /// <param name="context">Text decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeScell_UraIdentityList ie, FormatData formatData, TextDecoderContext context)
        {
formatData.AddField("NumUraIds", ie.NumUraIds);

string itemName = string.Empty;
if (ie.OptionalUraIdList != null) {
formatData.BeginArray("OptionalUraIdList", string.Empty);
foreach (ushort uraId in ie.OptionalUraIdList) {
itemName = string.Format("UraId_{0}", uraId);
formatData.BeginArrayItem(itemName);
formatData.EndArrayItem();
}
formatData.EndArray();
}
        }
        /// <summary>
        /// This function does the value-only printout for the IeScell_UraIdentityList IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <returns>Decoded IE value string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeScell_UraIdentityList ie)
        {
return string.Empty;
        }
        /// <summary>
        /// This function returns the name of the IE object.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeScell_UraIdentityList ie) {
            return "Cell_UraIdentityList";
        }
    }
}
