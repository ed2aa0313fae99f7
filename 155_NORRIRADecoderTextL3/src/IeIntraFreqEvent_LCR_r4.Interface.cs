// |EVENTSTREAM-HEADER|70b74e8fe513e7bb18ead59799f13a23d6fed6e44c7eb71dbf57c71ee9780296|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeIntraFreqEvent_LCR_r4
	{
		/// <summary>Formats an IeIntraFreqEvent_LCR_r4 and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			string entryText = string.Empty;
			// Determine value:
			entryText = string.Empty;
			if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1a)
				entryText = "e1a";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1b)
				entryText = "e1b";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1c)
				entryText = "e1c";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1d)
				entryText = "e1d";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1e)
				entryText = "e1e";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1f)
				entryText = "e1f";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1g)
				entryText = "e1g";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1h)
				entryText = "e1h";
			else if(ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4.PresentNumber.E1i)
				entryText = "e1i";
			else
				entryText = "ERROR Unknown choice";
				
			formatData.AddField("IntraFreqEvent-LCR-r4", entryText);

			if(ie.Optionale1a != null)
			{
				formatData.BeginIE("e1a", IeEvent1a_LCR_r4.GetValueText(ie.Optionale1a));
				IeEvent1a_LCR_r4.FormatIE(ie.Optionale1a, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionale1b != null)
			{
				formatData.BeginIE("e1b", IeEvent1b_LCR_r4.GetValueText(ie.Optionale1b));
				IeEvent1b_LCR_r4.FormatIE(ie.Optionale1b, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionale1c != null)
			{
				formatData.BeginIE("e1c", IeEvent1c.GetValueText(ie.Optionale1c));
				IeEvent1c.FormatIE(ie.Optionale1c, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionale1e != null)
			{
				formatData.BeginIE("e1e", IeEvent1e.GetValueText(ie.Optionale1e));
				IeEvent1e.FormatIE(ie.Optionale1e, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionale1f != null)
			{
				formatData.BeginIE("e1f", IeEvent1f.GetValueText(ie.Optionale1f));
				IeEvent1f.FormatIE(ie.Optionale1f, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionale1h != null)
			{
				formatData.BeginIE("e1h", IeThresholdUsedFrequency.GetValueText(ie.Optionale1h));
				IeThresholdUsedFrequency.FormatIE(ie.Optionale1h, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionale1i != null)
			{
				formatData.BeginIE("e1i", IeThresholdUsedFrequency.GetValueText(ie.Optionale1i));
				IeThresholdUsedFrequency.FormatIE(ie.Optionale1i, formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>Determine the IntraFreqEvent_LCR_r4 ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4 ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the IntraFreqEvent_LCR_r4 DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_LCR_r4 ie)
		{
			string name = "IntraFreqEvent_LCR_r4";
			return name;
		}
	}
}
