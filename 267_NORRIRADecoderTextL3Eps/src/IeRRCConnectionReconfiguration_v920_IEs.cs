using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeRRCConnectionReconfiguration_v920_IEs
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v920_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            if ( ie.OptionalotherConfig_r9 != null )
            {
                formatData.BeginIE ( "otherConfig_r9", IeOtherConfig_r9.GetValueText ( ie.OptionalotherConfig_r9 ) );
                IeOtherConfig_r9.FormatIE ( ie.OptionalotherConfig_r9, formatData, context );
                formatData.EndIE ();
            }

            if ( ie.OptionalfullConfig_r9 != null )
            {
                formatData.BeginIE ( "fullConfig_r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText ( ie.OptionalfullConfig_r9 ) );
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE ( ie.OptionalfullConfig_r9, formatData, context );
                formatData.EndIE ();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", IeRRCConnectionReconfiguration_v1020_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionReconfiguration_v1020_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v920_IEs ie )
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v920_IEs ie )
        {
            return "RRCConnectionReconfiguration_v920_IEs";
        }
    }
}
