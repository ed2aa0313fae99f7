using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// Text formatter methods for the UE-Positioning-GANSS-AddIonoModel information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_AddIonoModel
	{
		/// <summary>
        /// Adds the formatted text from an instance of an UE-Positioning-GANSS-AddIonoModel information element.
		/// </summary>
        /// <param name="ie">an instance of an UE-Positioning-GANSS-AddIonoModel information element.</param>
        /// <param name="formatData">an instance of the FormatData class that represents the formatted data output.</param>
        /// <param name="context">TextDecoderContext</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddIonoModel ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			StringBuilder sb = new StringBuilder();
			if( ie._BitStringArray_dataID != null)
			{
				foreach(byte bit in ie._BitStringArray_dataID)
				{
					sb.Append(string.Format("{0}", bit));
				}
			}
			string strBits = sb.ToString();

			string strTemp = string.Empty;

			if (ie._BitStringArray_dataID != null)
			{
				formatData.BeginArray("dataID", strBits);
				foreach (byte bit in ie._BitStringArray_dataID)
				{
					strTemp = string.Format("{0}", bit);

					formatData.BeginArrayItem(strTemp);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.BeginIE("alpha-beta-parameters", IeUE_Positioning_GPS_IonosphericModel.GetValueText(ie.alpha_beta_parameters));
			IeUE_Positioning_GPS_IonosphericModel.FormatIE(ie.alpha_beta_parameters, formatData, context);
			formatData.EndIE();

		}
		/// <summary>
        /// Returns the Value portion text from an instance of an UE-Positioning-GANSS-AddIonoModel information element.
		/// </summary>
        /// <param name="ie">An instance of an UE-Positioning-GANSS-AddIonoModel information element.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddIonoModel ie)
		{
			return string.Empty;
		}


		/// <summary>
        /// Returns the Name portion text from an instance of an UE-Positioning-GANSS-AddIonoModel information element.
		/// </summary>
        /// <param name="ie">An instance of an UE-Positioning-GANSS-AddIonoModel information element.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddIonoModel ie)
		{
            return "UE_Positioning_GANSS_AddIonoModel";
		}
	}
}
