namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntra_FreqEventCriteriaList_v590ext
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntra_FreqEventCriteriaList_v590ext ie, FormatData formatData, TextDecoderContext context) // Intra-FreqEventCriteriaList-v590ext
		{
			string tmpString = string.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("Intra-FreqEventCriteriaList-v590ext", string.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IeDeltaRSCP _item in ie._sequence_1)
				{
					tmpString = string.Format("{0}", _item.DeltaRSCP);
					formatData.BeginArrayItem(tmpString);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntra_FreqEventCriteriaList_v590ext ie) // Intra-FreqEventCriteriaList-v590ext
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntra_FreqEventCriteriaList_v590ext ie) // Intra-FreqEventCriteriaList-v590ext
		{
			return "Intra_FreqEventCriteriaList_v590ext";
		}
	}
	#endregion
}
