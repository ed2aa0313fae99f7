using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.SharedUtility;

#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup
{
    [MessageAttribute(MessageIdentity.SmfScanNeighborSetReq)]
    [DisplayName("SMF_SCAN_NEIGHBOUR_SET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class SmfScanNeighborSetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SmfScanNeighborSetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly()); 
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Scan_Mode", message.ScanMode);
				formatData.AddField("Dedicated_Mode", message.DedicatedMode);
				formatData.AddField("Idle_Mode", message.IdleMode);
				formatData.AddField("No_Service_Mode", message.NoServiceMode);
				formatData.AddField("Reserved", message.Reserved);
    			string fieldNumber = string.Empty;
				if (message.NeighbourScanParameters != null)
				{
					formatData.BeginArray("Neighbour_Scan_Parameters", string.Empty);
				    foreach(byte val in message.NeighbourScanParameters)
				    {
				        fieldNumber = String.Format("{0:D}", val);
					    formatData.BeginArrayItem(fieldNumber);
					    formatData.EndArrayItem();
				    }
					formatData.EndArray();
				}
            }
        } 	 
     
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false; 
            if (message is NORRIRA.Decoder.Messages.Tup.SmfScanNeighborSetReq)
            {
                NORRIRA.Decoder.Messages.Tup.SmfScanNeighborSetReq decodedMessage =
                    (NORRIRA.Decoder.Messages.Tup.SmfScanNeighborSetReq)message;
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            } 
     
            return returnValue;
        } 
    } 

} 
#pragma warning restore 1591
