using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_ChannelRequirement_r4
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirement_r4 ie, FormatData formatData, TextDecoderContext context )
        {
            
            
    string choice = string.Empty;
            if ( (ie._choice_2 == 0) ) choice = "ul-DPCH-Info";
            else if ( (ie._choice_2 == 1) ) choice = "dummy";
            else choice = "ERROR Unknown choice";
    formatData.AddField("UL-ChannelRequirement-r4", choice );
            if ( ie.Optionalul_DPCH_Info != null )
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r4.GetValueText(ie.Optionalul_DPCH_Info) );
                IeUL_DPCH_Info_r4.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
            formatData.EndIE();
            }
            if ( ie.Optionaldummy != null )
            {
                formatData.BeginIE("dummy", IeCPCH_SetInfo.GetValueText(ie.Optionaldummy) );
                IeCPCH_SetInfo.FormatIE(ie.Optionaldummy, formatData, context);
            formatData.EndIE();
            }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirement_r4 ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirement_r4 ie )
        {
            string ieName = "UL_ChannelRequirement_r4";

            return ieName;
        }
    }
}
