using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Extension methods for IeTCAI_GetTimeStampType
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTCAI_GetTimeStampType
	{
		/// <summary>
		/// Formats the specified ie
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetTimeStampType ie, FormatData formatData, TextDecoderContext context)
		{
			string resultValue = string.Empty;
			resultValue = string.Format("{0}", ie.Result);
			formatData.AddField("Result", resultValue, new object[0]);
			formatData.AddField("Current", string.Format("{0} = {1}", ie.current, TvpTimeTypeTypeTable.Lookup(ie.current)), new object[0]);
			
			if (ie.available != 0)
			{
				formatData.BeginBitmaskTable(ie.available, "Available", string.Empty);
				for (int i = (7); i >= 0; i--)
				{
					formatData.AddComment(bitTvpTimeTypeTypeBitMaskTable.Lookup(i, ie.available));
				}
			}
			else
			{
				formatData.BeginBitmaskTable(ie.available, "Available", bitTvpTimeTypeTypeBitMaskTable.Lookup(0, ie.available));
			}
	
			formatData.EndBitmaskTable();
		}
	
		/// <summary>
		/// Gets the value text
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetTimeStampType ie)
		{
			return string.Empty;
		}
	
		/// <summary>
		/// Gets the name
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetTimeStampType ie)
		{
			return "TCAI - GetTimeStampType";
		}
	}
}
