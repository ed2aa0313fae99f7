using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Linq;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    [MessageAttribute(MessageIdentity.TvpRequestAcknowledge)]
    [DisplayName("TVP I_Frame")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class TvpRequestAcknowledge
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TvpRequestAcknowledge message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly()); 
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("General_MSW_High", message.GeneralMswHigh);
				formatData.AddField("Data_ID", String.Format("{0} ({1})", message.DataId,
				    NORRIRA.Decoder.Text.Tup.Tables.TvpDataIdTypeTable.Lookup(message.DataId)));
				formatData.AddField("General_MSW_Low", message.GeneralMswLow);
				formatData.AddField("Probe_Mode", message.ProbeMode);
				formatData.AddField("Seq_No", message.SeqNo);
				formatData.AddField("Probe_ID", message.ProbeId);
				if(message.OptionalREQ != null)
				    formatData.AddField("Command", String.Format("{0} ({1})", message.OptionalREQ.Command,
				    NORRIRA.Decoder.Text.Tup.Tables.TvpCommandTypeTable.Lookup(message.OptionalREQ.Command)));
				if (message.OptionalRSP != null)
				    formatData.AddField("Tail1", message.OptionalRSP.tail1);
				formatData.AddField("Tail2", message.tail2);
				formatData.AddField("Final_Destination_Node", message.finalDestinationNode);
            }
        } 	 
     
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false; 
     
            if (message is NORRIRA.Decoder.Messages.Tup.TvpRequestAcknowledge)
            {
                NORRIRA.Decoder.Messages.Tup.TvpRequestAcknowledge decodedMessage =
                    (NORRIRA.Decoder.Messages.Tup.TvpRequestAcknowledge)message;
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            } 
     
            return returnValue;
        } 
    } 

} 
