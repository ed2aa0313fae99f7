using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeRRCConnectionSetupCompleteBand_va40ext_IEs
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupCompleteBand_va40ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
            if ( ie.Optionalue_RadioAccessCapabBand != null )
            {
                formatData.BeginIE( "ue-RadioAccessCapabBand", IeUE_RadioAccessCapabBand_va40ext.GetValueText( ie.Optionalue_RadioAccessCapabBand ) );
                IeUE_RadioAccessCapabBand_va40ext.FormatIE( ie.Optionalue_RadioAccessCapabBand, formatData, context );
                formatData.EndIE();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupCompleteBand_va40ext_IEs ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupCompleteBand_va40ext_IEs ie )
        {
            return "RRCConnectionSetupCompleteBand_va40ext_IEs";
        }
    }
}
