using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
/// Contains formatting of 'IeMobileIdentity_Contents_Oct3'.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMobileIdentity_Contents_Oct3
{
    /// <summary>
    /// Information Element formatting of 'IeMobileIdentity_Contents_Oct3'.
    /// </summary>
    /// <param name="ie">Information Element to add to formatting</param>
    /// <param name="formatData">Handling the formatting</param>
    /// <param name="context">The context</param>
    /// <remarks>Will expand all children</remarks>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents_Oct3 ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Odd/Even Indication", string.Format("({0}) {1}", ie.OddEvenIndic, NORRIRA.Decoder.Text.L3.Tables.OddEvenIndicTable.Lookup(ie.OddEvenIndic)));
        formatData.AddField("Type of Identity", string.Format("({0}) {1}", ie.TypeOfIdentity, NORRIRA.Decoder.Text.L3.Tables.TypeOfIdentityTable.Lookup(ie.TypeOfIdentity)));
        if (ie.Optionalmbms != null)
        {
            IeMobileIdentity_Contents_Oct3_MBMS.FormatIE(ie.Optionalmbms, formatData, context);
        }
    }

        /// <summary>
        /// Value as text for 'IeMobileIdentity_Contents_Oct3'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Text representation</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents_Oct3 ie)
        {
           return string.Empty;
        }

        /// <summary>
        /// Name of Information Element 'IeMobileIdentity_Contents_Oct3'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Name of Element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_Contents_Oct3 ie)
        {
           return "MobileIdentity_Contents_Oct3";
        }


}

}
