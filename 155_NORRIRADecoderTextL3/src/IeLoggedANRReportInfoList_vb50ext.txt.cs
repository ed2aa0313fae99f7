using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedANRReportInfoList_vb50ext
	{
		/// <summary>
		/// Outputs the fields and values of IeLoggedANRReportInfoList_vb50ext to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfoList_vb50ext ie, FormatData formatData, TextDecoderContext context)
		{
			string val = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("LoggedANRReportInfoList-vb50ext", string.Empty);
				foreach (var _fif_e in ie._sequence_1)
				{
					formatData.BeginArrayItem(val);
					_fif_e.FormatIE(formatData:formatData, context:context);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfoList_vb50ext ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfoList_vb50ext ie)
		{
			return "LoggedANRReportInfoList_vb50ext";
		}
	}
}
