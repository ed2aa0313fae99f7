#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.LG
{
    using System;
    using System.ComponentModel;
    using System.Linq;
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
    /// The SDbgEvPdcchStatus message reports the decoded downlink allocation information in one subframe. All the values are reported by values, except modulation scheme.
    /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("LTE L1 Common DL Grant & Event PDCCH Status"), MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)43852)]
        public static class LGLteL1CommonDlGrantEventPdcchStatus
        {

            /// <summary>
            /// Formats the SDbgEvPdcchStatus message.
            /// </summary>
            /// <param name="message">The SDbgEvPdcchStatus message.</param>
            /// <param name="formatData">The format data.</param>
            /// <param name="context">The text decoder context.</param>
            private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1CommonDlGrantEventPdcchStatus message, FormatData formatData, TextDecoderContext context)
            {
         if (((DecodedMessage)message).TryDecodeMessage())
         {
          var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

          if (formatMessageMethod != null)
          {
           formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
          }

          formatData.AddField("SFN", message.Sfn);
          formatData.AddField("Tti", message.Tti);
          formatData.AddField("Cfi", message.Cfi);
          formatData.AddField("Event Type", string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.EventTypeTable.Lookup(message.EventType)));
          formatData.AddField("DCI Format", string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.DciFormatTable.Lookup(message.DciFormat)));
          formatData.AddField("Rnti Type", string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.RntiTypeTable.Lookup(message.RntiType)));
          formatData.AddField("Transmission Scheme", string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1TransmissionSchemeTable.Lookup(message.TransmissionScheme)));
          formatData.AddField("Distribution Flag", string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.DistributionFlagTable.Lookup(message.DistibutionFlag)));
          formatData.AddField("Gap value", message.GapValue);
          formatData.AddField("HARQ Number", message.HarqNumber);
          formatData.AddField("RB Assignment", message.RbAssignment);
          formatData.AddField("TPC", message.Tpc);
          formatData.AddField("Mcs", message.Mcs);
          formatData.AddField("Ndi", message.Ndi);
          formatData.AddField("RedundancyVersion", message.RedundancyVersion);

          var modulationType = string.Empty;
          modulationType = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.ModulationTypeTable.Lookup(message.ModulationType));
          formatData.AddField("Modulation Type", modulationType);
          formatData.AddField("New Indicator", message.NewIndicator);
          formatData.AddField("Transport Block Size", message.TransportBlockSize);
          var crcResult = string.Empty;
          crcResult = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.CrcResultTable.Lookup(message.CrcResult));
          formatData.AddField("CRC Result", crcResult);
          formatData.AddField("Preamble Index", message.PreambleIndex);
          formatData.AddField("Mask Index", message.MaskIndex);
         }

        }

            /// <summary>
            /// Formats the SDbgEvPdcchStatus message.
            /// </summary>
            /// <param name="message">The SDbgEvPdcchStatus message.</param>
            /// <param name="formatData">The format data.</param>
            /// <param name="context">The text decoder context.</param>
            public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
            {
                var decodedMessage = false;
                NORRIRA.Decoder.Messages.LG.LGLteL1CommonDlGrantEventPdcchStatus dbgEvPdcchStatusMessage;

                if ((dbgEvPdcchStatusMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1CommonDlGrantEventPdcchStatus) != null)
                {
                    FormatMessage(dbgEvPdcchStatusMessage, formatData, context);
                    decodedMessage = true;
                }

                return decodedMessage;
            }
        }
}
