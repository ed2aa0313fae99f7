using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using SM = NORRIRA.Decoder.Messages.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using L3 = NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// 3GPP TS 25.331 V10.3.0 (2011-06)
	/// Choice IE, Variable length
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeDummy_InterFreqRACHReportingInfo
	{
		//10.3.6.66	RACHReportingInfo-InterFreq
		public static void FormatIE( this L3.IeDummy_InterFreqRACHReportingInfo ie, FormatData formatData, TextDecoderContext context )
		{
			string Name = string.Empty;

			string Value = string.Empty;


			/* Choices */
			if( ie._choice_2 == L3.IeDummy_InterFreqRACHReportingInfo._Choice_1.CHOICE_fdd )
			{
				Name = "fdd";
			}
			else if( ie._choice_2 == L3.IeDummy_InterFreqRACHReportingInfo._Choice_1.CHOICE_tdd )
			{
				Name = "tdd";
			}
			else if( ie._choice_2 == L3.IeDummy_InterFreqRACHReportingInfo._Choice_1.CHOICE_interFreqRACHReportingThreshold )
			{
				Name = "interFreqRACHReportingThreshold";
			}
			else if( ie._choice_2 == L3.IeDummy_InterFreqRACHReportingInfo._Choice_1.CHOICE_maxReportedCellsOnRACHinterFreq )
			{
				Name = "maxReportedCellsOnRACHinterFreq";
			}
			else { Name = "ERROR Unknown choice"; }

			formatData.AddField( "modeSpecificInfo", Name );

	/* TYPE_RIC_14RPT_Choice -> INTEGER */
			if( ie.OptionalfddinterFreqRepQuantityRACH_FDD != null )
			{
				Value = string.Empty;
				Value = string.Format( "{0}",  InterFreqRepQuantityRACH_FDDTable.Lookup( ie.OptionalfddinterFreqRepQuantityRACH_FDD.Value ) );
				formatData.AddField( "interFreqRepQuantityRACH-FDD", Value );
			}

			if( ie.OptionaltddinterFreqRepQuantityRACH_TDDList != null )
			{
				formatData.BeginIE( "interFreqRepQuantityRACH-TDDList", IeInterFreqRepQuantityRACH_TDDList.GetValueText( ie.OptionaltddinterFreqRepQuantityRACH_TDDList ) );
				IeInterFreqRepQuantityRACH_TDDList.FormatIE( ie.OptionaltddinterFreqRepQuantityRACH_TDDList, formatData, context );
				formatData.EndIE();
            }

            if( ie.OptionalinterFreqRACHReportingThreshold != null )
            {
                formatData.BeginIE("interFreqRACHReportingThreshold", IeThreshold.GetValueText(ie.OptionalinterFreqRACHReportingThreshold));
                IeThreshold.FormatIE( ie.OptionalinterFreqRACHReportingThreshold, formatData, context );
                formatData.EndIE();
            }

            if( ie.OptionalmaxReportedCellsOnRACHinterFreq != null )
            {
                formatData.BeginIE("maxReportedCellsOnRACHinterFreq", IeMaxReportedCellsOnRACHinterFreq.GetValueText(ie.OptionalmaxReportedCellsOnRACHinterFreq));
                IeMaxReportedCellsOnRACHinterFreq.FormatIE( ie.OptionalmaxReportedCellsOnRACHinterFreq, formatData, context );
                formatData.EndIE();
            }
        }

        public static string GetValueText( this L3.IeDummy_InterFreqRACHReportingInfo ie )
        {
            return string.Empty;
        }

        public static string GetName( this L3.IeDummy_InterFreqRACHReportingInfo ie )
        {
            return "Dummy_InterFreqRACHReportingInfo";
        }
    }
}
