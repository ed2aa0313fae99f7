using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm 
{
    [Message(MessageIdentity.QualcommReverseLinkFrameTypes)]	
    [DisplayName("Reverse Link Frame Types")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommReverseLinkFrameTypes
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommReverseLinkFrameTypes message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(AssemblyType.SharedUtility.ToString(), Assembly.GetExecutingAssembly());
                if(mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("FRAME_OFFSET", String.Format("{0} ({1} ms)", message.FRAME_OFFSET, message.FRAME_OFFSET*5/4D));
                formatData.AddField("SERVICE_OPTION", String.Format("{0} ({1})", message.SERVICE_OPTION, ServiceOptionNumberTable.Lookup(message.SERVICE_OPTION)));
                formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeReverseChannelRadioConfiguration.GetName(message.REV_CH_RC), NORRIRA.Decoder.Text.Qualcomm.IeReverseChannelRadioConfiguration.GetValueText(message.REV_CH_RC));
                NORRIRA.Decoder.Text.Qualcomm.IeReverseChannelRadioConfiguration.FormatIE(message.REV_CH_RC, formatData, context);
                formatData.EndIE();
                formatData.AddField("SUB_RECORD_CNT", message.SUB_RECORD_CNT);
                String itemText = String.Empty;
                if (message.SubRecords != null)
                {
                    formatData.BeginArray();
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQ_LinkFrameTypes_SubRecord itemSubRecords in message.SubRecords)
                    {
                        formatData.BeginArrayItem(itemText);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeQ_LinkFrameTypes_SubRecord.GetName(itemSubRecords), NORRIRA.Decoder.Text.Qualcomm.IeQ_LinkFrameTypes_SubRecord.GetValueText(itemSubRecords));
                        NORRIRA.Decoder.Text.Qualcomm.IeQ_LinkFrameTypes_SubRecord.FormatIE(itemSubRecords, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            
            NORRIRA.Decoder.Messages.Qualcomm.QualcommReverseLinkFrameTypes specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommReverseLinkFrameTypes;
            if(specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
