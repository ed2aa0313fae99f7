using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_MappingInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo ie, FormatData formatData, TextDecoderContext context )
		{

			string rB_MappingOptionString = string.Empty;

			if ( ie._sequence_1 != null )
			{
				formatData.BeginArray("RB-MappingInfo", string.Empty);
				foreach( var child in ie._sequence_1 )
				{
					formatData.BeginArrayItem(rB_MappingOptionString);
					child.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo ie )
		{
			string textString = string.Empty;
			return textString;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo ie )
		{
			return "RB_MappingInfo";
		}

  	}
}
