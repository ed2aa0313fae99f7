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
    /// Definition for ASN.1 type Q-RxLevMin
    /// </summary>

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_RxLevMin
    {

        /// <summary>
        /// Formats CRE and DEC where message is an instance of Q-RxLevMin
        /// and adds the formating to the <see cref="FormatData"/> object.
        /// </summary>
        /// <param name="ie">Instance of Q-RxLevMin to be formatted</param>
        /// <param name="formatData">FormatData instance where the result is stored.</param>
        /// <param name="context">Context of the format.</param>

        public static void FormatIE ( this NORRIRA.Decoder.Messages.L3Eps.IeQ_RxLevMin ie, FormatData formatData, TextDecoderContext context )
        {
        }


        /// <summary>
        /// Returns a string describing the value of an instance of Q-RxLevMin.
        /// </summary>
        /// <param name="ie">Instance of Q-RxLevMin to be formatted.</param>
        /// <returns>String describing the value of the instance.</returns>

        public static String GetValueText ( this NORRIRA.Decoder.Messages.L3Eps.IeQ_RxLevMin ie )
        {
            String valueString = String.Empty;
            valueString = String.Format( "{0}", ie.Q_RxLevMin );
            return valueString;
        }


        /// <summary>
        /// Returns a name of the instance of the Q-RxLevMin
        /// </summary>
        /// <param name="ie">Instance of Q-RxLevMin to be formatted</param>
        /// <returns>Name of the instance.</returns>

        public static String GetName ( this NORRIRA.Decoder.Messages.L3Eps.IeQ_RxLevMin ie )
        {
            return "Q-RxLevMin";
        }
    }
}
