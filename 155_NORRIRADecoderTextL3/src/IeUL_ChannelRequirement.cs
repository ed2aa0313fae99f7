using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeUL_ChannelRequirement
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirement ie, FormatData formatData, TextDecoderContext context )
        {
            String uL_ChannelRequirementSummaryText = String.Empty;
            if ( ie._choice_2 == 0 )
            {
                uL_ChannelRequirementSummaryText = "ul-DPCH-Info";
            }
            else if ( ie._choice_2 == 1 )
            {
                uL_ChannelRequirementSummaryText = "dummy";
            }
            else
            {
                uL_ChannelRequirementSummaryText = "ERROR Unknown choice";
            }
            formatData.AddField( "UL-ChannelRequirement", uL_ChannelRequirementSummaryText );
            if ( ie.Optionalul_DPCH_Info != null )
            {
                formatData.BeginIE( "ul-DPCH-Info", IeUL_DPCH_Info.GetValueText( ie.Optionalul_DPCH_Info ) );
                IeUL_DPCH_Info.FormatIE( ie.Optionalul_DPCH_Info, formatData, context );
                formatData.EndIE();
            }
            if ( ie.Optionaldummy != null )
            {
                formatData.BeginIE( "dummy", IeCPCH_SetInfo.GetValueText( ie.Optionaldummy ) );
                IeCPCH_SetInfo.FormatIE( ie.Optionaldummy, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirement ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirement ie )
        {
            return "UL_ChannelRequirement";
        }
    }
}
