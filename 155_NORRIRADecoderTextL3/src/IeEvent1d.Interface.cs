// |EVENTSTREAM-HEADER|70b74e8fe513e7bb18ead59799f13a23d6fed6e44c7eb71dbf57c71ee9780296|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeEvent1d
	{
		/// <summary>Formats an IeEvent1d and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1d ie, FormatData formatData, TextDecoderContext context)
		{
			string entryText;
			if(ie.OptionaltriggeringCondition != null)
			{
				// Determine value:
				entryText = string.Empty;
				entryText = string.Format("{0}", Tables.TriggeringCondition2Table.Lookup(ie.OptionaltriggeringCondition.Value));
				formatData.AddField("triggeringCondition", entryText);
			}
			if(((int?)ie.OptionaluseCIO) != null)
			{
				// Determine value:
				entryText = string.Empty;
				if((ie.OptionaluseCIO == 0))
					entryText = "False";
				else
					entryText = "True";
				formatData.AddField("useCIO", entryText);
			}
		}
		
		/// <summary>Determine the Event1d ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1d ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the Event1d DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1d ie)
		{
			string name = "Event1d";
			return name;
		}
	}
}
