using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" ) ]
    public static class IeSupportedBandListUTRA_TDD384
    {
        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD384 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            if ( ie._sequence_1 == null ) return;

            formatData.BeginArray ( "_sequence_1", string.Empty );

            foreach ( NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD384._sequence_1Element child in ie._sequence_1 )
            {
                formatData.BeginArrayItem ( string.Empty );

                formatData.AddField ( "extensionBit0", child.extensionBit0 );

                if ( child.Optionalitem.HasValue )
                {
                    string optionalItemString = string.Empty;

                    optionalItemString = string.Format ( "{0}", Tables.SupportedBandUTRA_TDD384Table.Lookup ( child.Optionalitem.Value ) );

                    formatData.AddField ( "Optionalitem", optionalItemString );
                }
                
                if ( child.OptionalitemExtension != null )
                {
                    formatData.BeginIE ( IeAsn1PerSemiConstrainedWholeNumber.GetName ( child.OptionalitemExtension ), IeAsn1PerSemiConstrainedWholeNumber.GetValueText ( child.OptionalitemExtension ) );
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE ( child.OptionalitemExtension, formatData, context );
                    formatData.EndIE ();
                }

                formatData.EndArrayItem ();
            }

            formatData.EndArray ();
        }

        public static string GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD384 ie )
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD384 ie )
        {
            return "SupportedBandListUTRA_TDD384";
        }
    }
}
