using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSI_ProcessToReleaseList_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_ProcessToReleaseList_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			string memberValue = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray(DataModel.ArrayNames._sequence_1, string.Empty);

				for (int loopCounter1=0; loopCounter1<ie._sequence_1.Count; loopCounter1++)
				{
					NORRIRA.Decoder.Messages.L3Eps.IeCSI_ProcessId_r11 _sequence_1 = ie._sequence_1[loopCounter1];

					
					memberValue = string.Format("{0}", _sequence_1.CSI_ProcessId_r11);
					formatData.BeginArrayItem(memberValue);
					formatData.EndArrayItem();

				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_ProcessToReleaseList_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_ProcessToReleaseList_r11 ie)
		{
			return DataModel.IeNames.CSI_ProcessToReleaseList_r11;
		}
	} //end of class IeCSI_ProcessToReleaseList_r11
} //end of namespace NORRIRA.Decoder.Text.L3Eps
