using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// Text formatter methods for the LoggedMeasInterfreqInfo-FDD information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedMeasInterfreqInfo_FDD
	{
		/// <summary>
        /// Adds the formatted text from an instance of an LoggedMeasInterfreqInfo-FDD information element.
		/// </summary>
        /// <param name="ie">an instance of an LoggedMeasInterfreqInfo-FDD information element.</param>
        /// <param name="formatData">an instance of the FormatData class that represents the formatted data output.</param>
        /// <param name="context">TextDecoderContext</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.frequencyInfo));
			IeFrequencyInfo.FormatIE(ie.frequencyInfo, formatData, context);
			formatData.EndIE();

			string strTemp = string.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("loggedMeasInterfreqNeighbourList", string.Empty);
				foreach (Messages.L3.IeLoggedMeasNeighbourInfo_FDD item in ie._sequence_1)
				{
					formatData.BeginArrayItem(strTemp);
					IeLoggedMeasNeighbourInfo_FDD.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}
		/// <summary>
        /// Returns the Value portion text from an instance of an LoggedMeasInterfreqInfo-FDD information element.
		/// </summary>
        /// <param name="ie">An instance of an LoggedMeasInterfreqInfo-FDD information element.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD ie)
		{
			return string.Empty;
		}


		/// <summary>
        /// Returns the Name portion text from an instance of an LoggedMeasInterfreqInfo-FDD information element.
		/// </summary>
        /// <param name="ie">An instance of an LoggedMeasInterfreqInfo-FDD information element.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD ie)
		{
            return "LoggedMeasInterfreqInfo_FDD";
		}
	}
}
