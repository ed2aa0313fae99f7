namespace NORRIRA.Decoder.Text.SharedUtility
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNAS_MessageContent
	{
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeNAS_MessageContent ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeNAS_MessageContent ie)
		{
            return "";
		}

		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeNAS_MessageContent ie, FormatData formatData, TextDecoderContext context)
		{
            if (ProtocolDiscriminatorToString.ContainsKey(ie.pd))
                formatData.AddField("Protocol Discriminator", string.Format("(0x{0:X2}) {1}", ie.pd, ProtocolDiscriminatorToString[ie.pd]));
            else
                formatData.AddField("Protocol Discriminator", string.Format("(0x{0:X2}) {1}", ie.pd, "Unknown Protocol Discriminator"));

            string messageTypeString = string.Empty;

            switch (ie.pd)
            {
                case ProtocolDiscriminatorIE.GroupCallControl:
                    if (ie.OptionalGccMessageType != null)
                        messageTypeString = string.Format("{0}", GccMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.GccMessageType)ie.OptionalGccMessageType));
                    break;

                case ProtocolDiscriminatorIE.ShortMessageService:
                    if (ie.OptionalSmMessageType != null)
                        messageTypeString = string.Format("{0}", SmMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.SmMessageType)ie.OptionalSmMessageType));
                    break;

                case ProtocolDiscriminatorIE.EPS_SessionManagement:
                    if (ie.OptionalEsmMessageType != null)
                        messageTypeString = string.Format("{0}", EsmMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.EsmMessageType)ie.OptionalEsmMessageType));
                    break;

                case ProtocolDiscriminatorIE.CallControl:
                    if (ie.OptionalCcMessageType != null)
                        messageTypeString = string.Format("{0}", CallControlMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.CallControlMessageType)ie.OptionalCcMessageType));
                    break;

                case ProtocolDiscriminatorIE.Sms:
                    if(ie.OptionalSmsMessageType != null)
                        messageTypeString = string.Format("{0}", SmsMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.SmsMessageType)ie.OptionalSmsMessageType));
                    break;

                case ProtocolDiscriminatorIE.SupplementaryService:
                    if (ie.OptionalSsMessageType != null)
                        messageTypeString = string.Format("{0}", SsMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.SsMessageType)ie.OptionalSsMessageType));
                    break;

                case ProtocolDiscriminatorIE.MobilityManagement:
                    if (ie.OptionalMmMessageType != null)
                        messageTypeString = string.Format("{0}", MmMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.MmMessageType)ie.OptionalMmMessageType));
                    break;
                
                case ProtocolDiscriminatorIE.RadioResource:
                    if (ie.OptionalRrMessageType != null)
                        messageTypeString = string.Format("{0}", RrMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.RrMessageType)ie.OptionalRrMessageType));
                    break;

                case ProtocolDiscriminatorIE.GPRS_Mobility_Management:
                    if (ie.OptionalGmmMessageType != null)
                        messageTypeString = string.Format("{0}", GmmMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.GmmMessageType)ie.OptionalGmmMessageType));
                    break;

                case ProtocolDiscriminatorIE.EPS_MobilityManagement:
                    if (ie.OptionalServiceRequestType != null)
                        messageTypeString = string.Format("{0}", "Service Request");
                    else
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.EmmMessageType? emmMessagetype = ie.OptionalEmmMessageType;
                        if (emmMessagetype != null)
                            messageTypeString = string.Format("{0}", EmmMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.EmmMessageType)ie.OptionalEmmMessageType));
                        else
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.EmmMessageType? cipheredEmmMessageType = ie.OptionalCipheredEmmMessageType;
                            if (cipheredEmmMessageType != null)
                                messageTypeString = string.Format("{0}", EmmMessageTypeTable.Lookup((NORRIRA.Decoder.Messages.SharedUtility.EmmMessageType)ie.OptionalCipheredEmmMessageType));
                            else
                                messageTypeString = string.Format("{0}", "Ciphered EMM Message");
                        }
                    }
                    break;
            }

            if(!string.IsNullOrEmpty(messageTypeString))
                formatData.AddField("Message Type", messageTypeString);

            // Add the IE contents as a hex string
            StringBuilder builder = new StringBuilder();
            if (ie.Payload != null)
            {
                foreach (byte b in ie.Payload)
                {
                    byte c = b;
                    builder.Append(string.Format("{0:X2}", c));
                }
            }

            string hexString = builder.ToString();
            if(ie.Payload != null)
            {
                formatData.BeginArray("L3 Message Content", hexString);
                formatData.EndArray();
            }
		}

        private static readonly Dictionary<byte, string> ProtocolDiscriminatorToString = new Dictionary<byte, string>
        {
            {ProtocolDiscriminatorIE.SupplementaryService, "Supplementary service messages"},
            {ProtocolDiscriminatorIE.GroupCallControl, "Group call control protocol"},
            {ProtocolDiscriminatorIE.CallControl, "Call control, call related SS messages"},
            {ProtocolDiscriminatorIE.EPS_SessionManagement, "EPS session management messages"},
            {ProtocolDiscriminatorIE.EPS_MobilityManagement, "EPS Mobility Management"},
            {ProtocolDiscriminatorIE.GPRS_Mobility_Management, "GPRS Mobility Management"},
            {ProtocolDiscriminatorIE.MobilityManagement, "Mobility Management"},
            {ProtocolDiscriminatorIE.RadioResource, "Radio Resources"},
            {ProtocolDiscriminatorIE.ShortMessageService, "Short Message Service"},
            {ProtocolDiscriminatorIE.Sms, "SMS over CS"},
        };
	}
}
