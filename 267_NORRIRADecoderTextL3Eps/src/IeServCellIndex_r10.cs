using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
		/// <summary>
		/// ASN.1 Definition:
		/// ServCellIndex-r10::=               INTEGER (0..7)
		/// </summary>
		/// <remarks>
		/// IE Name:  ServCellIndex-r10
		/// 
		/// IE Tag Description:
		/// </remarks>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeServCellIndex_r10
		{
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeServCellIndex_r10 ie, FormatData formatData, TextDecoderContext context)
			{
			}
			
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeServCellIndex_r10 ie)
			{
				string name = string.Empty;
				name = String.Format("{0}", ie.ServCellIndex_r10);
				return name;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeServCellIndex_r10 ie)
			{
				return "ServCellIndex-r10";
			}
		}
}
