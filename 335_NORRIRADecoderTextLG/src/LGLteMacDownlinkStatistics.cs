#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.LG
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.L3Eps;

    /// <summary>
    /// The DMMacDlStats message reports the MAC downlink statistics.
    /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("LTE MAC Downlink Statistics"), MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)44084)]
        public static class LGLteMacDownlinkStatistics
        {

            /// <summary>
            /// Formats the DMMacDlStats message.
            /// </summary>
            /// <param name="message">The DMMacDlStats message.</param>
            /// <param name="formatData">The format data.</param>
            /// <param name="context">The text decoder context.</param>
            private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteMacDownlinkStatistics message, FormatData formatData, TextDecoderContext context)
            {
         if (((DecodedMessage)message).TryDecodeMessage())
         {
          var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

          if (formatMessageMethod != null)
          {
           formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
          }

          formatData.AddField("Accumulated SDU Count", message.AccumulatedSduCount);
          string indextext = string.Empty;
          {
             // Table dm_mac_dl_sdu_info:
             if (message.DmMacDlSduInfo != null)
             {
              formatData.BeginArray("DL SDU Info", string.Empty);
              foreach (var dm_mac_dl_sdu_info_array_item in message.DmMacDlSduInfo)
              {
           formatData.BeginArrayItem(indextext);
                formatData.BeginIE(IeDmMacDlSduInfoItem.GetName(dm_mac_dl_sdu_info_array_item), IeDmMacDlSduInfoItem.GetValueText(dm_mac_dl_sdu_info_array_item));
           IeDmMacDlSduInfoItem.FormatIE(dm_mac_dl_sdu_info_array_item, formatData, context);
                formatData.EndIE();
           formatData.EndArrayItem();
              }

              formatData.EndArray();
             }
          }
         }
        }

            /// <summary>
            /// Formats the DMMacDlStats message.
            /// </summary>
            /// <param name="message">The DMMacDlStats message.</param>
            /// <param name="formatData">The format data.</param>
            /// <param name="context">The text decoder context.</param>
            public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
            {
                var decodedMessage = false;
                NORRIRA.Decoder.Messages.LG.LGLteMacDownlinkStatistics dmMacDlStatsMessage;

                if ((dmMacDlStatsMessage = message as NORRIRA.Decoder.Messages.LG.LGLteMacDownlinkStatistics) != null)
                {
                    FormatMessage(dmMacDlStatsMessage, formatData, context);
                    decodedMessage = true;
                }

                return decodedMessage;
            }
        }
}
