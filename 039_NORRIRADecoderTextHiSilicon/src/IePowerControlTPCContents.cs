using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePowerControlTPCContents
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlTPCContents ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("UeTxFrame", ie.UeTxFrame);
			formatData.AddField("CellTxFrame", ie.CellTxFrame);
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlTPCContents ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePowerControlTPCContents ie)
		{
			return "Power Control TPC Contents";
		}
	}
}
