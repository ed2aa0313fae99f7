using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeServingCellChangeParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeServingCellChangeParameters ie,FormatData formatData,TextDecoderContext context)
		{
			String str00;
			str00 = String.Empty;
			if (ie.servingCellChangeMACreset == 0)
			{
				str00 = "False";
			}
			else
			{
				str00 = "True";
			}
			formatData.AddField("servingCellChangeMACreset", str00);
			string str10;
			str10 = String.Empty;
			str10 = String.Format("{0}", ServingCellChangeMsgTypeTable.Lookup(ie.servingCellChangeMsgType));
			formatData.AddField("servingCellChangeMsgType", str10);
			formatData.BeginIE("servingCellChangeTrId", IeServingCellChangeTrId.GetValueText(ie.servingCellChangeTrId));
			 IeServingCellChangeTrId.FormatIE(ie.servingCellChangeTrId, formatData, context);
			formatData.EndIE();
		}
		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeServingCellChangeParameters ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeServingCellChangeParameters ie)
		{
			return "ServingCellChangeParameters";
		}
	}
}
