using System;
using System.CodeDom.Compiler;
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
    /// 3GPP TS 25.331 V3.12.0 (2001-03)
    /// Word coded IE, Constant length
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeSchedulingInformationSIBSb
    {
        //10.3.7.35a	SchedulingInformationSIBSb
        public static void FormatIE( this L3.IeSchedulingInformationSIBSb ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE( "sibSb-Type", IeSIBSb_TypeAndTag.GetValueText( ie.sibSb_Type ) );
            IeSIBSb_TypeAndTag.FormatIE( ie.sibSb_Type, formatData, context );
            formatData.EndIE();

            formatData.BeginIE( "scheduling", IeSchedulingInformation.GetValueText( ie.scheduling ) );
            IeSchedulingInformation.FormatIE( ie.scheduling, formatData, context );
            formatData.EndIE();
        }

        public static string GetValueText( this L3.IeSchedulingInformationSIBSb ie )
        {
            return string.Empty;
        }

        public static string GetName( this L3.IeSchedulingInformationSIBSb ie )
        {
            return "SchedulingInformationSIBSb";
        }
    }
}
