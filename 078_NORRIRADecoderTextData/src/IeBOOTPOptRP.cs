#pragma warning disable 162, 219, 414

using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBOOTPOptRP
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRP ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			var strRootPath = new StringBuilder();
			if (ie.RootPath != null)
			{
				foreach (byte b in ie.RootPath)
				{
					strRootPath.Append(String.Format("{0}", (char)b));
				}
				var strRootPathValue = strRootPath.ToString();
				formatData.BeginArray("RootPath", strRootPathValue);
				formatData.EndArray();
			} // End of: if RootPath is not null

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRP ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRP ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
