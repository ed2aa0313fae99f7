using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeMeasSubframePatternPCell_r10
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasSubframePatternPCell_r10 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            string choice2 = string.Empty;
            if ( ie._choice_2 == 0 )
            {
                choice2 = "release";
            }
            else
            {
                if ( ie._choice_2 == 1)
                {
                    choice2 = "setup";
                }
                else
                {
                    choice2 = "UnrecognizedChoiceValue";
                }
            }
            formatData.AddField ( "_choice_2", choice2 );

            if ( ie.Optionalsetup != null )
            {
                formatData.BeginIE ( "setup", IeMeasSubframePattern_r10.GetValueText ( ie.Optionalsetup ) );
                IeMeasSubframePattern_r10.FormatIE ( ie.Optionalsetup, formatData, context );
                formatData.EndIE ();
            }
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasSubframePatternPCell_r10 ie )
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasSubframePatternPCell_r10 ie )
        {
            return "MeasSubframePatternPCell_r10";
        }
    }
}
