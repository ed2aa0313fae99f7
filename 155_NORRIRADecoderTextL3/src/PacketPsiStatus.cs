using System.Collections.Generic;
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
    [DisplayName("Packet PSI Status")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.PacketPsiStatus)]
    public static class PacketPsiStatus
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketPsiStatus message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format decoded message
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });          

                formatData.BeginIE(IeGlobalTFI.GetName(message.globalTFI), IeGlobalTFI.GetValueText(message.globalTFI));
                IeGlobalTFI.FormatIE(message.globalTFI, formatData, context);
                formatData.EndIE();
                formatData.AddField("PBCCH_CHANGE_MARK", message.PBCCH_CHANGE_MARK);
                formatData.BeginIE("Received PSI Message List", IePSI_MessageListStruct.GetValueText(message.receivedPSI_MessageList));
                IePSI_MessageListStruct.FormatIE(message.receivedPSI_MessageList, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Received Unknown PSI Message List", IeUnknownPSI_MessageListStruct.GetValueText(message.receivedUnknownPSI_MessageList));
                IeUnknownPSI_MessageListStruct.FormatIE(message.receivedUnknownPSI_MessageList, formatData, context);
                formatData.EndIE();
                if (message.OptionalREL6 != null && message.OptionalREL6.OptionalR6 != null)
                    formatData.AddField("PS_REL_REQ", string.Format("({0}) {1}", message.OptionalREL6.OptionalR6.PS_REL_REQ, NORRIRA.Decoder.Text.L3.Tables.PS_REL_REQTable.Lookup(message.OptionalREL6.OptionalR6.PS_REL_REQ)));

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

            NORRIRA.Decoder.Messages.L3.PacketPsiStatus msg = message as NORRIRA.Decoder.Messages.L3.PacketPsiStatus;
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
