using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Definition for ASN.1 type SCellToReleaseList-r10
    /// </summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCellToReleaseList_r10
    {

        /// <summary>
        /// Formats CRE and DEC where message is an instance of SCellToReleaseList-r10
        /// and adds the formating to the <see cref="FormatData"/> object.
        /// </summary>
        /// <param name="ie">Instance of SCellToReleaseList-r10 to be formatted</param>
        /// <param name="formatData">FormatData instance where the result is stored.</param>
        /// <param name="context">Context of the format.</param>

        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeSCellToReleaseList_r10 ie, FormatData formatData, TextDecoderContext context )
        {
            String sequence_1Desc = String.Empty;

            if ( ie._sequence_1 != null )
            {
                formatData.BeginArray( "_sequence_1", String.Empty );
                foreach ( NORRIRA.Decoder.Messages.L3Eps.IeSCellIndex_r10 sequence_1Loop in ie._sequence_1 )
                {
                    sequence_1Desc = string.Format( "{0}", sequence_1Loop.SCellIndex_r10 );

                    formatData.BeginArrayItem( sequence_1Desc );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        /// <summary>
        /// Returns a string describing the value of an instance of SCellToReleaseList-r10.
        /// </summary>
        /// <param name="ie">Instance of SCellToReleaseList-r10 to be formatted.</param>
        /// <returns>String describing the value of the instance.</returns>

        public static String GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeSCellToReleaseList_r10 ie )
        {
            return String.Empty;
        }


        /// <summary>
        /// Returns a name of the instance of the SCellToReleaseList-r10
        /// </summary>
        /// <param name="ie">Instance of SCellToReleaseList-r10 to be formatted</param>
        /// <returns>Name of the instance.</returns>

        public static String GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeSCellToReleaseList_r10 ie )
        {
            return "SCellToReleaseList-r10";
        }
    }
}
