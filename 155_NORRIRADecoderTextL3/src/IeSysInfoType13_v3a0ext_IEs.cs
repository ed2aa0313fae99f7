using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeSysInfoType13_v3a0ext_IEs
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v3a0ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE( "ue-IdleTimersAndConstants-v3a0ext", IeUE_IdleTimersAndConstants_v3a0ext.GetValueText( ie.ue_IdleTimersAndConstants_v3a0ext ) );
            IeUE_IdleTimersAndConstants_v3a0ext.FormatIE( ie.ue_IdleTimersAndConstants_v3a0ext, formatData, context );
            formatData.EndIE();
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v3a0ext_IEs ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v3a0ext_IEs ie )
        {
            return "SysInfoType13_v3a0ext_IEs";
        }
    }
}
