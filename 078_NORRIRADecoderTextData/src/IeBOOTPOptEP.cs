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
	public static class IeBOOTPOptEP
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptEP ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			var strExtPath = new StringBuilder();
			if (ie.ExtPath != null)
			{
				foreach (byte b in ie.ExtPath)
				{
					strExtPath.Append(String.Format("{0:X2} ", b));
				}
				var strExtPathValue = strExtPath.ToString();
				formatData.BeginArray("ExtPath", strExtPathValue);
				formatData.EndArray();
			} // End of: if ExtPath is not null

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptEP ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptEP ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
