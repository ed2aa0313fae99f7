using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;


namespace NORRIRA.Decoder.Text.BraneNia 
{
	/// <summary>
	/// Provides text decoding services for <c>IeNorriraControlValue</c>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNorriraControlValue
	{
		/// <summary>
		/// 	Creates formatted text representation for an instance of <see cref = "NORRIRA.Decoder.Messages.BraneNia.IeNorriraControlValue"/>
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeNorriraControlValue ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Block Id",string.Format("{0} ({1})", ie.BlockId, BlockIDTypeTable.Lookup(ie.BlockId)));
			string txt=string.Empty;
			if (ie.BlockId == 1)
				txt = string.Format("{0} ({1})", ie.FunctionId, FunctionIDWasTypeTable.Lookup(ie.FunctionId));
			else if (ie.BlockId == 2)
				txt = string.Format("{0} ({1})", ie.FunctionId, FunctionIDGasTypeTable.Lookup(ie.FunctionId));
			else if (ie.BlockId == 3)
				txt = string.Format("{0} ({1})", ie.FunctionId, FunctionIDCasTypeTable.Lookup(ie.FunctionId));
			else
				txt = string.Format("Port = {0}", ie.FunctionId);
			formatData.AddField("Function Id", txt);
			
			formatData.AddField("Set/Get",string.Format("{0} ({1})", ie.SetGet, SetGetTypeTable.Lookup(ie.SetGet)));
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeNorriraControlValue ie){
			
			return String.Empty;
			
		}
				
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeNorriraControlValue ie){
			
			return "IeNorriraControlValue";
		}
	}
}
