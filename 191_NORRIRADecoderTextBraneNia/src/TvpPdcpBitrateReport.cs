#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Provides text formatting for the PDCP Bitrate Report message.
    /// </summary>
    [Message(MessageIdentity.TvpPdcpBitrateReport)]
    [DisplayName("PDCP Bitrate Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPdcpBitrateReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPdcpBitrateReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(@"IeUlSchedulingInformaion", System.Reflection.Assembly.GetExecutingAssembly());
                if ((method != null))
                {
                    method.Invoke(null, new Object[] {
                                message,
                                formatData,
                                context});
                }

                if ((message.OptionalpdcpUl != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeBitrateUl.GetName(message.OptionalpdcpUl), NORRIRA.Decoder.Text.BraneNia.IeBitrateUl.GetValueText(message.OptionalpdcpUl));
                    NORRIRA.Decoder.Text.BraneNia.IeBitrateUl.FormatIE(message.OptionalpdcpUl, formatData, context);
                    formatData.EndIE();
                }

                if ((message.OptionalpdcpDl != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeBitrateDl.GetName(message.OptionalpdcpDl), NORRIRA.Decoder.Text.BraneNia.IeBitrateDl.GetValueText(message.OptionalpdcpDl));
                    NORRIRA.Decoder.Text.BraneNia.IeBitrateDl.FormatIE(message.OptionalpdcpDl, formatData, context);
                    formatData.EndIE();
                }

                if ((message.OptionalforcedError != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetName(message.OptionalforcedError), NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetValueText(message.OptionalforcedError));
                    NORRIRA.Decoder.Text.SharedUtility.IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpPdcpBitrateReport castedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPdcpBitrateReport;
            if ((castedMessage != null))
            {
                FormatMessage(castedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}

#pragma warning restore 1591
