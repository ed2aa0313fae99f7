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
    /// Definition for ASN.1 type MeasParameters-v1020
    /// </summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasParameters_v1020
    {

        /// <summary>
        /// Formats CRE and DEC where message is an instance of MeasParameters-v1020
        /// and adds the formating to the <see cref="FormatData"/> object.
        /// </summary>
        /// <param name="ie">Instance of MeasParameters-v1020 to be formatted</param>
        /// <param name="formatData">FormatData instance where the result is stored.</param>
        /// <param name="context">Context of the format.</param>

        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters_v1020 ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE( "bandCombinationListEUTRA_r10", IeBandCombinationListEUTRA_r10.GetValueText( ie.bandCombinationListEUTRA_r10 ) );
            IeBandCombinationListEUTRA_r10.FormatIE( ie.bandCombinationListEUTRA_r10, formatData, context );
            formatData.EndIE();
        }


        /// <summary>
        /// Returns a string describing the value of an instance of MeasParameters-v1020.
        /// </summary>
        /// <param name="ie">Instance of MeasParameters-v1020 to be formatted.</param>
        /// <returns>String describing the value of the instance.</returns>

        public static String GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters_v1020 ie )
        {
            return String.Empty;
        }


        /// <summary>
        /// Returns a name of the instance of the MeasParameters-v1020
        /// </summary>
        /// <param name="ie">Instance of MeasParameters-v1020 to be formatted</param>
        /// <returns>Name of the instance.</returns>

        public static String GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters_v1020 ie )
        {
            return "MeasParameters-v1020";
        }
    }
}
