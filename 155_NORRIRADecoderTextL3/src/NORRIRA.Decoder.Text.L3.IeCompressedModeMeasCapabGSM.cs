using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCompressedModeMeasCapabGSM
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabGSM ie, FormatData formatData, TextDecoderContext context)
		{
			string radioFrequencyBandGSMString = String.Empty;

                    	radioFrequencyBandGSMString = String.Format("{0}", Tables.RadioFrequencyBandGSMTable.Lookup(ie.radioFrequencyBandGSM));
                	formatData.AddField("radioFrequencyBandGSM", radioFrequencyBandGSMString);

			string dl_MeasurementsGSMString = String.Empty;
            		if(ie.dl_MeasurementsGSM == 0)
			{
				dl_MeasurementsGSMString = String.Format("False");
			}
            		else
			{
				dl_MeasurementsGSMString = String.Format("True");
			}
			formatData.AddField("dl-MeasurementsGSM", dl_MeasurementsGSMString);

			string ul_MeasurementsGSMString = String.Empty;
            		if(ie.ul_MeasurementsGSM == 0)
			{
				ul_MeasurementsGSMString = String.Format("False");
			}
            		else
			{
				ul_MeasurementsGSMString = String.Format("True");
			}
			formatData.AddField("ul-MeasurementsGSM", ul_MeasurementsGSMString);
            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabGSM ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabGSM ie)
		{
			return "CompressedModeMeasCapabGSM";
		}
	}
}
