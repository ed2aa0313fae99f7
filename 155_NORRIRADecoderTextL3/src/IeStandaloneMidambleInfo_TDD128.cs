using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeStandaloneMidambleInfo_TDD128
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeStandaloneMidambleInfo_TDD128 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("midambleConfiguration", ie.midambleConfiguration);
			formatData.AddField("midambleShift", ie.midambleShift);
			// bit string
			System.Text.StringBuilder bitString_timeSlotInformation = new System.Text.StringBuilder();
			if (ie._BitStringArray_timeSlotInformation != null)
			{
				foreach(byte val in ie._BitStringArray_timeSlotInformation)
				{
					bitString_timeSlotInformation.Append(String.Format("{0}", val));
				}
			}
			string fdata_timeSlotInformation=bitString_timeSlotInformation.ToString();

			string fdata=string.Empty;
			if (ie._BitStringArray_timeSlotInformation != null)
			{
				formatData.BeginArray("timeSlotInformation", fdata_timeSlotInformation);
				foreach(byte val in ie._BitStringArray_timeSlotInformation)
				{
					fdata=String.Format("{0}", val);
					formatData.BeginArrayItem(fdata);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.activationTime));
			
			IeActivationTime.FormatIE (ie.activationTime, formatData, context);
			
			formatData.EndIE();
			formatData.AddField("subframeNum", ie.subframeNum);
			fdata=string.Empty;
			if(ie.repetitionPeriod==0)
			{
				fdata="v1";
			}
			else if(ie.repetitionPeriod==1)
			{
				fdata="v2";
			}
			else if(ie.repetitionPeriod==2)
			{
				fdata="v4";
			}
			else if(ie.repetitionPeriod==3)
			{
				fdata="v8";
			}
			else if(ie.repetitionPeriod==4)
			{
				fdata="v16";
			}
			else if(ie.repetitionPeriod==5)
			{
				fdata="v32";
			}
			else if(ie.repetitionPeriod==6)
			{
				fdata="v64";
			}
			else if(ie.repetitionPeriod==7)
			{
				fdata="spare";
			}
			else 
			{
				fdata="ERROR Unknown enum";
			}
			formatData.AddField("repetitionPeriod", fdata);

			// optional
			
			if(ie.OptionalreferenceBeta != null)
			{
				formatData.AddField("referenceBeta", ie.OptionalreferenceBeta);
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeStandaloneMidambleInfo_TDD128 ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeStandaloneMidambleInfo_TDD128 ie)
		{
			return "StandaloneMidambleInfo_TDD128";
		}
		
#endregion Methods - Public
	}
}
