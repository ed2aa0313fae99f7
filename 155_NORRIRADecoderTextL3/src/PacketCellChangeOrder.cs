using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet Cell Change Order")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.PacketCellChangeOrder)]
    public static class PacketCellChangeOrder
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketCellChangeOrder message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format decoded message
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });          
                
                formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
                IePageMode.FormatIE(message.pageMode, formatData, context);
                formatData.EndIE();
                if (message.OptionalglobalTFI != null)
                {
                    formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalglobalTFI), IeGlobalTFI.GetValueText(message.OptionalglobalTFI));
                    IeGlobalTFI.FormatIE(message.OptionalglobalTFI, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalNOT_TFI != null && message.OptionalNOT_TFI.Optionaltlli != null)
                {
                    formatData.BeginIE(IeTlli.GetName(message.OptionalNOT_TFI.Optionaltlli), IeTlli.GetValueText(message.OptionalNOT_TFI.Optionaltlli));
                    IeTlli.FormatIE(message.OptionalNOT_TFI.Optionaltlli, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalGSM != null)
                {
                    formatData.AddField("Immediate Release", string.Format("({0}) {1}", message.OptionalGSM.IMMEDIATE_REL, NORRIRA.Decoder.Text.L3.Tables.IMMEDIATE_RELTable.Lookup(message.OptionalGSM.IMMEDIATE_REL)));
                    formatData.BeginIE(IeGsmTargetCellStruct.GetName(message.OptionalGSM.gsmTarget), IeGsmTargetCellStruct.GetValueText(message.OptionalGSM.gsmTarget));
                    IeGsmTargetCellStruct.FormatIE(message.OptionalGSM.gsmTarget, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalUMTS != null && message.OptionalUMTS.OptionalMSG_ESC != null)
                {
                    formatData.AddField("Immediate Release", string.Format("({0}) {1}", message.OptionalUMTS.OptionalMSG_ESC.IMMEDIATE_REL, NORRIRA.Decoder.Text.L3.Tables.IMMEDIATE_RELTable.Lookup(message.OptionalUMTS.OptionalMSG_ESC.IMMEDIATE_REL)));
                    formatData.BeginIE(IeUmtsTargetCellStruct.GetName(message.OptionalUMTS.OptionalMSG_ESC.umtsTarget), IeUmtsTargetCellStruct.GetValueText(message.OptionalUMTS.OptionalMSG_ESC.umtsTarget));
                    IeUmtsTargetCellStruct.FormatIE(message.OptionalUMTS.OptionalMSG_ESC.umtsTarget, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>True on format handled otherwise false</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.PacketCellChangeOrder msg = message as NORRIRA.Decoder.Messages.L3.PacketCellChangeOrder;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                // Mark result as format has handled
                result = true;
            }

            return result;

        }
        
    }
}
