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
    /// Definition for ASN.1 type MeasObjectEUTRA-v9e0
    /// </summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasObjectEUTRA_v9e0
    {

        /// <summary>
        /// Formats CRE and DEC where message is an instance of MeasObjectEUTRA-v9e0
        /// and adds the formating to the <see cref="FormatData"/> object.
        /// </summary>
        /// <param name="ie">Instance of MeasObjectEUTRA-v9e0 to be formatted</param>
        /// <param name="formatData">FormatData instance where the result is stored.</param>
        /// <param name="context">Context of the format.</param>

        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectEUTRA_v9e0 ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE( "carrierFreq_v9e0", IeARFCN_ValueEUTRA_v9e0.GetValueText( ie.carrierFreq_v9e0 ) );
            IeARFCN_ValueEUTRA_v9e0.FormatIE( ie.carrierFreq_v9e0, formatData, context );
            formatData.EndIE();
        }


        /// <summary>
        /// Returns a string describing the value of an instance of MeasObjectEUTRA-v9e0.
        /// </summary>
        /// <param name="ie">Instance of MeasObjectEUTRA-v9e0 to be formatted.</param>
        /// <returns>String describing the value of the instance.</returns>

        public static String GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectEUTRA_v9e0 ie )
        {
            return String.Empty;
        }


        /// <summary>
        /// Returns a name of the instance of the MeasObjectEUTRA-v9e0
        /// </summary>
        /// <param name="ie">Instance of MeasObjectEUTRA-v9e0 to be formatted</param>
        /// <returns>Name of the instance.</returns>

        public static String GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectEUTRA_v9e0 ie )
        {
            return "MeasObjectEUTRA-v9e0";
        }
    }
}
