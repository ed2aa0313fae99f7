namespace NORRIRA.Decoder.Text.Caltavel
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Caltavel;
	using NORRIRA.Decoder.Text.Caltavel.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;

	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class IeCaltavelHeader
	{
		public static string GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeCaltavelHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Caltavel.IeCaltavelHeader ie)
		{
			return "Caltavel Header";
		}

		public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeCaltavelHeader ie, FormatData formatData, TextDecoderContext context)
		{
			string line = string.Empty;
			line = string.Format("{0}, {1}", ie.Direction, CaltavelDirectionTable.Lookup(ie.Direction));
			formatData.AddField("Direction", line);
			line = string.Format("{0} {1} {2} {3}", ie.DestMainframe, ie.DestModule, ie.DestNode, ie.DestDevice);
			formatData.AddField("Dest", line);
			line = string.Format("{0} {1} {2} {3}", ie.SrcMainframe, ie.SrcModule, ie.SrcNode, ie.SrcDevice);
			formatData.AddField("Src", line);
			formatData.AddField("Length", ie.Length);
			line = string.Format("{0}", ie.MessageSet);
			formatData.AddField("Message Set", line);
			line = string.Format("{0}", ie.MessageType);
			formatData.AddField("Message Type", line);
		}
	}
}
