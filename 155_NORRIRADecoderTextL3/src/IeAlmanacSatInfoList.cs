using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAlmanacSatInfoList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAlmanacSatInfoList ie, FormatData formatData, TextDecoderContext context )
		{

			string almanacSatInfoString = string.Empty;

			if ( ie._sequence_1 != null )
			{
				formatData.BeginArray("AlmanacSatInfoList", string.Empty);
				foreach( var child in ie._sequence_1 )
				{
					formatData.BeginArrayItem(almanacSatInfoString);
					child.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAlmanacSatInfoList ie )
		{
			string textString = string.Empty;
			return textString;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAlmanacSatInfoList ie )
		{
			return "AlmanacSatInfoList";
		}

  	}
}
