using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeInitialUE_Identity
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeInitialUE_Identity ie, FormatData formatData, TextDecoderContext context )
        {
            String initialUE_IdentitySummaryText = String.Empty;
            if ( ie._choice_2 == 0 )
            {
                initialUE_IdentitySummaryText = "imsi";
            }
            else if ( ie._choice_2 == 1 )
            {
                initialUE_IdentitySummaryText = "tmsi-and-LAI";
            }
            else if ( ie._choice_2 == 2 )
            {
                initialUE_IdentitySummaryText = "p-TMSI-and-RAI";
            }
            else if ( ie._choice_2 == 3 )
            {
                initialUE_IdentitySummaryText = "imei";
            }
            else if ( ie._choice_2 == 4 )
            {
                initialUE_IdentitySummaryText = "esn-DS-41";
            }
            else if ( ie._choice_2 == 5 )
            {
                initialUE_IdentitySummaryText = "imsi-DS-41";
            }
            else if ( ie._choice_2 == 6 )
            {
                initialUE_IdentitySummaryText = "imsi-and-ESN-DS-41";
            }
            else if ( ie._choice_2 == 7 )
            {
                initialUE_IdentitySummaryText = "tmsi-DS-41";
            }
            else
            {
                initialUE_IdentitySummaryText = "ERROR Unknown choice";
            }
            formatData.AddField( "InitialUE-Identity", initialUE_IdentitySummaryText );
            if ( ie.Optionalimsi != null )
            {
                formatData.BeginIE( "imsi", IeIMSI_GSM_MAP.GetValueText( ie.Optionalimsi ) );
                IeIMSI_GSM_MAP.FormatIE( ie.Optionalimsi, formatData, context );
                formatData.EndIE();
            }
            if ( ie.Optionaltmsi_and_LAI != null )
            {
                formatData.BeginIE( "tmsi-and-LAI", IeTMSI_and_LAI_GSM_MAP.GetValueText( ie.Optionaltmsi_and_LAI ) );
                IeTMSI_and_LAI_GSM_MAP.FormatIE( ie.Optionaltmsi_and_LAI, formatData, context );
                formatData.EndIE();
            }
            if ( ie.Optionalp_TMSI_and_RAI != null )
            {
                formatData.BeginIE( "p-TMSI-and-RAI", IeP_TMSI_and_RAI_GSM_MAP.GetValueText( ie.Optionalp_TMSI_and_RAI ) );
                IeP_TMSI_and_RAI_GSM_MAP.FormatIE( ie.Optionalp_TMSI_and_RAI, formatData, context );
                formatData.EndIE();
            }
            if ( ie.Optionalimei != null )
            {
                formatData.BeginIE( "imei", IeIMEI.GetValueText( ie.Optionalimei ) );
                IeIMEI.FormatIE( ie.Optionalimei, formatData, context );
                formatData.EndIE();
            }
            if ( ie.Optionalesn_DS_41 != null )
            {
                formatData.BeginIE( "esn-DS-41", IeESN_DS_41.GetValueText( ie.Optionalesn_DS_41 ) );
                IeESN_DS_41.FormatIE( ie.Optionalesn_DS_41, formatData, context );
                formatData.EndIE();
            }
            if ( ie.Optionalimsi_DS_41 != null )
            {
                formatData.BeginIE( "imsi-DS-41", IeIMSI_DS_41.GetValueText( ie.Optionalimsi_DS_41 ) );
                IeIMSI_DS_41.FormatIE( ie.Optionalimsi_DS_41, formatData, context );
                formatData.EndIE();
            }
            if ( ie.Optionalimsi_and_ESN_DS_41 != null )
            {
                formatData.BeginIE( "imsi-and-ESN-DS-41", IeIMSI_and_ESN_DS_41.GetValueText( ie.Optionalimsi_and_ESN_DS_41 ) );
                IeIMSI_and_ESN_DS_41.FormatIE( ie.Optionalimsi_and_ESN_DS_41, formatData, context );
                formatData.EndIE();
            }
            if ( ie.Optionaltmsi_DS_41 != null )
            {
                formatData.BeginIE( "tmsi-DS-41", IeTMSI_DS_41.GetValueText( ie.Optionaltmsi_DS_41 ) );
                IeTMSI_DS_41.FormatIE( ie.Optionaltmsi_DS_41, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeInitialUE_Identity ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeInitialUE_Identity ie )
        {
            return "InitialUE_Identity";
        }
    }
}
