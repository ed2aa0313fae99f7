using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeSysInfoType12_v6b0ext_IEs
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v6b0ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
            if ( ie.OptionalinterFreqRACHReportingInfo != null )
            {
                formatData.BeginIE( "interFreqRACHReportingInfo", IeInterFreqRACHReportingInfo.GetValueText( ie.OptionalinterFreqRACHReportingInfo ) );
                IeInterFreqRACHReportingInfo.FormatIE( ie.OptionalinterFreqRACHReportingInfo, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v6b0ext_IEs ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v6b0ext_IEs ie )
        {
            return "SysInfoType12_v6b0ext_IEs";
        }
    }
}
