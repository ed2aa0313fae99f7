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
    /// Provides text formatting for the Tx Power Report message.
    /// </summary>
    [Message(MessageIdentity.TvpTxPowerReport)]
    [DisplayName("Tx Power Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpTxPowerReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpTxPowerReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(@"IeUlSchedulingInformaion", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new Object[]
                    {
                        message,
                        formatData,
                        context
                    });
                }

                var txPowerAsText = string.Empty;
                if (message.TxPower == -128)
                {
                    txPowerAsText = @"Synchronization Lost";
                }
                else
                {
                    txPowerAsText = string.Format(@"{0} dBm", message.TxPower);
                }

                formatData.AddField(Strings.TxPower, txPowerAsText);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpTxPowerReport castedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpTxPowerReport;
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
