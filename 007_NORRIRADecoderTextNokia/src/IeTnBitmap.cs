using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Nokia;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Nokia.Tables;

namespace NORRIRA.Decoder.Text.Nokia
{ 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTnBitmap
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeTnBitmap ie, FormatData formatData, TextDecoderContext context)
		{
			byte value = default(byte);
			string arrayindex = string.Empty;
			if (ie.timeslotInUseArray != null)
			{
				formatData.BeginArray("timeslotInUse", string.Empty);
				foreach (var ieTimeslotInUseArrayItem in ie.timeslotInUseArray)
				{
					value = ieTimeslotInUseArrayItem;
					arrayindex = string.Format("{0} ({1})", value, TimeslotInUseTable.Lookup(value));
					formatData.BeginArrayItem(arrayindex);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeTnBitmap ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeTnBitmap ie)
		{
			return "TnBitmap";
		}
	}
}
