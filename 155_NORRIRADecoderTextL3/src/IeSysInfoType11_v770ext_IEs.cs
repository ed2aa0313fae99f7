using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeSysInfoType11_v770ext_IEs
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v770ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
            if ( ie.OptionalmbsfnFrequencyList != null )
            {
                formatData.BeginIE( "mbsfnFrequencyList", IeMBSFNFrequencyList.GetValueText( ie.OptionalmbsfnFrequencyList ) );
                IeMBSFNFrequencyList.FormatIE( ie.OptionalmbsfnFrequencyList, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v770ext_IEs ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v770ext_IEs ie )
        {
            return "SysInfoType11_v770ext_IEs";
        }
    }
}
