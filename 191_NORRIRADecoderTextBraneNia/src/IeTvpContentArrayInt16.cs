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
	/// Provides text decoding services for <c>IeTvpContentArrayInt16</c>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpContentArrayInt16
	{
		/// <summary>
		/// 	Creates formatted text representation for an instance of <see cref = "NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArrayInt16"/>
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArrayInt16 ie, FormatData formatData, TextDecoderContext context)
		{
			Int16 _port;
			string txt = string.Empty;
			if (null != ie.Data)
			{
				formatData.BeginArray("Data", string.Empty);
				foreach (Int16 item in ie.Data)
				{
					_port = item;
					txt = string.Format("Port = {0}", _port);
					formatData.BeginArrayItem(txt);
					formatData.EndArrayItem();
				}
				
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArrayInt16 ie){
			
			return String.Empty;
			
		}
				
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArrayInt16 ie){
			
			return "IeTvpContentArrayInt16";
		}
	}
}
