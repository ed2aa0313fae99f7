/*
 * Renders a decoded TDS DPCH configuration message into structured text through formatData. The
 * public FormatMessage accepts only this message type and delegates to the private overload, which
 * decodes first and stops if that fails. After a reflected FormatMessage call, it writes eight
 * scalar fields and then the IEs and lists in a fixed order. Each IE is named and valued by its
 * matching text helper and filled by that helper's FormatIE between BeginIE and EndIE. Each list
 * becomes an array whose items each wrap one IE.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message((global::NORRIRA.IdentityRepository.MessageIdentity)65046)]
    [global::System.ComponentModel.DisplayName("Interlayer TDS DPCH Config Information")]
    public static class HiSiliconInterlayerTdsDPCHConfigReqInformation
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsDPCHConfigReqInformation message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Every field, IE and array below depends on a successful decode; on failure
            // formatData receives nothing from this method.
            if (message.TryDecodeMessage())
            {
                global::System.Reflection.MethodInfo method;
                // The lookup is by the literal name "FormatMessage" within the executing assembly
                // and runs on every call of this method.
                method = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // The invoke happens before any field below is added, so whatever it writes
                    // comes first in the output.
                    method?.Invoke(null, new object[] { message, formatData, context });
                }
                // Eight plain fields follow, in a fixed order that sets the order of lines in the
                // output.
                formatData.AddField("Master Freq", message.MasterFreq);
                formatData.AddField("Tstd Indicator", message.TstdIndicator);
                formatData.AddField("Sync Diff", message.SyncDiff);
                formatData.AddField("Sync Needed", message.SyncNeeded);
                formatData.AddField("N313", message.N313);
                formatData.AddField("N312", message.N312);
                formatData.AddField("N315", message.N315);
                formatData.AddField("Special Burst Scheduling", message.SpecialBurstScheduling);
                // The name and value text come from the IeDwCrl helper, and FormatIE then writes
                // the IE's children inside the open IE; EndIE must follow to close it.
                formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeDwCrl.GetName(message.DpchDownControl), global::NORRIRA.Decoder.Text.HiSilicon.IeDwCrl.GetValueText(message.DpchDownControl));
                global::NORRIRA.Decoder.Text.HiSilicon.IeDwCrl.FormatIE(message.DpchDownControl, formatData, context);
                formatData.EndIE();
                // A null list writes no array at all, while an empty list writes the array header
                // with no items.
                if (message.RxDriverInfoList != null)
                {
                    // The array opens with the label shown and an empty value, and it is closed by
                    // EndArray after the loop.
                    formatData.BeginArray("Rx Driver Information List", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.HiSilicon.IeDriverInfo iterator0 in message.RxDriverInfoList)
                    {
                        // Each element gets its own array item holding one IE, so BeginArrayItem
                        // and EndArrayItem must stay paired with BeginIE and EndIE.
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeDriverInfo.GetName(iterator0), global::NORRIRA.Decoder.Text.HiSilicon.IeDriverInfo.GetValueText(iterator0));
                        global::NORRIRA.Decoder.Text.HiSilicon.IeDriverInfo.FormatIE(iterator0, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                // The Jd list uses the same null check and item pattern, so a list of three
                // elements writes three array items.
                if (message.JdInfoList != null)
                {
                    formatData.BeginArray("Jd Information List", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.HiSilicon.IeJdInfo iterator1 in message.JdInfoList)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeJdInfo.GetName(iterator1), global::NORRIRA.Decoder.Text.HiSilicon.IeJdInfo.GetValueText(iterator1));
                        global::NORRIRA.Decoder.Text.HiSilicon.IeJdInfo.FormatIE(iterator1, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                // The CD and uplink control IEs are written between the receive lists and the
                // transmit lists, keeping the output order fixed.
                formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeCdInfo.GetName(message.DpchCdInfo), global::NORRIRA.Decoder.Text.HiSilicon.IeCdInfo.GetValueText(message.DpchCdInfo));
                global::NORRIRA.Decoder.Text.HiSilicon.IeCdInfo.FormatIE(message.DpchCdInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeUpCrl.GetName(message.DpchUpControl), global::NORRIRA.Decoder.Text.HiSilicon.IeUpCrl.GetValueText(message.DpchUpControl));
                global::NORRIRA.Decoder.Text.HiSilicon.IeUpCrl.FormatIE(message.DpchUpControl, formatData, context);
                formatData.EndIE();
                // Transmit driver entries reuse the IeDriverInfo helper that the receive list
                // uses, so both lists render their items the same way.
                if (message.TxDriverInfoList != null)
                {
                    formatData.BeginArray("Tx Driver Information List", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.HiSilicon.IeDriverInfo iterator2 in message.TxDriverInfoList)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeDriverInfo.GetName(iterator2), global::NORRIRA.Decoder.Text.HiSilicon.IeDriverInfo.GetValueText(iterator2));
                        global::NORRIRA.Decoder.Text.HiSilicon.IeDriverInfo.FormatIE(iterator2, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                // The Bc list is written only when it is not null, with one array item for each
                // element.
                if (message.BcInfoList != null)
                {
                    formatData.BeginArray("Bc Information List", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.HiSilicon.IeBcInfo iterator in message.BcInfoList)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeBcInfo.GetName(iterator), global::NORRIRA.Decoder.Text.HiSilicon.IeBcInfo.GetValueText(iterator));
                        global::NORRIRA.Decoder.Text.HiSilicon.IeBcInfo.FormatIE(iterator, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                // The CC info IE comes after all four lists, and the transmit power field closes
                // the message output.
                formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeCcInfo.GetName(message.DpchCcInfo), global::NORRIRA.Decoder.Text.HiSilicon.IeCcInfo.GetValueText(message.DpchCcInfo));
                global::NORRIRA.Decoder.Text.HiSilicon.IeCcInfo.FormatIE(message.DpchCcInfo, formatData, context);
                formatData.EndIE();
                formatData.AddField("Pccpch Tx Power", message.PccpchTxPower);
            }
        }
        /// <summary>
        /// The result is true for any message of this type, even when decoding fails and nothing is
        /// written; a null or differently typed message gives false.
        /// </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isDecodedMessage = false;
            var typedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsDPCHConfigReqInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isDecodedMessage = true;
            }

            return isDecodedMessage;
        }

    }
}
