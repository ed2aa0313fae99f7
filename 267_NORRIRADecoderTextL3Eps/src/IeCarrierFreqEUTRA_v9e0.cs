using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeCarrierFreqEUTRA_v9e0
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqEUTRA_v9e0 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            formatData.BeginIE ( "dl_CarrierFreq_v9e0", IeARFCN_ValueEUTRA_r9.GetValueText ( ie.dl_CarrierFreq_v9e0 ) );
            IeARFCN_ValueEUTRA_r9.FormatIE ( ie.dl_CarrierFreq_v9e0, formatData, context );
            formatData.EndIE ();

            if ( ie.Optionalul_CarrierFreq_v9e0 != null )
            {
                formatData.BeginIE ( "ul_CarrierFreq_v9e0", IeARFCN_ValueEUTRA_r9.GetValueText ( ie.Optionalul_CarrierFreq_v9e0 ) );
                IeARFCN_ValueEUTRA_r9.FormatIE ( ie.Optionalul_CarrierFreq_v9e0, formatData, context );
                formatData.EndIE ();
            }
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqEUTRA_v9e0 ie )
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqEUTRA_v9e0 ie )
        {
            return "CarrierFreqEUTRA_v9e0";
        }
    }
}
