using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Norvelio.Tables;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsupaEucchInfoItem
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeHsupaEucchInfoItem ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("子帧号", ie.SubSfn);
            formatData.AddField("TB大小索引", ie.TbSize);
            formatData.AddField("调制方式", string.Format("{0},{1}", ie.ModulationType, ModulationTypeTable.Lookup(ie.ModulationType)));
            formatData.AddField("RSN", ie.Rsn);
            formatData.AddField("HARQ进程标识", ie.HarqId);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeHsupaEucchInfoItem ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeHsupaEucchInfoItem ie)
		{
			return "HS-DSCH信道配置内容";
		}
	}
}
