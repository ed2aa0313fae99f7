using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// Text formatter methods for the GSM-MeasuredResultsList information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGSM_MeasuredResultsList
	{
		/// <summary>
        /// Adds the formatted text from an instance of an GSM-MeasuredResultsList information element.
		/// </summary>
        /// <param name="ie">an instance of an GSM-MeasuredResultsList information element.</param>
        /// <param name="formatData">an instance of the FormatData class that represents the formatted data output.</param>
        /// <param name="context">TextDecoderContext</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_MeasuredResultsList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string strTemp = string.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("GSM-MeasuredResultsList", string.Empty);
				foreach (Messages.L3.IeGSM_MeasuredResults item in ie._sequence_1)
				{
					formatData.BeginArrayItem(strTemp);
					IeGSM_MeasuredResults.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}
		/// <summary>
        /// Returns the Value portion text from an instance of an GSM-MeasuredResultsList information element.
		/// </summary>
        /// <param name="ie">An instance of an GSM-MeasuredResultsList information element.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_MeasuredResultsList ie)
		{
			return string.Empty;
		}


		/// <summary>
        /// Returns the Name portion text from an instance of an GSM-MeasuredResultsList information element.
		/// </summary>
        /// <param name="ie">An instance of an GSM-MeasuredResultsList information element.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_MeasuredResultsList ie)
		{
            return "GSM_MeasuredResultsList";
		}
	}
}
