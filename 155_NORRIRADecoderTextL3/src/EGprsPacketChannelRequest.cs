using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text.SharedUtility;
	
    [MessageAttribute(MessageIdentity.EGprsPacketChannelRequest)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("EGPRS Packet Channel Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EGprsPacketChannelRequest
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.EGprsPacketChannelRequest message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsEgprsPrachMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                if(message.OptionalONE_PHASE != null)
                {
						formatData.BeginIE("One Phase Access Request", IeDummyIE.GetValueText(message.OptionalONE_PHASE.OnePhaseAccess));
						IeDummyIE.FormatIE(message.OptionalONE_PHASE.OnePhaseAccess, formatData, context);
						formatData.EndIE();
                    string sMultislotClass = string.Empty;
                    if (message.OptionalONE_PHASE.MultislotClass <= 28)
                    {
                        sMultislotClass = string.Format("Multislot class {0}", (message.OptionalONE_PHASE.MultislotClass + 1));
                    }
                    else
                    {
                        sMultislotClass = "Reserved value";
                    }
                    formatData.AddField("Multislot Class", sMultislotClass);
                    formatData.AddField("Priority", string.Format("Radio Priority {0}  (1 = Highest, 4 = Lowest)", (message.OptionalONE_PHASE.Priority + 1)));
                    formatData.AddField("Random Bits", message.OptionalONE_PHASE.RandomBits);
                }
                if(message.OptionalNOT_ONE_PHASE != null)
                {
                    if(message.OptionalNOT_ONE_PHASE.OptionalSHORT != null)
                    {
						formatData.BeginIE("Short Access Request", IeDummyIE.GetValueText(message.OptionalNOT_ONE_PHASE.OptionalSHORT.ShortAccess));
						IeDummyIE.FormatIE(message.OptionalNOT_ONE_PHASE.OptionalSHORT.ShortAccess, formatData, context);
						formatData.EndIE();
                        formatData.AddField("Number of Blocks", string.Format("{0} RLC data block(s)", message.OptionalNOT_ONE_PHASE.OptionalSHORT.NoOfBlocks + 1));
                        formatData.AddField("Priority", string.Format("Radio Priority {0}  (1 = Highest, 4 = Lowest)", (message.OptionalNOT_ONE_PHASE.OptionalSHORT.Priority + 1)));
                        formatData.AddField("Random Bits", message.OptionalNOT_ONE_PHASE.OptionalSHORT.RandomBits);
                    }
                    if(message.OptionalNOT_ONE_PHASE.OptionalOTHER != null)
                    {
                        if(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalTWO_PHASE != null)
                        {
						formatData.BeginIE("Two Phase Access Request", IeDummyIE.GetValueText(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalTWO_PHASE.TwoPhaseAccess));
						IeDummyIE.FormatIE(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalTWO_PHASE.TwoPhaseAccess, formatData, context);
						formatData.EndIE();
                        formatData.AddField("Priority", string.Format("Radio Priority {0}  (1 = Highest, 4 = Lowest)", (message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalTWO_PHASE.Priority + 1)));
                        formatData.AddField("Random Bits", message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalTWO_PHASE.RandomBits);
                        }
                        if(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalSIGNALLING != null)
                        {
						formatData.BeginIE("Signaling", IeDummyIE.GetValueText(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalSIGNALLING.Signalling));
						IeDummyIE.FormatIE(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalSIGNALLING.Signalling, formatData, context);
						formatData.EndIE();
                        formatData.AddField("Random Bits", message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalSIGNALLING.RandomBits);
                    }
                        if(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalONE_PHASE_UNACK != null)
                        {
						formatData.BeginIE("One Phase Access Request in RLC Unacknowledged Mode", IeDummyIE.GetValueText(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalONE_PHASE_UNACK.OnePhaseAccessRequestInRlcUnackMode));
						IeDummyIE.FormatIE(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalONE_PHASE_UNACK.OnePhaseAccessRequestInRlcUnackMode, formatData, context);
						formatData.EndIE();
                        formatData.AddField("Random Bits", message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalONE_PHASE_UNACK.RandomBits);
                        }
                        if(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalDEDICATED != null)
                        {
						formatData.BeginIE("Dedicated Channel Request", IeDummyIE.GetValueText(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalDEDICATED.DedicatedChannelRequest));
						IeDummyIE.FormatIE(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalDEDICATED.DedicatedChannelRequest, formatData, context);
						formatData.EndIE();
                        formatData.AddField("Random Bits", message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalDEDICATED.RandomBits);
                        }
                        if(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalEMERGENCY != null)
                        {
						formatData.BeginIE("Emergency Call", IeDummyIE.GetValueText(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalEMERGENCY.EmergencyCall));
						IeDummyIE.FormatIE(message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalEMERGENCY.EmergencyCall, formatData, context);
						formatData.EndIE();
                        formatData.AddField("Random Bits", message.OptionalNOT_ONE_PHASE.OptionalOTHER.OptionalEMERGENCY.RandomBits);
                        }
                    }
                }
            }
        }
		
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.L3.EGprsPacketChannelRequest realMessage = message as NORRIRA.Decoder.Messages.L3.EGprsPacketChannelRequest;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                flag = true;
            }
            return flag;
        }
	}
}
