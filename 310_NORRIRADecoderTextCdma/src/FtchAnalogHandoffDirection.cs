/*
 * Turns a decoded Ftch Analog Handoff Direction message into text fields on a FormatData sink. The
 * public FormatMessage takes any Message, checks its type and hands matches to the private
 * overload. That overload decodes the message and runs any FormatMessage method found by
 * reflection. It then writes the layer 2 header, the scalar fields, a nested action time element,
 * the optional Rev A connection reference and finally the CRC. Nothing is written when the message
 * is of another type or fails to decode.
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
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)25606)][DisplayName("Analog Handoff Direction")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FtchAnalogHandoffDirection
    {
        #region Message Formatter

        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchAnalogHandoffDirection message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails the method returns before touching formatData, so no partial
            // fields for this message reach the output.
            if (!message.TryDecodeMessage()) { return; }

            // The lookup may return null, and then only the fields below are written. When a
            // method is found it is invoked statically with the same three arguments, before any
            // of them.
            MethodInfo del = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (del != null)
            {
                del.Invoke(null, new object[] { message, formatData, context });
            }

            IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
            formatData.AddField("USE_TIME", message.USE_TIME);
            // BeginIE opens a nested group headed by the action time's name and value text.
            // FormatIE fills it, and EndIE must close it so that SID and the fields after it
            // return to the top level.
            formatData.BeginIE(IeACTION_TIME.GetName(message.ACTION_TIME), IeACTION_TIME.GetValueText(message.ACTION_TIME));
            IeACTION_TIME.FormatIE(message.ACTION_TIME, formatData, context);
            formatData.EndIE();
            formatData.AddField("SID", message.SID);
            formatData.AddField("VMAC", message.VMAC);
            formatData.AddField("ANALOG CHAN", message.ANALOG_CHAN);
            formatData.AddField("SCC", message.SCC);
            formatData.AddField("MEM", message.MEM);
            formatData.AddField("AN PWR_REP THRESH", string.Format("{0} {1}", message.AN_CHAN_TYPE, AN_CHAN_TYPETable.Lookup(message.AN_CHAN_TYPE)));
            formatData.AddField("DSCC MSB", message.DSCC_MSB);
            formatData.AddField("BAND CLASS", message.BAND_CLASS);
            
            // OptionalRevA is null when the Rev A part is absent, and then neither CON_REF_INCL
            // nor CON_REF appears. CON_REF is written only when its own nested block is also
            // present.
            if (message.OptionalRevA != null)
            {
                formatData.AddField("CON_REF_INCL", message.OptionalRevA.CON_REF_INCL);
                if (message.OptionalRevA.OptionalINCL_CON_REF_INCL != null)
                {
                    formatData.AddField("CON_REF", message.OptionalRevA.OptionalINCL_CON_REF_INCL.CON_REF);
                }
            }

            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.Cdma.FtchAnalogHandoffDirection;
            if (m != null) { FormatMessage(m, formatData, context); return true; }
            else { return false; }

        }

        #endregion
    }
}
