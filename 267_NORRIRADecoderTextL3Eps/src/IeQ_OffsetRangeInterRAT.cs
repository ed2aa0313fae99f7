using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_OffsetRangeInterRAT  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeQ_OffsetRangeInterRAT ie, FormatData formatData, TextDecoderContext context)
        {
            // AUTO-CODER: BEGIN-USERTAG(beforeFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeQ_OffsetRangeInterRAT ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            var sSignalValue = String.Format("{0}", ie.Q_OffsetRangeInterRAT);
            return sSignalValue;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeQ_OffsetRangeInterRAT ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "Q Offset Range Inter RAT";
        }
    }
}
