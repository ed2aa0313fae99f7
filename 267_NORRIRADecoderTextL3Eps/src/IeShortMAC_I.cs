using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeShortMAC_I
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeShortMAC_I ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            System.Text.StringBuilder bitStringValue = new System.Text.StringBuilder();

            if ( ie._BitStringArray_ShortMAC_I != null )
            {
                foreach ( byte bit in ie._BitStringArray_ShortMAC_I )
                {
                    bitStringValue.Append(string.Format("{0}", bit));
                }
            }

            string val = bitStringValue.ToString();
            
            if ( ie._BitStringArray_ShortMAC_I != null )
            {
                formatData.BeginArray ( "_BitStringArray_ShortMAC_I", val);
                
                foreach ( byte item in ie._BitStringArray_ShortMAC_I )
                {
                    string text = string.Empty;
                    text = string.Format ( "{0}", item );
                    formatData.BeginArrayItem ( text );
                    formatData.EndArrayItem ();
                }

                formatData.EndArray ();
            }
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeShortMAC_I ie )
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeShortMAC_I ie )
        {
            return "ShortMAC_I";
        }
    }
}
