using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// Text formatter methods for the DefaultDPCH-OffsetValueTDD information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDefaultDPCH_OffsetValueTDD
	{
		/// <summary>
        /// Adds the formatted text from an instance of an DefaultDPCH-OffsetValueTDD information element.
		/// </summary>
        /// <param name="ie">an instance of an DefaultDPCH-OffsetValueTDD information element.</param>
        /// <param name="formatData">an instance of the FormatData class that represents the formatted data output.</param>
        /// <param name="context">TextDecoderContext</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDefaultDPCH_OffsetValueTDD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

		}
		/// <summary>
        /// Returns the Value portion text from an instance of an DefaultDPCH-OffsetValueTDD information element.
		/// </summary>
        /// <param name="ie">An instance of an DefaultDPCH-OffsetValueTDD information element.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDefaultDPCH_OffsetValueTDD ie)
		{
			string strValue = string.Empty;
			strValue = string.Format("{0}", ie.DefaultDPCH_OffsetValueTDD);

			return strValue;
		}


		/// <summary>
        /// Returns the Name portion text from an instance of an DefaultDPCH-OffsetValueTDD information element.
		/// </summary>
        /// <param name="ie">An instance of an DefaultDPCH-OffsetValueTDD information element.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDefaultDPCH_OffsetValueTDD ie)
		{
            return "DefaultDPCH_OffsetValueTDD";
		}
	}
}
