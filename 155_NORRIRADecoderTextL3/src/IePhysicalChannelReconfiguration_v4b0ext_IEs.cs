using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhysicalChannelReconfiguration_v4b0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			string text;
			if (ie.Optionaldummy.HasValue)
			{
				text = string.Empty;
				text = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SSDT_ULTable.Lookup(ie.Optionaldummy.Value));
				formatData.AddField("dummy", text);
			}
			if (ie.Optionalcell_id_PerRL_List != null)
			{
				formatData.BeginIE("cell-id-PerRL-List", ie.Optionalcell_id_PerRL_List.GetValueText());
				ie.Optionalcell_id_PerRL_List.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v4b0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v4b0ext_IEs ie)
		{
			return "PhysicalChannelReconfiguration_v4b0ext_IEs";
		}
	}
}
