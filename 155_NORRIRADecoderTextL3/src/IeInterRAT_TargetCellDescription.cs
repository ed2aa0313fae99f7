using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeInterRAT_TargetCellDescription
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeInterRAT_TargetCellDescription ie, FormatData formatData, TextDecoderContext context )
        {
            String technologySpecificInfoSummaryText = String.Empty;
            if ( ie._choice_2 == 0 )
            {
                technologySpecificInfoSummaryText = "gsm";
            }
            else if ( ie._choice_2 == 1 )
            {
                technologySpecificInfoSummaryText = "is-2000";
            }
            else if ( ie._choice_2 == 2 )
            {
                technologySpecificInfoSummaryText = "spare2";
            }
            else if ( ie._choice_2 == 3 )
            {
                technologySpecificInfoSummaryText = "spare1";
            }
            else
            {
                technologySpecificInfoSummaryText = "ERROR Unknown choice";
            }
            formatData.AddField( "technologySpecificInfo", technologySpecificInfoSummaryText );
            if ( ie.Optionalgsm != null )
            {
                formatData.BeginIE( "bsic", IeBSIC.GetValueText( ie.Optionalgsm.bsic ) );
                IeBSIC.FormatIE( ie.Optionalgsm.bsic, formatData, context );
                formatData.EndIE();
                String txt = String.Empty;
                txt = String.Format( "{0}", Tables.Frequency_BandTable.Lookup( ie.Optionalgsm.frequency_band ) );
                formatData.AddField( "frequency-band", txt );
                formatData.BeginIE( "bcch-ARFCN", IeBCCH_ARFCN.GetValueText( ie.Optionalgsm.bcch_ARFCN ) );
                IeBCCH_ARFCN.FormatIE( ie.Optionalgsm.bcch_ARFCN, formatData, context );
                formatData.EndIE();
                if ( ie.Optionalgsm.OptionalncMode != null )
                {
                    formatData.BeginIE( "ncMode", IeNC_Mode.GetValueText( ie.Optionalgsm.OptionalncMode ) );
                    IeNC_Mode.FormatIE( ie.Optionalgsm.OptionalncMode, formatData, context );
                    formatData.EndIE();
                }
            }
        }
       

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeInterRAT_TargetCellDescription ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeInterRAT_TargetCellDescription ie )
        {
            return "InterRAT_TargetCellDescription";
        }
    }
}
