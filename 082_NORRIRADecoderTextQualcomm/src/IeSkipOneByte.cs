using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSkipOneByte
    {
        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of FormatIE
        /// </summary>
        /// <param name="formatData"></param>
        /// <param name="ie"></param>
        /// <param name="context">the context parameter is used when the IDecodedIE is also an NORRIRA.Decoder.Framework.Text.IeDecodedEvent or NORRIRA.Decoder.Framework.Text.IeDecodedMessage</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSkipOneByte ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetValueText
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSkipOneByte ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetName
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSkipOneByte ie)
        {
            return "Skip One Byte";
        }
    }

}
