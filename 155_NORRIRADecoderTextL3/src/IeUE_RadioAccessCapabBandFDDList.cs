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
	public static class IeUE_RadioAccessCapabBandFDDList
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList ie, FormatData formatData, TextDecoderContext context) // UE-RadioAccessCapabBandFDDList-r6
		{
			string tmpString = string.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("UE-RadioAccessCapabBandFDDList", string.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD _item in ie._sequence_1)
				{
					formatData.BeginArrayItem(tmpString);
					_item.FormatIE(formatData, context); // UE-RadioAccessCapabBandFDD
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList ie) // UE-RadioAccessCapabBandFDDList-r6
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList ie) // UE-RadioAccessCapabBandFDDList-r6
		{
			return "UE_RadioAccessCapabBandFDDList";
		}
	}
	#endregion
}
