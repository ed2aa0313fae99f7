using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Text formatter for Nokia GPRS data counters.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.NokiaGprsDataCounters)]
    [DisplayName("GPRS Data Counters Report")]
    public static class NokiaGprsDataCounters
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGprsDataCounters message, FormatData formatData, TextDecoderContext context)
        {
            #region Special target rule
            if (!message.TryDecodeMessage()) 
			{
                return;
            }
            // Use generic method to get text for binary target
            MethodInfo targetMethod = TextUtility.GetFormatMessageMethod(Constants.TargetFormatBinary, Assembly.GetExecutingAssembly());
            if (targetMethod != null)
            {
                targetMethod.Invoke(null, new object[] { message, formatData, context });
            }
            #endregion

            if (message.OptionalLE != null)
            {
                formatData.AddField("SNDC_Rec", message.OptionalLE.SNDC_Rec);
                formatData.AddField("SNDC_Sent", message.OptionalLE.SNDC_Sent);
                formatData.AddField("LLC3_Rec", message.OptionalLE.LLC3_Rec);
                formatData.AddField("LLC3_Sent", message.OptionalLE.LLC3_Sent);
                formatData.AddField("LLC3_Resent", message.OptionalLE.LLC3_Resent);
                formatData.AddField("LLC5_Rec", message.OptionalLE.LLC5_Rec);
                formatData.AddField("LLC5_Sent", message.OptionalLE.LLC5_Sent);
                formatData.AddField("LLC5_Resent", message.OptionalLE.LLC5_Resent);
                formatData.AddField("LLC9_Rec", message.OptionalLE.LLC9_Rec);
                formatData.AddField("LLC9_Sent", message.OptionalLE.LLC9_Sent);
                formatData.AddField("LLC9_Resent", message.OptionalLE.LLC9_Resent);
                formatData.AddField("LLC11_Rec", message.OptionalLE.LLC11_Rec);
                formatData.AddField("LLC11_Sent", message.OptionalLE.LLC11_Sent);
                formatData.AddField("LLC11_Resent", message.OptionalLE.LLC11_Resent);
                formatData.AddField("RLC_Rec", message.OptionalLE.RLC_Rec);
                formatData.AddField("RLC_DL_Ack", message.OptionalLE.RLC_DL_Ack);
                formatData.AddField("RLC_Sent", message.OptionalLE.RLC_Sent);
                formatData.AddField("RLC_Resent", message.OptionalLE.RLC_Resent);
                formatData.AddField("RLC_UL_Ack", message.OptionalLE.RLC_UL_Ack);
            }

            if (message.OptionalBE != null)
            {
                formatData.AddField("SNDC_Rec", message.OptionalBE.SNDC_Rec);
                formatData.AddField("SNDC_Sent", message.OptionalBE.SNDC_Sent);
                formatData.AddField("LLC3_Rec", message.OptionalBE.LLC3_Rec);
                formatData.AddField("LLC3_Sent", message.OptionalBE.LLC3_Sent);
                formatData.AddField("LLC3_Resent", message.OptionalBE.LLC3_Resent);
                formatData.AddField("LLC5_Rec", message.OptionalBE.LLC5_Rec);
                formatData.AddField("LLC5_Sent", message.OptionalBE.LLC5_Sent);
                formatData.AddField("LLC5_Resent", message.OptionalBE.LLC5_Resent);
                formatData.AddField("LLC9_Rec", message.OptionalBE.LLC9_Rec);
                formatData.AddField("LLC9_Sent", message.OptionalBE.LLC9_Sent);
                formatData.AddField("LLC9_Resent", message.OptionalBE.LLC9_Resent);
                formatData.AddField("LLC11_Rec", message.OptionalBE.LLC11_Rec);
                formatData.AddField("LLC11_Sent", message.OptionalBE.LLC11_Sent);
                formatData.AddField("LLC11_Resent", message.OptionalBE.LLC11_Resent);
                formatData.AddField("RLC_Rec", message.OptionalBE.RLC_Rec);
                formatData.AddField("RLC_DL_Ack", message.OptionalBE.RLC_DL_Ack);
                formatData.AddField("RLC_Sent", message.OptionalBE.RLC_Sent);
                formatData.AddField("RLC_Resent", message.OptionalBE.RLC_Resent);
                formatData.AddField("RLC_UL_Ack", message.OptionalBE.RLC_UL_Ack);
            }

            if (message.OptionalNEW_CS != null)
            {
                formatData.BeginIE("RLC_DL_CS", IeNokiaCodingScheme_v2.GetValueText(message.OptionalNEW_CS.rlc_dl_cs));
                IeNokiaCodingScheme_v2.FormatIE(message.OptionalNEW_CS.rlc_dl_cs, formatData, context);

                formatData.EndIE();

                formatData.AddField("RLC_DL_TS", message.OptionalNEW_CS.RLC_DL_TS);
                formatData.BeginIE("RLC_UL_CS", IeNokiaCodingScheme_v2.GetValueText(message.OptionalNEW_CS.rlc_ul_cs));
                IeNokiaCodingScheme_v2.FormatIE(message.OptionalNEW_CS.rlc_ul_cs, formatData, context);

                formatData.EndIE();
                formatData.AddField("RLC_UL_TS", message.OptionalNEW_CS.RLC_UL_TS);
            }

            if (message.OptionalOLD_CS != null)
            {
                formatData.BeginIE("RLC_DL_CS", IeNokiaCodingScheme_v1.GetValueText(message.OptionalOLD_CS.rlc_dl_cs));
                IeNokiaCodingScheme_v1.FormatIE(message.OptionalOLD_CS.rlc_dl_cs, formatData, context);

                formatData.EndIE();

                formatData.AddField("RLC_DL_TS", message.OptionalOLD_CS.RLC_DL_TS);
                formatData.BeginIE("RLC_UL_CS", IeNokiaCodingScheme_v1.GetValueText(message.OptionalOLD_CS.rlc_ul_cs));
                IeNokiaCodingScheme_v1.FormatIE(message.OptionalOLD_CS.rlc_ul_cs, formatData, context);

                formatData.EndIE();
                formatData.AddField("RLC_UL_TS", message.OptionalOLD_CS.RLC_UL_TS);
            }
        }
        /// <summary>
        /// Formats a message of this type as text.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Receiver of the formatted message.</param>
        /// <param name="context">The context.</param>
        /// <returns><c>true</c> if the message have been formatted, otherwise <c>false</c>.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaGprsDataCounters realMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaGprsDataCounters;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
