using System;
using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGANSSSatelliteInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformation ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//INTEGER (0..63)
			formatData.AddField("ganssSatId",ie.ganssSatId);


			//INTEGER (-1638400..1638399)
			formatData.AddField("dopplerZeroOrder",ie.dopplerZeroOrder);


			//ExtraDoppler  optional
			if (ie.OptionalextraDoppler != null)
			{
				formatData.BeginIE("extraDoppler",IeExtraDoppler.GetValueText(ie.OptionalextraDoppler));
				IeExtraDoppler.FormatIE(ie.OptionalextraDoppler, formatData, context);
				formatData.EndIE();
			}


			//REAL (0..1.99951171875) {cp-e10}
			formatData.AddField("codePhase",ie.codePhase);


			//INTEGER (0..127)
			formatData.AddField("integerCodePhase",ie.integerCodePhase);


			//BIT_STRING (SIZE (1..1024))
            StringBuilder codePhaseSearchWindowSb = new StringBuilder();
            if (ie._BitStringArray_codePhaseSearchWindow != null)
            {
                foreach (var bit in ie._BitStringArray_codePhaseSearchWindow)
                {
                    codePhaseSearchWindowSb.Append(String.Format(@"{0}", bit));
                }
            }
            string codePhaseSearchWindowBits = codePhaseSearchWindowSb.ToString();
            {
                string value = string.Empty;

                if (ie._BitStringArray_codePhaseSearchWindow != null)
                {
                    formatData.BeginArray("codePhaseSearchWindow", codePhaseSearchWindowBits);
                    foreach (var bit in ie._BitStringArray_codePhaseSearchWindow)
                    {
                        value = String.Format(@"{0}", bit);
                        formatData.BeginArrayItem(value);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }


                    //azimuthandElevation  optional
			if (ie.OptionalazimuthandElevation != null)
			{
				formatData.BeginIE("azimuthandElevation",IeAzimuthAndElevation.GetValueText(ie.OptionalazimuthandElevation));
				IeAzimuthAndElevation.FormatIE(ie.OptionalazimuthandElevation, formatData, context);
				formatData.EndIE();
			}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformation ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformation ie)
		{
			return "GANSSSatelliteInformation";
		}
	} // class
} // namespace
