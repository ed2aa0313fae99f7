using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
/// Contains formatting of 'Plmn-identity'.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IePlmnIdentity
{
    /// <summary>
    /// Information Element formatting of 'Plmn-identity'.
    /// </summary>
    /// <param name="ie">Information Element to add to formatting</param>
    /// <param name="formatData">Handling the formatting</param>
    /// <param name="context">The context</param>
    /// <remarks>Will expand all children</remarks>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePlmnIdentity ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Mobile Country Code (GALSAREN)", string.Format("{0:x}{1:x}{2:x}", ie.GalsarenDigit1, ie.GalsarenDigit2, ie.GalsarenDigit3));
        string numberString = string.Empty;

        // MNC < 100 is signaled with F in the last position
        if (ie.MncDigit3 != 15)
            numberString= string.Format("{0:x}{1:x}{2:x}", ie.MncDigit1, ie.MncDigit2, ie.MncDigit3);
        // MNC < 10 is signaled with FF in the last two positions
        else if (ie.MncDigit2!=15)
            numberString = string.Format("{0:x}{1:x}", ie.MncDigit1, ie.MncDigit2);
        else
            numberString = string.Format("{0:x}", ie.MncDigit1);

        formatData.AddField("Mobile Network Code (MNC)", numberString);
    }

        /// <summary>
        /// Value as text for 'Plmn-identity'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Text representation</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePlmnIdentity ie)
        {
           return string.Empty;
        }

        /// <summary>
        /// Name of Information Element 'Plmn-identity'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Name of Element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePlmnIdentity ie)
        {
           return "PLMN";
        }


}

}
