namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using DataModel = NORRIRA.DataModel;
	using IdentityRepository = NORRIRA.IdentityRepository;
	using Message = NORRIRA.DataModel.Message;
	using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
	using Framework = NORRIRA.Decoder.Framework;
	using Text = NORRIRA.Decoder.Framework.Text;
	using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
	using Reflection = System.Reflection;
	using ComponentModel = System.ComponentModel;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLayer2_Payload_MsgStart
	{
		public static void FormatIE(this Messages.L3.IeLayer2_Payload_MsgStart ie, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			formatData.AddField("PD", string.Format("({0}) {1}", ie.PD, Tables.ProtocolDiscriminatorTable.Lookup(ie.PD)));
			string b = string.Empty;
			if (ie.PD == 3)
			{ // PD = CC
				b = string.Format("{0}", Tables.MessageType_CCTable.Lookup(ie.MT & 0x3F));
			}
			else if (ie.PD == 4)
			{ // PD = GTTP
				b = string.Format("{0}", Tables.MessageType_GTTPTable.Lookup(ie.MT));
			}
			else if (ie.PD == 5)
			{ // PD = MM
				b = string.Format("{0}", Tables.MessageType_MMTable.Lookup(ie.MT & 0x3F));
			}
			else if (ie.PD == 6)
			{ // PD = RR
				b = string.Format("{0}", Tables.MessageType_RRTable.Lookup(ie.MT));
			}
			else if (ie.PD == 9)
			{ // PD = SMS
				b = string.Format("{0}", Tables.MessageType_SMSTable.Lookup(ie.MT));
			}
			formatData.AddField("MT", b);
		}
		
		public static string GetValueText(this Messages.L3.IeLayer2_Payload_MsgStart ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this Messages.L3.IeLayer2_Payload_MsgStart ie)
		{
			return "Layer2_Payload_MsgStart";
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLayer2_Payload
	{
		public static void FormatIE(this Messages.L3.IeLayer2_Payload ie, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			if (ie.OptionalContinuedMessage != null)
			{
				formatData.BeginIE("ContinuedMessage", SharedUtility.IeDummyIE.GetValueText(ie.OptionalContinuedMessage));
				SharedUtility.IeDummyIE.FormatIE(ie.OptionalContinuedMessage, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalmsgstart != null)
			{
				L3.IeLayer2_Payload_MsgStart.FormatIE(ie.Optionalmsgstart,formatData,context);
			}
		}
		
		public static string GetValueText(this Messages.L3.IeLayer2_Payload ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this Messages.L3.IeLayer2_Payload ie)
		{
			return "Payload";
		}
	}
	
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L2_SABM_CMD)]
	[Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ComponentModel.DisplayName("SABM-CMD")]
	public static class L2SabmCmd
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.L2SabmCmd message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			if (((MessageIdentification.DecodedMessage)message).TryDecodeMessage())
			{
				Reflection.MethodInfo formatMessage = Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L2SdcchMessage", Reflection.Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.Optionalpayload != null)
				{
					formatData.BeginIE(L3.IeLayer2_Payload.GetName(message.Optionalpayload), L3.IeLayer2_Payload.GetValueText(message.Optionalpayload));
					L3.IeLayer2_Payload.FormatIE(message.Optionalpayload, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			bool succeeded = false;
			NORRIRA.Decoder.Messages.L3.L2SabmCmd typedMessage = message as NORRIRA.Decoder.Messages.L3.L2SabmCmd;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				succeeded = true;
			}
			return succeeded;
		}
	}
	
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L2_RR_CMD)]
	[Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ComponentModel.DisplayName("RR-CMD")]
	public static class L2RrCmd
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.L2RrCmd message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			if (((MessageIdentification.DecodedMessage)message).TryDecodeMessage())
			{
				Reflection.MethodInfo formatMessage = Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L2SdcchMessage", Reflection.Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}
		
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			bool succeeded = false;
			NORRIRA.Decoder.Messages.L3.L2RrCmd typedMessage = message as NORRIRA.Decoder.Messages.L3.L2RrCmd;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				succeeded = true;
			}
			return succeeded;
		}
	}
	
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L2_RNR_RSP)]
	[Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ComponentModel.DisplayName("RNR-RSP")]
	public static class L2RnrRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.L2RnrRsp message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			if (((MessageIdentification.DecodedMessage)message).TryDecodeMessage())
			{
				Reflection.MethodInfo formatMessage = Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L2SdcchMessage", Reflection.Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}
		
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			bool succeeded = false;
			NORRIRA.Decoder.Messages.L3.L2RnrRsp typedMessage = message as NORRIRA.Decoder.Messages.L3.L2RnrRsp;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				succeeded = true;
			}
			return succeeded;
		}
	}
	
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L2_DM_RSP)]
	[Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ComponentModel.DisplayName("DM-RSP")]
	public static class L2DmRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.L2DmRsp message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			if (((MessageIdentification.DecodedMessage)message).TryDecodeMessage())
			{
				Reflection.MethodInfo formatMessage = Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L2SdcchMessage", Reflection.Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}
		
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			bool succeeded = false;
			NORRIRA.Decoder.Messages.L3.L2DmRsp typedMessage = message as NORRIRA.Decoder.Messages.L3.L2DmRsp;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				succeeded = true;
			}
			return succeeded;
		}
	}
	
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L2_FCH_REPORT)]
	[Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ComponentModel.DisplayName("FCH Report")]
	public static class FchReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.FchReport message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			if (((MessageIdentification.DecodedMessage)message).TryDecodeMessage())
			{
				Reflection.MethodInfo formatMessage = Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Reflection.Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Type", string.Format("({0}) {1}", message.Type, Tables.FCH_TypeTable.Lookup(message.Type)));
				formatData.AddField("Result", string.Format("({0}) {1}", message.Result, Tables.FCH_ResultTable.Lookup(message.Result)));
			}
		}
		
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			bool succeeded = false;
			NORRIRA.Decoder.Messages.L3.FchReport typedMessage = message as NORRIRA.Decoder.Messages.L3.FchReport;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				succeeded = true;
			}
			return succeeded;
		}
	}
	
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L2_UI_RSP)]
	[Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ComponentModel.DisplayName("UI-RSP")]
	public static class L2UiRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.L2UiRsp message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			if (((MessageIdentification.DecodedMessage)message).TryDecodeMessage())
			{
				Reflection.MethodInfo formatMessage = Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L2SdcchMessage", Reflection.Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}
		
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			bool succeeded = false;
			NORRIRA.Decoder.Messages.L3.L2UiRsp typedMessage = message as NORRIRA.Decoder.Messages.L3.L2UiRsp;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				succeeded = true;
			}
			return succeeded;
		}
	}
	
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L2_REJ_RSP)]
	[Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ComponentModel.DisplayName("REJ-RSP")]
	public static class L2RejRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.L2RejRsp message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			if (((MessageIdentification.DecodedMessage)message).TryDecodeMessage())
			{
				Reflection.MethodInfo formatMessage = Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L2SdcchMessage", Reflection.Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}
		
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Text.FormatData formatData, Text.TextDecoderContext context)
		{
			bool succeeded = false;
			NORRIRA.Decoder.Messages.L3.L2RejRsp typedMessage = message as NORRIRA.Decoder.Messages.L3.L2RejRsp;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				succeeded = true;
			}
			return succeeded;
		}
	}
}
