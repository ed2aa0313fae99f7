using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TotalRLC_AM_BufferSize_vb50extTable
	{
		public static string Lookup(TotalRLC_AM_BufferSize_vb50ext key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(TotalRLC_AM_BufferSize_vb50ext), key))
				{
					tempStr = System.Enum.GetName(typeof(TotalRLC_AM_BufferSize_vb50ext), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<TotalRLC_AM_BufferSize_vb50ext, string> table = new Dictionary<TotalRLC_AM_BufferSize_vb50ext, string>()
		{
			{ (TotalRLC_AM_BufferSize_vb50ext)0, "kb3400" },
			{ (TotalRLC_AM_BufferSize_vb50ext)1, "kb3500" },
			{ (TotalRLC_AM_BufferSize_vb50ext)2, "kb4400" },
			{ (TotalRLC_AM_BufferSize_vb50ext)3, "kb4500" },
			{ (TotalRLC_AM_BufferSize_vb50ext)4, "kb5000" },
			{ (TotalRLC_AM_BufferSize_vb50ext)5, "spare3" },
			{ (TotalRLC_AM_BufferSize_vb50ext)6, "spare2" },
			{ (TotalRLC_AM_BufferSize_vb50ext)7, "spare1" },
		};
	}
}
