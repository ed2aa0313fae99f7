using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Definition for ASN.1 type AbsoluteTimeInfo-r10
    /// </summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAbsoluteTimeInfo_r10
    {

        /// <summary>
        /// Formats CRE and DEC where message is an instance of AbsoluteTimeInfo-r10
        /// and adds the formating to the <see cref="FormatData"/> object.
        /// </summary>
        /// <param name="ie">Instance of AbsoluteTimeInfo-r10 to be formatted</param>
        /// <param name="formatData">FormatData instance where the result is stored.</param>
        /// <param name="context">Context of the format.</param>

        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeAbsoluteTimeInfo_r10 ie, FormatData formatData, TextDecoderContext context )
        {
            byte sequence_1;
            String sequence_1Desc;
            StringBuilder sb = new StringBuilder();
            String sbString;

            if ( ie._BitStringArray_AbsoluteTimeInfo_r10 != null )
            {

                foreach ( byte sequence_1Loop in ie._BitStringArray_AbsoluteTimeInfo_r10 )
                {
                    sequence_1 = sequence_1Loop;
                    sb.Append( string.Format( "{0}", sequence_1 ) );
                }
            }

            sbString = sb.ToString();

            if ( ie._BitStringArray_AbsoluteTimeInfo_r10 != null )
            {
                formatData.BeginArray( "_sequence_1", sbString );
                foreach ( byte sequence_1Loop in ie._BitStringArray_AbsoluteTimeInfo_r10 )
                {
                    sequence_1 = sequence_1Loop;
                    sequence_1Desc = string.Format( "{0}", sequence_1 );

                    formatData.BeginArrayItem( sequence_1Desc );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        /// <summary>
        /// Returns a string describing the value of an instance of AbsoluteTimeInfo-r10.
        /// </summary>
        /// <param name="ie">Instance of AbsoluteTimeInfo-r10 to be formatted.</param>
        /// <returns>String describing the value of the instance.</returns>

        public static String GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeAbsoluteTimeInfo_r10 ie )
        {
            return String.Empty;
        }


        /// <summary>
        /// Returns a name of the instance of the AbsoluteTimeInfo-r10
        /// </summary>
        /// <param name="ie">Instance of AbsoluteTimeInfo-r10 to be formatted</param>
        /// <returns>Name of the instance.</returns>

        public static String GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeAbsoluteTimeInfo_r10 ie )
        {
            return "AbsoluteTimeInfo-r10";
        }
    }
}
