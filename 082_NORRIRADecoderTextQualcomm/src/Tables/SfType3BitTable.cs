using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SfType3BitTable
	{
		private static Dictionary<Messages.Qualcomm.SfType3Bit, string> table;
		public static string Lookup(Messages.Qualcomm.SfType3Bit key)
		{
			string value = string.Empty;
			if (! table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(Messages.Qualcomm.SfType3Bit), key))
				{
					value = Enum.GetName(typeof(Messages.Qualcomm.SfType3Bit), key);
				}
				else
				{
					value = "STRING_UNKNOWN_AS";
				}
			}

			return value;
		}
		static SfType3BitTable()
		{
			table = new Dictionary<Messages.Qualcomm.SfType3Bit, string> {{Messages.Qualcomm.SfType3Bit.SFx1, "STRING_SF_TYPE_3BIT_SFX1"}, {Messages.Qualcomm.SfType3Bit.SFx2, "STRING_SF_TYPE_3BIT_SFX2"}, {Messages.Qualcomm.SfType3Bit.SFx4, "STRING_SF_TYPE_3BIT_SFX4"}, {Messages.Qualcomm.SfType3Bit.SFx8, "STRING_SF_TYPE_3BIT_SFX8"}, {Messages.Qualcomm.SfType3Bit.SFx16, "STRING_SF_TYPE_3BIT_SFX16"}, {Messages.Qualcomm.SfType3Bit.SFx32, "STRING_SF_TYPE_3BIT_SFX32"}};
		}
	}
}
