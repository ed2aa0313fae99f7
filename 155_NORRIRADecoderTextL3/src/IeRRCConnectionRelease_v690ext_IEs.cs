using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeRRCConnectionRelease_v690ext_IEs
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_v690ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
            if ( ie.OptionalredirectionInfo_v690ext != null )
            {
                formatData.BeginIE( "redirectionInfo-v690ext", IeRedirectionInfo_r6.GetValueText( ie.OptionalredirectionInfo_v690ext ) );
                IeRedirectionInfo_r6.FormatIE( ie.OptionalredirectionInfo_v690ext, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_v690ext_IEs ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_v690ext_IEs ie )
        {
            return "RRCConnectionRelease_v690ext_IEs";
        }
    }
}
