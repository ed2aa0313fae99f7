/*
 * Formats an Ftch Power Control message as text, nesting each optional part only when the decoded
 * message carries it. The public FormatMessage filters by type and passes matching messages to the
 * private overload. That overload decodes the message, runs any reflected FormatMessage hook, and
 * then writes the layer 2 header, the step size and the action time. Next come the forward power
 * control block, with its fundamental, dedicated and supplemental channel settings and thresholds,
 * then the reverse power control records and the CRC. Setpoints are shown both raw and divided by
 * eight as decibels. Repeated records go into array sections whose items carry empty labels.
 */
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Reflection;

using NORRIRA;
using NORRIRA.DataModel;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)25625)][DisplayName("Power Control")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FtchPowerControl
    {
        #region Message Formatter

        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchPowerControl message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails the method returns with formatData untouched.
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo del = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (del != null)
            {
                del.Invoke(null, new object[] { message, formatData, context });
            }

            IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
            // The raw step code is printed first, then its text from PWR_CNTL_STEPTable, separated
            // by a single space.
            formatData.AddField("PWR_CNTL_STEP", string.Format("{0} {1}", message.PWR_CNTL_STEP, PWR_CNTL_STEPTable.Lookup(message.PWR_CNTL_STEP)));
            formatData.AddField("USE_TIME", message.USE_TIME);

            // USE_TIME is always printed as a flag, but the action time element appears only when
            // the decoded message holds the OptionalINCL_USE_TIME block.
            if (message.OptionalINCL_USE_TIME != null)
            {
                formatData.BeginIE(IeACTION_TIME.GetName(message.OptionalINCL_USE_TIME.ACTION_TIME), IeACTION_TIME.GetValueText(message.OptionalINCL_USE_TIME.ACTION_TIME));
                IeACTION_TIME.FormatIE(message.OptionalINCL_USE_TIME.ACTION_TIME, formatData, context);
                formatData.EndIE();
            }

            // FPC_INCL is written either way, but everything in the forward power control section
            // below needs OptionalINCL_FPC_INCL to be non-null.
            formatData.AddField("FPC_INCL", message.FPC_INCL);
            if (message.OptionalINCL_FPC_INCL != null)
            {
                formatData.AddField("FPC_MODE", message.OptionalINCL_FPC_INCL.FPC_MODE);
                formatData.AddField("FPC_PRI_CHAN", message.OptionalINCL_FPC_INCL.FPC_PRI_CHAN);
                formatData.AddField("FPC_OLPC_FCH_INCL", message.OptionalINCL_FPC_INCL.FPC_OLPC_FCH_INCL);
                // Fundamental channel outer loop values appear only with their nested block. Each
                // block is a frame error rate element followed by the min and max setpoints.
                if (message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL != null)
                {
                    formatData.BeginIE(IeFrameRateError.GetName(message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_FER), IeFrameRateError.GetValueText(message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_FER));
                    IeFrameRateError.FormatIE(message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_FER, formatData, context);
                    formatData.EndIE();
                    // Setpoints are shown raw and in dB at one eighth of a dB per unit. Dividing
                    // by 8.0f keeps the fraction, so a raw 21 prints as "21 (2.625 DB)", where
                    // integer division would give 2.
                    formatData.AddField("FPC_FCH_MIN_SETPT", string.Format("{0} ({1} DB)", message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_MIN_SETPT, message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_MIN_SETPT / 8.0f));
                    formatData.AddField("FPC_FCH_MAX_SETPT", string.Format("{0} ({1} DB)", message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_MAX_SETPT, message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_MAX_SETPT / 8.0f));
                }
                formatData.AddField("FPC_OLPC_DCCH_INCL", message.OptionalINCL_FPC_INCL.FPC_OLPC_DCCH_INCL);
                // This block has the same layout as the fundamental channel block above, but holds
                // the dedicated control channel values.
                if (message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL != null)
                {
                    formatData.BeginIE(IeFrameRateError.GetName(message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_FER), IeFrameRateError.GetValueText(message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_FER));
                    IeFrameRateError.FormatIE(message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_FER, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("FPC_DCCH_MIN_SETPT", string.Format("{0} ({1} DB)", message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_MIN_SETPT, message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_MIN_SETPT / 8.0f));
                    formatData.AddField("FPC_DCCH_MAX_SETPT", string.Format("{0} ({1} DB)", message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_MAX_SETPT, message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_MAX_SETPT / 8.0f));
                }
                // No flag field is printed for FPC_SEC_CHAN; the value shows only when its block
                // exists.
                if (message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_SEC_CHAN != null)
                {
                    formatData.AddField("FPC_SEC_CHAN", message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_SEC_CHAN.FPC_SEC_CHAN);
                }
                // NUM_SUP is printed from its count field, while the loop walks NUM_SUP_ARRAY
                // itself. When the array is null the whole array section is left out.
                formatData.AddField("NUM_SUP", message.OptionalINCL_FPC_INCL.NUM_SUP);
                if (message.OptionalINCL_FPC_INCL.NUM_SUP_ARRAY != null)
                {
                    formatData.BeginArray("NUM_SUP_ARRAY", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.FtchPowerControl.TagINCL_FPC_INCL.NUM_SUP_ARRAYElement element in message.OptionalINCL_FPC_INCL.NUM_SUP_ARRAY)
                    {
                        // Each item gets an empty index label, so entries are told apart only by
                        // their order and SCH_ID.
                        string index = string.Empty;
                        formatData.BeginArrayItem(index);

                        formatData.AddField("SCH_ID", element.SCH_ID);
                        // Each element's FER group is opened and closed inside the item, which
                        // keeps BeginArrayItem and EndArrayItem balanced.
                        formatData.BeginIE(IeFrameRateError.GetName(element.FPC_SCH_FER), IeFrameRateError.GetValueText(element.FPC_SCH_FER));
                        IeFrameRateError.FormatIE(element.FPC_SCH_FER, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("FPC_SCH_MIN_SETPT", string.Format("{0} ({1} DB)", element.FPC_SCH_MIN_SETPT, element.FPC_SCH_MIN_SETPT / 8.0f));
                        formatData.AddField("FPC_SCH_MAX_SETPT", string.Format("{0} ({1} DB)", element.FPC_SCH_MAX_SETPT, element.FPC_SCH_MAX_SETPT / 8.0f));
                        
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                // Both threshold flags are printed unconditionally. Each threshold value, also in
                // eighth-dB units, appears only with its own block.
                formatData.AddField("FPC_THRESH_INCL", message.OptionalINCL_FPC_INCL.FPC_THRESH_INCL);
                if (message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_THRESH_INCL != null)
                {
                    formatData.AddField("FPC_SETPT_THRESH", string.Format("{0} ({1} DB)", message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_THRESH_INCL.FPC_SETPT_THRESH, message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_THRESH_INCL.FPC_SETPT_THRESH / 8.0f));
                }

                formatData.AddField("FPC_THRESH_SCH_INCL", message.OptionalINCL_FPC_INCL.FPC_THRESH_SCH_INCL);
                if (message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_THRESH_SCH_INCL != null)
                {
                    formatData.AddField("FPC_SETPT_THRESH_SCH", string.Format("{0} ({1} DB)", message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_THRESH_SCH_INCL.FPC_SETPT_THRESH_SCH, message.OptionalINCL_FPC_INCL.OptionalINCL_FPC_THRESH_SCH_INCL.FPC_SETPT_THRESH_SCH / 8.0f));
                }
            }

            // The reverse power control part does not depend on the forward block and follows the
            // same pattern: the flag first, then the block if present.
            formatData.AddField("RPC_INCL", message.RPC_INCL);
            if (message.OptionalINCL_RPC_INCL != null)
            {
                formatData.AddField("RPC_NUM_REC", message.OptionalINCL_RPC_INCL.RPC_NUM_REC);
                if (message.OptionalINCL_RPC_INCL.RPC_NUM_REC_ARRAY != null)
                {
                    formatData.BeginArray("RPC_NUM_REC_ARRAY", string.Empty);
                    // Each adjustment record is a type-specific element. Its own name and value
                    // text label the nested group, and FormatIE writes its contents.
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeRPC_ADJ_REC_TypeSpecific element in message.OptionalINCL_RPC_INCL.RPC_NUM_REC_ARRAY)
                    {
                        string index = string.Empty;
                        formatData.BeginArrayItem(index);

                        formatData.BeginIE(IeRPC_ADJ_REC_TypeSpecific.GetName(element), IeRPC_ADJ_REC_TypeSpecific.GetValueText(element));
                        IeRPC_ADJ_REC_TypeSpecific.FormatIE(element, formatData, context);
                        formatData.EndIE();
                        
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            // The CRC is written last, at the top level, after every optional section and array
            // has been closed.
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.Cdma.FtchPowerControl;
            // Returns false without writing anything when the message is of another type.
            if (m != null) { FormatMessage(m, formatData, context); return true; }
            else { return false; }

        }

        #endregion
    }
}
