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
    public static class IeNumberOfPreamblesSent_r11  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNumberOfPreamblesSent_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            // AUTO-CODER: BEGIN-USERTAG(beforeFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNumberOfPreamblesSent_r11 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            var sSignalValue = String.Format("{0}", ie.NumberOfPreamblesSent_r11);
            return sSignalValue;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNumberOfPreamblesSent_r11 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "Number Of Preambles Sent r11";
        }
    }
}
