using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeMBMS_SAI_InterFreqList_v1140
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreqList_v1140 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            if ( ie._sequence_1 == null ) return;

            formatData.BeginArray ( "_sequence_1", string.Empty );

            foreach ( NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreq_v1140 child in ie._sequence_1 )
            {
                formatData.BeginArrayItem ( string.Empty );

                IeMBMS_SAI_InterFreq_v1140.FormatIE ( child, formatData, context );

                formatData.EndArrayItem ();
            }

            formatData.EndArray ();
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreqList_v1140 ie )
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreqList_v1140 ie )
        {
            return "MBMS_SAI_InterFreqList_v1140";
        }
    }
}
