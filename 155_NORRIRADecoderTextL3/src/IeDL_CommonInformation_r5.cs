using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeDL_CommonInformation_r5
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r5 ie, FormatData formatData, TextDecoderContext context )
        {
            if ( ie.Optionaldl_DPCH_InfoCommon != null )
            {
                formatData.BeginIE( "dl-DPCH-InfoCommon", IeDL_DPCH_InfoCommon_r4.GetValueText( ie.Optionaldl_DPCH_InfoCommon ) );
                IeDL_DPCH_InfoCommon_r4.FormatIE( ie.Optionaldl_DPCH_InfoCommon, formatData, context );
                formatData.EndIE();
            }
            String modeSpecificInfoSummaryText = String.Empty;
            if ( ie._choice_2 == 0 )
            {
                modeSpecificInfoSummaryText = "fdd";
            }
            else if ( ie._choice_2 == 1 )
            {
                modeSpecificInfoSummaryText = "tdd";
            }
            else
            {
                modeSpecificInfoSummaryText = "ERROR Unknown choice";
            }
            formatData.AddField( "modeSpecificInfo", modeSpecificInfoSummaryText );
            if ( ie.Optionalfdd != null )
            {
                if ( ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue != null )
                {
                    formatData.BeginIE( "defaultDPCH-OffsetValue", IeDefaultDPCH_OffsetValueFDD.GetValueText( ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue ) );
                    IeDefaultDPCH_OffsetValueFDD.FormatIE( ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue, formatData, context );
                    formatData.EndIE();
                }
                if ( ie.Optionalfdd.Optionaldpch_CompressedModeInfo != null )
                {
                    formatData.BeginIE( "dpch-CompressedModeInfo", IeDPCH_CompressedModeInfo.GetValueText( ie.Optionalfdd.Optionaldpch_CompressedModeInfo ) );
                    IeDPCH_CompressedModeInfo.FormatIE( ie.Optionalfdd.Optionaldpch_CompressedModeInfo, formatData, context );
                    formatData.EndIE();
                }
                if ( ie.Optionalfdd.Optionaltx_DiversityMode != null )
                {
                    String txt = String.Empty;
                    txt = String.Format( "{0}", Tables.TX_DiversityModeTable.Lookup( ie.Optionalfdd.Optionaltx_DiversityMode.Value ) );
                    formatData.AddField( "tx-DiversityMode", txt );
                }
                if ( ie.Optionalfdd.Optionaldummy != null )
                {
                    formatData.BeginIE( "dummy", IeSSDT_Information_r4.GetValueText( ie.Optionalfdd.Optionaldummy ) );
                    IeSSDT_Information_r4.FormatIE( ie.Optionalfdd.Optionaldummy, formatData, context );
                    formatData.EndIE();
                }
            }
            if ( ie.Optionaltdd != null )
            {
                String tddOptionSummaryText = String.Empty;
                if ( ie.Optionaltdd._choice_4 == 0 )
                {
                    tddOptionSummaryText = "tdd384";
                }
                else if ( ie.Optionaltdd._choice_4 == 1 )
                {
                    tddOptionSummaryText = "tdd128";
                }
                else
                {
                    tddOptionSummaryText = "ERROR Unknown choice";
                }
                formatData.AddField( "tddOption", tddOptionSummaryText );
                if ( ie.Optionaltdd.Optionaltstd_Indicator != null )
                {
                    String txt = String.Empty;
                    if ( ie.Optionaltdd.Optionaltstd_Indicator == 0 )
                    {
                        txt = "False";
                    }
                    else
                    {
                        txt = "True";
                    }
                    formatData.AddField( "tstd-Indicator", txt );
                }
                if ( ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue != null )
                {
                    formatData.BeginIE( "defaultDPCH-OffsetValue", IeDefaultDPCH_OffsetValueTDD.GetValueText( ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue ) );
                    IeDefaultDPCH_OffsetValueTDD.FormatIE( ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue, formatData, context );
                    formatData.EndIE();
                }
            }

            if ( ie.Optionalmac_hsResetIndicator != null )
            {
                formatData.BeginIE( "mac-hsResetIndicator: true", IeDummyIE.GetValueText( ie.Optionalmac_hsResetIndicator ) );
                IeDummyIE.FormatIE( ie.Optionalmac_hsResetIndicator, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r5 ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r5 ie )
        {
            return "DL_CommonInformation_r5";
        }
    }
}
