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
	/// Provides text decoding services for <c>IeConsumeAllBits</c>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeConsumeAllBits
	{
		/// <summary>
		/// 	Creates formatted text representation for an instance of <see cref = "NORRIRA.Decoder.Messages.BraneNia.IeConsumeAllBits"/>
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeConsumeAllBits ie, FormatData formatData, TextDecoderContext context)
		{
			string txt = string.Empty;
			if (null != ie.tmp)
			{
				formatData.BeginArray("A", string.Empty);
				foreach (byte item in ie.tmp)
				{
					txt = string.Format("Port = {0}", item);
					formatData.BeginArrayItem(txt);
					formatData.EndArrayItem();
				}
				
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeConsumeAllBits ie){
			
			return String.Empty;
			
		}
				
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeConsumeAllBits ie){
			
			return "IeConsumeAllBits";
		}
	}
}
