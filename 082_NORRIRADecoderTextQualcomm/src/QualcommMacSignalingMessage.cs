using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.Qualcomm_MAC_Signaling_Message)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Unknown Qualcomm MAC Signaling Message")]
    public static class QualcommMacSignalingMessage
    {        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommMacSignalingMessage message
            , FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
		        MethodInfo mi = TextUtility.GetFormatMessageMethod("OnlyVersion0Supported", Assembly.GetExecutingAssembly());
		
		        if (mi != null)
		        {
			        mi.Invoke(null, new object[] { message, formatData, context });
		        }
		
		        formatData.AddField("ChannelType", String.Format("{0} ({1})", message.ChannelType,NORRIRA.Decoder.Text.Qualcomm.Tables.Channel_Type_tableTable.Lookup(message.ChannelType)));
		        formatData.AddField("Message Type", message.MessageType);
		        formatData.AddField("Length", message.Length);
			    string contString = String.Empty;
			    if (message.MAC_Message_array != null)
			    {
				    formatData.BeginArray("MAC Message", String.Empty);			
				    foreach (byte b in message.MAC_Message_array )
				    {
					    contString = String.Format("{0}", b );
					    formatData.BeginArrayItem(contString);
					    formatData.EndArrayItem();
				    }
				    formatData.EndArray();		
			    }
            }
        }

        public static bool FormatMessage(
			NORRIRA.DataModel.Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool bRetVal = false;

			{
				NORRIRA.Decoder.Messages.Qualcomm.QualcommMacSignalingMessage castObj = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommMacSignalingMessage;
				if (castObj != null)
				{
					FormatMessage(castObj, formatData, context);
					bRetVal = true;
                }
			}

            return bRetVal;
        }
    }
}
