namespace NORRIRA.Decoder.Text.Nokia
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Amr mode set
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("AMR Mode Set")]
    [Message((MessageIdentity)38149u)]
    public static class NokiaAmrModeSet
    {
        /// <summary>
        /// Format the message AmrModeSet given as parameter to the given format object given as parameter.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">This object holds the written decoding of the message to the given format.</param>
        /// <param name="context">Context of this decoding.</param>
        private static void FormatMessage(Messages.Nokia.NokiaAmrModeSet message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format the message manually if there exists format function
                MethodInfo formatMessageManuallyMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessageManually", Assembly.GetExecutingAssembly());
                if (formatMessageManuallyMethodInfo != null)
                {
                    formatMessageManuallyMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }

                String amrMode1 = string.Format("{0}", Tables.NokiaAmrMode8BitTable.Lookup(message.AmrModeSet1));
                formatData.AddField("AmrModeSet1", amrMode1);
                String amrMode2 = string.Empty;
                amrMode2 = string.Format("{0}", Tables.NokiaAmrMode8BitTable.Lookup(message.AmrModeSet2));
                formatData.AddField("AmrModeSet2", amrMode2);
                String amrMode3 = string.Empty;
                amrMode3 = string.Format("{0}", Tables.NokiaAmrMode8BitTable.Lookup(message.AmrModeSet3));
                formatData.AddField("AmrModeSet3", amrMode3);
                String amrMode4 = string.Empty;
                amrMode4 = string.Format("{0}", Tables.NokiaAmrMode8BitTable.Lookup(message.AmrModeSet4));
                formatData.AddField("AmrModeSet4", amrMode4);
                formatData.BeginIE("Threshold1", Ieq10EncodingU16bit.GetValueText(message.Threshold_1));
                Ieq10EncodingU16bit.FormatIE(message.Threshold_1, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Hysteresis1", Ieq10EncodingU16bit.GetValueText(message.Hysteresis_1));
                Ieq10EncodingU16bit.FormatIE(message.Hysteresis_1, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Threshold2", Ieq10EncodingU16bit.GetValueText(message.Threshold_2));
                Ieq10EncodingU16bit.FormatIE(message.Threshold_2, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Hysteresis2", Ieq10EncodingU16bit.GetValueText(message.Hysteresis_2));
                Ieq10EncodingU16bit.FormatIE(message.Hysteresis_2, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Threshold3", Ieq10EncodingU16bit.GetValueText(message.Threshold_3));
                Ieq10EncodingU16bit.FormatIE(message.Threshold_3, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Hysteresis3", Ieq10EncodingU16bit.GetValueText(message.Hysteresis_3));
                Ieq10EncodingU16bit.FormatIE(message.Hysteresis_3, formatData, context);
                formatData.EndIE();
                formatData.AddField("ICMI", string.Format("{0}({1})", message.ICMI, Tables.ICMITable.Lookup(message.ICMI)));
                formatData.AddField("RATSCCH_count", message.RATSCCH_count);
                String icm = string.Empty;
                icm = string.Format("{0}", Tables.NokiaAmrMode16BitTable.Lookup(message.ICM));
                formatData.AddField("ICM", icm);
            }
        }

        /// <summary>
        /// Format the message AmrModeSet using TextDecoder.
        /// </summary>
        /// <param name="message">The message to format if supported.</param>
        /// <param name="formatData">Parameter that holds formatted data from the message in a tree structure.</param>
        /// <param name="context">The current decoding context.</param>
        /// <returns>True if message is supported, else false.</returns>
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean supportedMessage = false;
            Messages.Nokia.NokiaAmrModeSet messageAmrModeSet = message as Messages.Nokia.NokiaAmrModeSet;
            if (messageAmrModeSet != null)
            {
                FormatMessage(messageAmrModeSet, formatData, context);
                supportedMessage = true;
            }

            return supportedMessage;
        }
    }
}
