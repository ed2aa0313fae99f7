using System;
using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCompressedModeMeasCapability
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
            { //fdd-Measurements
            	string valueStr = string.Empty;
            	if ( ie.fdd_Measurements == 0 )
            	{
            	    valueStr = "False";
            	}
            	else
            	{
            	    valueStr = "True";
            	}
                formatData.AddField("fdd-Measurements", valueStr);
            }
            { ///tdd-Measurements
                System.Nullable<byte> value = ie.Optionaltdd_Measurements;
                if (value != null)
                {
                    string valueStr = string.Empty;
                    if ( ie.Optionaltdd_Measurements == 0 )
                    {
                        valueStr = "False";
                    }
                    else
                    {
                        valueStr = "True";
                    }
                    formatData.AddField("tdd-Measurements", valueStr);
                }
            }
			#region Optional CompressedModeMeasCapability.gsm_Measurements
			bool bOptional_gsm_Measurements = ie.Optionalgsm_Measurements != null;
			if ( bOptional_gsm_Measurements )
			{
				formatData.BeginIE("gsm-Measurements", IeGSM_Measurements.GetValueText(ie.Optionalgsm_Measurements));
				IeGSM_Measurements.FormatIE(ie.Optionalgsm_Measurements, formatData, context);
				formatData.EndIE();
			}
			#endregion
            { ///multiCarrierMeasurements
                System.Nullable<byte> value = ie.OptionalmultiCarrierMeasurements;
                if (value != null)
                {
                    string valueStr = string.Empty;
                    if ( ie.OptionalmultiCarrierMeasurements == 0 )
                    {
                        valueStr = "False";
                    }
                    else
                    {
                        valueStr = "True";
                    }
                    formatData.AddField("multiCarrierMeasurements", valueStr);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability ie)
        {
            return "CompressedModeMeasCapability";
        }
	}
}
