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

namespace NORRIRA.Decoder.Text.Qualcomm 
{
    [Message(MessageIdentity.QualcommDplLogMessages)]	
    [DisplayName("DPL Log Messages")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommDplLogMessages
    { 

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDplLogMessages message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(AssemblyType.SharedUtility.ToString(), Assembly.GetExecutingAssembly());
                if(mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("Instance", message.Instance);
                formatData.AddField("Protocol Id", message.ProtocolId);
                formatData.AddField("Interface Name Id", message.InterfaceNameId);
                formatData.AddField("L Bit", message.LBit);
                formatData.AddField("Data Direction", message.DataDirection);
                formatData.AddField("F Bit", message.FBit);
                formatData.AddField("Sequence Number", message.SeqNumber);
                formatData.AddField("Final Bit", message.FinalBit);
                formatData.AddField("Segment Number", message.SegmentNumber);
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexDump.GetName(message.Data), NORRIRA.Decoder.Text.SharedUtility.IeHexDump.GetValueText(message.Data));
                NORRIRA.Decoder.Text.SharedUtility.IeHexDump.FormatIE(message.Data, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            
            NORRIRA.Decoder.Messages.Qualcomm.QualcommDplLogMessages specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDplLogMessages;
            if(specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
