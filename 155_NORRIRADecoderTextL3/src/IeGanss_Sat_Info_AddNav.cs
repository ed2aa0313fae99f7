using System;
using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGanss_Sat_Info_AddNav
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_AddNav ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//INTEGER (0..63)
			formatData.AddField("satId",ie.satId);


			//BIT_STRING (SIZE (4))
            StringBuilder svHealthSb = new StringBuilder();
            if (ie._BitStringArray_svHealth != null)
            {
                foreach (var bit in ie._BitStringArray_svHealth)
                {
                    svHealthSb.Append(String.Format(@"{0}", bit));
                }
            }
            string svHealthBits = svHealthSb.ToString();
            {
                string value = string.Empty;

                if (ie._BitStringArray_svHealth != null)
                {
                    formatData.BeginArray("svHealth", svHealthBits);
                    foreach (var bit in ie._BitStringArray_svHealth)
                    {
                        value = String.Format(@"{0}", bit);
                        formatData.BeginArrayItem(value);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }


				//BIT_STRING (SIZE (10))
                StringBuilder iodSb = new StringBuilder();
                if (ie._BitStringArray_iod != null)
                {
                    foreach (var bit in ie._BitStringArray_iod)
                    {
                        iodSb.Append(String.Format(@"{0}", bit));
                    }
                }
                string iodBits = iodSb.ToString();
                {
				string iodValue = string.Empty;

                if (ie._BitStringArray_iod != null)
                {
                    formatData.BeginArray("iod", iodBits);
                    foreach (var bit in ie._BitStringArray_iod)
                    {
                        iodValue = String.Format(@"{0}", bit);
                        formatData.BeginArrayItem(iodValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }


                    //GANSS_AddClockModels
				formatData.BeginIE("ganssClockModel",IeUE_Positioning_GANSS_AddClockModels.GetValueText(ie.ganssClockModel));
				IeUE_Positioning_GANSS_AddClockModels.FormatIE(ie.ganssClockModel, formatData, context);
				formatData.EndIE();


                    //GANSS_AddOrbitModels
				formatData.BeginIE("ganssOrbitModel",IeUE_Positioning_GANSS_AddOrbitModels.GetValueText(ie.ganssOrbitModel));
				IeUE_Positioning_GANSS_AddOrbitModels.FormatIE(ie.ganssOrbitModel, formatData, context);
				formatData.EndIE();
			}
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_AddNav ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_AddNav ie)
		{
			return "Ganss_Sat_Info_AddNav";
		}
	} // class
} // namespace
