using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeUEInformationResponse_v1020_IEs
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v1020_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            if ( ie.OptionallogMeasReport_r10 != null )
            {
                formatData.BeginIE ( "logMeasReport_r10", IeLogMeasReport_r10.GetValueText ( ie.OptionallogMeasReport_r10 ) );
                IeLogMeasReport_r10.FormatIE ( ie.OptionallogMeasReport_r10, formatData, context );
                formatData.EndIE ();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", IeUEInformationResponse_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeUEInformationResponse_v1130_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v1020_IEs ie )
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v1020_IEs ie )
        {
            return "UEInformationResponse_v1020_IEs";
        }
    }
}
