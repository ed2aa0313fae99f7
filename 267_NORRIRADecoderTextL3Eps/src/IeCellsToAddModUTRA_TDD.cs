using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeCellsToAddModUTRA_TDD
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModUTRA_TDD ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Cell Index", ie.cellIndex);
			formatData.BeginIE("Physical Cell Identity", NORRIRA.Decoder.Text.L3Eps.IePhysCellIdUTRA_TDD.GetValueText(ie.physCellId));
			IePhysCellIdUTRA_TDD.FormatIE(ie.physCellId, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModUTRA_TDD ie)
		{
			string valueText = string.Empty;
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModUTRA_TDD ie)
		{
			return "IeCellsToAddModUTRA-TDD";
		}
	}
}
