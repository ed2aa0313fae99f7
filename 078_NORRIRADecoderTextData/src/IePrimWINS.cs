#pragma warning disable 162, 219, 414

using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePrimWINS
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePrimWINS ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePrimWINS ie)
		{
			string strValue = string.Empty;
			strValue = string.Format("{0}.{1}.{2}.{3}", ie.PrimWINSB1, ie.PrimWINSB2, ie.PrimWINSB3, ie.PrimWINSB4);
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IePrimWINS ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
