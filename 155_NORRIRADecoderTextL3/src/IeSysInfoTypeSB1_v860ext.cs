using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeSysInfoTypeSB1_v860ext
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB1_v860ext ie, FormatData formatData, TextDecoderContext context )
        {
            if ( ie.OptionalextSIBTypeInfoSchedulingInfo_List != null )
            {
                formatData.BeginIE( "extSIBTypeInfoSchedulingInfo-List", IeExtSIBTypeInfoSchedulingInfo_List2.GetValueText( ie.OptionalextSIBTypeInfoSchedulingInfo_List ) );
                IeExtSIBTypeInfoSchedulingInfo_List2.FormatIE( ie.OptionalextSIBTypeInfoSchedulingInfo_List, formatData, context );
                formatData.EndIE();
            }
            if ( ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList != null )
            {
                formatData.BeginIE( "extGANSS-SIBTypeInfoSchedulingInfoList", IeExtGANSS_SIBTypeInfoSchedulingInfoList.GetValueText( ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList ) );
                IeExtGANSS_SIBTypeInfoSchedulingInfoList.FormatIE( ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB1_v860ext ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB1_v860ext ie )
        {
            return "SysInfoTypeSB1_v860ext";
        }
    }
}
