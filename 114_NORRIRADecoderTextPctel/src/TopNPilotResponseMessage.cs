/*
 * Formats a PCTEL top-N pilot response into nested text arrays: channel blocks contain data
 * blocks, which in turn hold data mode blocks and layer 3 messages. After a successful decode, the
 * shared object-response fields are written through a reflected formatter. FormatChannelBlock,
 * FormatDataBlock and FormatDataModeBlockItem then walk the levels; each either pairs its own
 * BeginArrayItem/EndArrayItem or relies on its caller to do so. GetValue boxes each data mode
 * block's value, and one Handle method, chosen by the data mode, turns it into a labelled field
 * using thresholds that depend on the message's protocol code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Defines PCTEL Top N Pilot Response Message.
    /// </summary>
    [Message(MessageIdentity.TopNPilotResponse)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("TopN Pilot Response")]
    public static class TopNPilotResponseMessage
    {
       /// <summary>
       /// Maps layer 3 message type codes to names. Only type 0 is listed; LookupLayer3MessageName
       /// covers every other code.
       /// </summary>
       private static readonly Dictionary<UInt32, string>
            Layer3MessageNameTable =
            new Dictionary<uint, string> { { 0, "BCH Transport block" } };

        [SuppressMessage("Microsoft.Usage", 
            "CA1801:ReviewUnusedParameters",
            Justification="context is never used, but signature must look this way")]
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Get the base types which are handled by the generic 
                // message formatter PctelObjectResponseMessage
                MethodInfo action;
                Assembly assembly = Assembly.GetExecutingAssembly();

                // The formatter is resolved by full type name in this assembly. If it is not
                // found, the shared fields are skipped and the pilot-specific output still
                // follows.
                action = TextUtility.GetFormatMessageMethod(
                    "NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage",
                    assembly);
                if (action != null)
                {
                    action.Invoke(null, new object[] { message,formatData,context});
                }

                // The Channel blocks array is opened only when there is at least one block, so a
                // null or empty list produces no array at all rather than an empty one.
                if (message.ChannelBlocks != null &&
                  message.ChannelBlocks.Count > 0)
                {
                  formatData.BeginArray("Channel blocks");

                  foreach (ChannelPilotBlock item in message.ChannelBlocks)
                  {
                    FormatChannelBlock(message, formatData, item);
                  }

                  formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Emits one complete array item by itself, opening and closing it around the channel
        /// fields, so the caller must already have an array open. Data blocks are handled
        /// differently: FormatDataBlock writes fields only, so its caller does the item pairing.
        /// </summary>
        private static void FormatChannelBlock(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message,
            FormatData formatData, 
            ChannelPilotBlock item)
        {
            formatData.BeginArrayItem();
            formatData.AddField("Channel ID", item.Channel.ChannelId);
            formatData.AddField("Channel Style Code", item.Channel.ChannelStyleCode);
            formatData.AddField("Status",
                string.Format(
                CultureInfo.InvariantCulture,
                "({0}) {1}",
                item.Status,
                DTI_STATUSTable.Lookup(item.Status)));
            // Io is always shown with two decimals in the invariant culture, so -7.5 prints as
            // "-7.50".
            formatData.AddField("Io",
                string.Format(
                CultureInfo.InvariantCulture,
                "{0:f2}",
                item.Io.Value));
            // The count is printed as the message reports it. The data blocks array below is
            // driven by the actual list, so the two can differ.
            formatData.AddField("Number of Data Blocks",
                item.NumberOfDataBlocks);

            if (item.DataBlocks != null && item.DataBlocks.Count > 0)
            {
                formatData.BeginArray("Data Blocks");

                foreach (TopNPilotDataBlock datablock in item.DataBlocks)
                {
                    formatData.BeginArrayItem();
                    FormatDataBlock(message, formatData, datablock);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.EndArrayItem();
        }

        /// <summary>
        /// Writes fields into an array item that its caller has already opened and will close. Data
        /// mode blocks and layer 3 messages are nested as sub-arrays.
        /// </summary>
        private static void FormatDataBlock(
            NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message,
            FormatData formatData,
            TopNPilotDataBlock datablock)
        {
            formatData.AddField("Pilot ID", datablock.PilotId);
            formatData.AddField("Pilot Status",
                string.Format(
                CultureInfo.InvariantCulture,
                "({0}) {1}",
                datablock.Status,
                DTI_PILOT_STATUSTable.Lookup(datablock.Status)));
            formatData.AddField("Number of Data Mode Blocks",
                datablock.NumberOfDataModeBlocks);

            if (datablock.DataModeBlocks != null &&
                datablock.DataModeBlocks.Count > 0)
            {
                formatData.BeginArray("Data Mode Blocks");

                foreach (DataModeBlockItem block in datablock.DataModeBlocks)
                {
                    formatData.BeginArrayItem();
                    FormatDataModeBlockItem(message, formatData, block);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            // This branch is entered only when the list exists and the reported count is positive,
            // but the loop then walks the whole list regardless of that count.
            if (datablock.Layer3Messages != null &&
                datablock.NumberOfLayer3Messages > 0)
            {
                formatData.BeginArray("Layer 3 Messages");
                foreach (Layer3Message layer3Message in datablock.Layer3Messages)
                {
                    formatData.BeginArrayItem();
                    formatData.AddField("Message Type", LookupLayer3MessageName(layer3Message.MessageType));
                    formatData.AddField("Payload", layer3Message.Message.GetHexadecimalString(" ", true));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Selects a handler by exact match on DataMode, which takes single power-of-two values
        /// from 1 to 1024. Any other value, including a sum such as 3, matches no case and adds no
        /// mode field. The field is added only when the handler produced both a name and a text, so
        /// a mode whose protocol branch does not apply is silently dropped. CCH, L3 and PCH data
        /// are then added whenever present, independently of the mode.
        /// </summary>
        private static void FormatDataModeBlockItem(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message,
          FormatData formatData,
          DataModeBlockItem dataModeBlock)
        {
          var dataMode = dataModeBlock.DataMode;
          // The value is boxed according to ValueType. The handlers unbox it with (float) or
          // (uint), and an unbox succeeds only for that exact boxed type, so a mismatch throws
          // InvalidCastException. Every handler also calls ToString on it, so it must not be null.
          object value = GetValue(dataModeBlock);

          string dataModeName = string.Empty;
          string valueText = string.Empty;
          switch(dataMode)
          {
            case 1:
              HandleEcIoPeak(message, value, out dataModeName, out valueText);
              break;

            case 2:
              HandleEc2IoPeak(message, value, out dataModeName, out valueText);
              break;

            case 4:
              // Passed by ref because the pilot-delay branch may replace the value with a signed
              // reinterpretation.
              HandleTimeOffsetOrPilotDelay(message, ref value, out dataModeName, out valueText);
              break;

            case 8:
              HandleAggregateEcIo(message, value, out dataModeName, out valueText);
              break;

            case 16:
              HandleDelaySpread(value, out dataModeName, out valueText);
              break;

            case 32:
              HandleEpsIoPeak(value, out dataModeName, out valueText);
              break;

            case 64:
              HandleEssIoPeak(value, out dataModeName, out valueText);
              break;

            case 128:
              HandleEpcIoPeak(value, out dataModeName, out valueText);
              break;

            case 256:
              HandleRakeFingerCount(value, out dataModeName, out valueText);
              break;

            case 512:
              HandleSir(message, value, out dataModeName, out valueText);
              break;

            case 1024:
              HandleEc(message, value, out dataModeName, out valueText);
              break;
          }

          if (!string.IsNullOrEmpty(dataModeName) && !string.IsNullOrEmpty(valueText))
          {
            formatData.AddField(dataModeName, valueText);
          }

          HandleCchData(formatData, dataModeBlock.CchData);
          HandleLayer3Data(formatData, dataModeBlock.Layer3Data);
          HandlePchData(formatData, dataModeBlock.PchData);
        }

        /// <summary>
        /// Ec is labelled only for IS-95 and IS-136; for any other protocol the name stays empty
        /// and no field is written. Values of -120 dBm or below show as Invalid.
        /// </summary>
        private static void HandleEc(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message, object value, out string dataModeName, out string valueText)
        {
          dataModeName = string.Empty;
          valueText = value.ToString();
          if (message.ProtocolCode == PctelProtocolCodes.Is95 ||
              message.ProtocolCode == PctelProtocolCodes.Is136)
          {
            dataModeName = "Ec (dBm)";
            if ((float)value <= -120)
            {
              valueText = "Invalid";
            }
          }
        }

        /// <summary>
        /// SIR is labelled only for WCDMA, and a value of -30 dB or lower is reported as Invalid.
        /// </summary>
        private static void HandleSir(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message, object value, out string dataModeName, out string valueText)
        {
          dataModeName = string.Empty;
          valueText = value.ToString();
          if (message.ProtocolCode == PctelProtocolCodes.Wcdma3Gpp)
          {
            dataModeName = "SIR (dB)";
            if ((float)value <= -30)
            {
              valueText = "Invalid";
            }
          }
        }

        /// <summary>
        /// A value of 255 prints as Invalid; any other value prints as its number.
        /// </summary>
        private static void HandleRakeFingerCount(object value, out string dataModeName, out string valueText)
        {
          dataModeName = "Rake Finger Count";
          valueText = value.ToString();
          if ((uint)value == 255)
          {
            valueText = "Invalid";
          }
        }

        /// <summary>
        /// The Epc, Ess and Eps peak handlers share one rule: the name is always set, and -40 dB or
        /// below prints as Invalid whatever the protocol.
        /// </summary>
        private static void HandleEpcIoPeak(object value, out string dataModeName, out string valueText)
        {
          dataModeName = "Epc/Io Peak (dB)";
          valueText = value.ToString();
          if ((float)value <= -40)
          {
            valueText = "Invalid";
          }
        }

        private static void HandleEssIoPeak(object value, out string dataModeName, out string valueText)
        {
          dataModeName = "Ess/Io Peak (dB)";
          valueText = value.ToString();
          if ((float)value <= -40)
          {
            valueText = "Invalid";
          }
        }

        private static void HandleEpsIoPeak(object value, out string dataModeName, out string valueText)
        {
          dataModeName = "Eps/Io Peak (dB)";
          valueText = value.ToString();
          if ((float)value <= -40)
          {
            valueText = "Invalid";
          }
        }

        /// <summary>
        /// A value of 255 is reported as No Peaks Above Threshold rather than as a delay value.
        /// </summary>
        private static void HandleDelaySpread(object value, out string dataModeName, out string valueText)
        {
          dataModeName = "Delay Spread";
          valueText = value.ToString();
          if ((uint)value == 255)
          {
            valueText = "No Peaks Above Threshold";
          }
        }

        /// <summary>
        /// The name is always set, but the -40 dB Invalid check applies only for WCDMA, IS-95 and
        /// IS-136; other protocols print the raw value.
        /// </summary>
        private static void HandleAggregateEcIo(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message, object value, out string dataModeName, out string valueText)
        {
          dataModeName = "Aggregate Ec/Io (dB)";
          valueText = value.ToString();
          if (message.ProtocolCode == PctelProtocolCodes.Wcdma3Gpp)
          {
            if ((float)value <= -40)
            {
              valueText = "Invalid";
            }
          }
          else
            if (message.ProtocolCode == PctelProtocolCodes.Is95 ||
                message.ProtocolCode == PctelProtocolCodes.Is136)
            {
              if ((float)value <= -40)
              {
                valueText = "Invalid";
              }
            }
        }

        /// <summary>
        /// WCDMA and LTE label the value Time Offset and treat 38400 as Invalid. iDEN, IS-95 and
        /// IS-136 label it Pilot Delay and treat 32767 as Invalid. Any other protocol leaves the
        /// name empty, so no field is written.
        /// </summary>
        private static void HandleTimeOffsetOrPilotDelay(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message, ref object value, out string dataModeName, out string valueText)
        {
          dataModeName = string.Empty;
          valueText = value.ToString();
          if (message.ProtocolCode == PctelProtocolCodes.Wcdma3Gpp ||
              message.ProtocolCode == PctelProtocolCodes.Lte)
          {
            dataModeName = "Time Offset";
            if ((uint)value == 38400)
            {
              valueText = "Invalid";
            }
          }
          else
            if (message.ProtocolCode == PctelProtocolCodes.iDen ||
                message.ProtocolCode == PctelProtocolCodes.Is95 ||
                message.ProtocolCode == PctelProtocolCodes.Is136)
            {
              dataModeName = "Pilot Delay";
              if ((uint)value == 32767)
              {
                valueText = "Invalid";
              }
              else if ((uint)value > 65503)
              {
                // Values above 65503 are treated as negative 16-bit offsets, so 65535 becomes -1
                // and 65504 becomes -32. The boxed value is replaced with an int, so the caller's
                // copy changes too.
                value = (int)(uint)value - 65536;
                valueText = value.ToString();
              }
            }
        }

        /// <summary>
        /// Mode 2 means Ec2/Io Peak for WCDMA, where -40 dB or below is invalid, but Color Code for
        /// GSM, where 256 is invalid. The GSM branch unboxes as uint, like the other integer modes.
        /// </summary>
        private static void HandleEc2IoPeak(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message, object value, out string dataModeName, out string valueText)
        {
          dataModeName = string.Empty;
          valueText = value.ToString();
          if (message.ProtocolCode == PctelProtocolCodes.Wcdma3Gpp)
          {
            dataModeName = "Ec2/Io Peak (dB)";
            if ((float)value <= -40)
            {
              valueText = "Invalid";
            }
          }
          else if (message.ProtocolCode == PctelProtocolCodes.Gsm)
          {
            dataModeName = "Color Code";
            if ((uint)value == 256)
            {
              valueText = "Invalid";
            }
          }
        }

        /// <summary>
        /// The name is always set, but the -40 dB Invalid check applies for WCDMA and IS-95 only;
        /// other protocols print the raw value.
        /// </summary>
        private static void HandleEcIoPeak(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage message, object value, out string dataModeName, out string valueText)
        {
          dataModeName = "Ec/Io Peak (dB)";
          valueText = value.ToString();
          if (message.ProtocolCode == PctelProtocolCodes.Wcdma3Gpp)
          {
            if ((float)value <= -40)
            {
              valueText = "Invalid";
            }
          }
          else
            if (message.ProtocolCode == PctelProtocolCodes.Is95 &&
                (float)value <= -40)
            {
              valueText = "Invalid";
            }
        }

        /// <summary>
        /// CCH and L3 data are shown as hexadecimal text of their raw bytes and are omitted when
        /// absent.
        /// </summary>
        private static void HandleCchData(FormatData formatData, CchDataValue cchData)
        {
            if (cchData != null)
            {
                formatData.AddField("CCH Data", cchData.GetData().GetHexadecimalString(" ", true));
            }
        }

        private static void HandleLayer3Data(FormatData formatData, Layer3DataValue layer3Data)
        {
            if (layer3Data != null)
            {
                formatData.AddField("L3 Data", layer3Data.GetData().GetHexadecimalString(" ", true));
            }
        }

        private static void HandlePchData(FormatData formatData, PchDataValue pchData)
        {
            if (pchData != null)
            {
                formatData.AddField("PCH Data", "<TBD>");
            }
        }

        /// <summary>
        /// Returns the boxed measurement selected by ValueType, or null for a value type not
        /// listed. For Cch and L3Data it returns the raw data, and for Pch it returns the data
        /// object itself.
        /// </summary>
        private static object GetValue(DataModeBlockItem dataModeBlock)
        {
            object ret = null;
            switch (dataModeBlock.ValueType)
            {
                case DataModeBlockValueType.Float:
                    ret = dataModeBlock.FloatValue.Value;
                    break;

                case DataModeBlockValueType.Integer:
                    ret = dataModeBlock.IntegerValue.Value;
                    break;

                case DataModeBlockValueType.Cch:
                    ret = dataModeBlock.CchData.GetData();
                    break;

                case DataModeBlockValueType.L3Data:
                    ret = dataModeBlock.Layer3Data.GetData();
                    break;

                case DataModeBlockValueType.Pch:
                    ret = dataModeBlock.PchData;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Falls back to a text that carries the code, so type 7 prints as "Unknown message type
        /// (7)".
        /// </summary>
        private static string LookupLayer3MessageName(UInt32 messageType)
        {
            string ret;
            if (Layer3MessageNameTable.TryGetValue(messageType, out ret))
            {
                return ret;
            }
            else
            {
                return string.Format(CultureInfo.InvariantCulture, "Unknown message type ({0})", messageType);
            }
        }

        /// <summary>
        /// Public entry point. It returns true whenever the message is a top-N pilot response, even
        /// when decoding fails and nothing is written; false lets the framework try other
        /// formatters.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage m;
            m = message as NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
