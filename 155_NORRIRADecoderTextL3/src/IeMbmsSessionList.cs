namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using System.CodeDom.Compiler;

    //////////////////////// TEXT FORMATTING ////////////////////////
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMbmsSessionList
	{
		/// <summary>
		/// Formatter for IeMbmsSessionList.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsSessionList ie, FormatData formatData, TextDecoderContext context)
		{
			String indexString = String.Empty;
			if (ie.SessionList != null)
			{
				formatData.BeginArray("SessionList", String.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IeMbmsSessionList.SessionListElement SessionList in ie.SessionList)
				{
					formatData.BeginArrayItem(indexString);
					formatData.BeginIE(IeTemporaryMobileGroupIdentity.GetName(SessionList.temporaryMobileGroupIdentity), IeTemporaryMobileGroupIdentity.GetValueText(SessionList.temporaryMobileGroupIdentity));
					IeTemporaryMobileGroupIdentity.FormatIE(SessionList.temporaryMobileGroupIdentity, formatData, context);
					formatData.EndIE();
					if (SessionList.OptionalSESS_ID != null)
					{
						formatData.AddField("MBMS Session Identity", SessionList.OptionalSESS_ID.mbmsSessionIdentity);
					}
					formatData.EndArrayItem();
				} // for every SessionListElement

				formatData.EndArray();
			} //SessionList

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsSessionList ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsSessionList ie)
		{
			return "MBMS Session List";
		}

	} //IeMbmsSessionList
} //NORRIRA.Decoder.Text.L3
