using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Message type:  Activate Secondary PDP Context Accept 
	/// Message class: SM
	/// </summary>
	[ParentMessage(new byte[]{10,78}, typeof(Messages.L3.SmMessage))]
	[Message(MessageIdentity.SmActivateSecondaryPdpContextAccept)]
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[Obfuscation(Exclude=true,Feature="renaming")]
	[DisplayName("Activate Secondary PDP Context Accept")]
	public class ActivateSecondaryPdpContextAccept: Messages.L3.SmMessage
	{
		#region Auto-generated code : DO NOT MODIFY
		#pragma warning disable 169
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager,data,typeof(ActivateSecondaryPdpContextAccept));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		{
			return new ActivateSecondaryPdpContextAccept(identity,data);
		}
		protected ActivateSecondaryPdpContextAccept(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		:base(identity,data)
		{
		}
		#pragma warning restore 169
		#endregion //Auto-generated code : DO NOT MODIFY

		//Information elements :
		
		public IeLlc_Sapi NegotiatedLlc_SAPI
		{
			get;
			internal set;
		}
		
		public IeQualityOfService NegotiatedQoS
		{
			get;
			internal set;
		}
		
		public IeSpareHalfOctet Spare
		{
			get;
			internal set;
		}
		
		public IeRadioPriority RadioPriority
		{
			get;
			internal set;
		}
		
		public IePacketFlowIdentifier OptionalPacketFlowIdentifier
		{
			get;
			internal set;
		}
		
		public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions
		{
			get;
			internal set;
		}
		
		
		
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame,  cursor, context);
			
			IeLlc_Sapi ieLlc_SAPI1 = new IeLlc_Sapi();
			ieLlc_SAPI1.Decode(frame, cursor, context);
			this.NegotiatedLlc_SAPI = ieLlc_SAPI1;
			
			IeQualityOfService ieQualityOfService2 = new IeQualityOfService();
			ieQualityOfService2.Decode(frame, cursor, context);
			this.NegotiatedQoS = ieQualityOfService2;
			
			IeSpareHalfOctet ieSpareHalfOctet3 = new IeSpareHalfOctet();
			ieSpareHalfOctet3.Decode(frame, cursor, context);
			this.Spare = ieSpareHalfOctet3;
			
			IeRadioPriority ieRadioPriority4 = new IeRadioPriority();
			ieRadioPriority4.Decode(frame, cursor, context);
			this.RadioPriority = ieRadioPriority4;
			
			bool decodeOptionalFinished = false;
			
			while(decodeOptionalFinished == false)
			{
				if(this.OptionalPacketFlowIdentifier == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)52))
				{
					IePacketFlowIdentifier iePacketFlowIdentifier_Optional1 = new IePacketFlowIdentifier();
					iePacketFlowIdentifier_Optional1.Decode(frame, cursor, context);
					this.OptionalPacketFlowIdentifier = iePacketFlowIdentifier_Optional1;
					continue;
				}
				if(this.OptionalProtocolConfigurationOptions == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)39))
				{
					IeProtocolConfigurationOptions ieProtocolConfigurationOptions_Optional_2 = new IeProtocolConfigurationOptions();
					ieProtocolConfigurationOptions_Optional_2.Decode(frame, cursor, context);
					this.OptionalProtocolConfigurationOptions = ieProtocolConfigurationOptions_Optional_2;
					continue;
				}
				decodeOptionalFinished = true;
			}
		}
		
				
	}
}
