using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalextendedWaitTime != null)
            {
                formatData.BeginIE("extendedWaitTime", IeExtendedWaitTime.GetValueText(ie.OptionalextendedWaitTime));
                IeExtendedWaitTime.FormatIE(ie.OptionalextendedWaitTime, formatData, context);
                formatData.EndIE();
            }
        }
 
        /// <summary>
        /// Gets the value text for the message
        /// </summary>
        /// <returns>The value text for the message</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_va40ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the message
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_va40ext_IEs ie)
        {
            return "RRCConnectionRelease_va40ext_IEs";
        }
    }
}
