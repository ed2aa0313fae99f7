using System;
using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAuxInfoGANSS_ID3_element
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID3_element ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//INTEGER (0..63)
			formatData.AddField("svID",ie.svID);


			//BIT_STRING (SIZE (1..16))
            StringBuilder signalsAvailableSb = new StringBuilder();
            if (ie._BitStringArray_signalsAvailable != null)
            {
                foreach (var bit in ie._BitStringArray_signalsAvailable)
                {
                    signalsAvailableSb.Append(String.Format(@"{0}", bit));
                }
            }
            string signalsAvailableBits = signalsAvailableSb.ToString();
            {
                string value = string.Empty;

                if (ie._BitStringArray_signalsAvailable != null)
                {
                    formatData.BeginArray("signalsAvailable", signalsAvailableBits);
                    foreach (var bit in ie._BitStringArray_signalsAvailable)
                    {
                        value = String.Format(@"{0}", bit);
                        formatData.BeginArrayItem(value);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }


				//INTEGER (0..31)
				formatData.AddField("channelNumber",ie.channelNumber);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID3_element ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID3_element ie)
		{
			return "AuxInfoGANSS_ID3_element";
		}
	} // class
} // namespace
