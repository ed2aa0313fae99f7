namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.SharedUtility;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBSFNInterFrequencyNeighbour_v860ext
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_v860ext ie, FormatData formatData, TextDecoderContext context) // MBSFNInterFrequencyNeighbour-v860ext
		{

			#region imb-Indication
			if (ie.Optionalimb_Indication != null)
			{
				formatData.BeginIE("imb-Indication: true", IeDummyIE.GetValueText(ie.Optionalimb_Indication));
				ie.Optionalimb_Indication.FormatIE(formatData, context); // NULL
				formatData.EndIE();
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_v860ext ie) // MBSFNInterFrequencyNeighbour-v860ext
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_v860ext ie) // MBSFNInterFrequencyNeighbour-v860ext
		{
			return "MBSFNInterFrequencyNeighbour_v860ext";
		}
	}
	#endregion
}
