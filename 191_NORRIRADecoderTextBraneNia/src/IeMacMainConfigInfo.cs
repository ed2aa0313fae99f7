using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// This class decodes the IEMacMainConfigInfo
    ///Decoder implementation for IE MAC-MainConfigInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacMainConfigInfo 
    {
        /// <summary>
        /// Add IE MAC-MainConfigInfo to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMacMainConfigInfo  ie ,FormatData formatData, TextDecoderContext context)
        {

    	formatData.AddField(@"MAX-HARQ-TX", ie.MaxHarqTx);

        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE MAC-MainConfigInfo Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMacMainConfigInfo  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE MAC-MainConfigInfo name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE MAC-MainConfigInfo name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMacMainConfigInfo  ie)
        {
            return "MAC-MainConfigInfo";
        }

  }
}
