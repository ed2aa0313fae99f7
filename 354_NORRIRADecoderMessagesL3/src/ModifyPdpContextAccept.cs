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
	/// Message type:  Modify PDP Context Accept 
	/// Message class: SM
	/// </summary>
	[ParentMessage(new byte[]{10,73}, typeof(Messages.L3.SmMessage))]
	[Message(MessageIdentity.SmModifyPdpContextAccept)]
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[Obfuscation(Exclude=true,Feature="renaming")]
	[DisplayName("Modify PDP Context Accept")]
	public class ModifyPdpContextAccept: Messages.L3.SmMessage
	{
		#region Auto-generated code : DO NOT MODIFY
		#pragma warning disable 169
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager,data,typeof(ModifyPdpContextAccept));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		{
			return new ModifyPdpContextAccept(identity,data);
		}
		protected ModifyPdpContextAccept(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		:base(identity,data)
		{
		}
		#pragma warning restore 169
		#endregion //Auto-generated code : DO NOT MODIFY

		//Information elements :
		
		public ModifyPdpContextAccept.TagNW_TO_MS OptionalNW_TO_MS
		{
			get;
			internal set;
		}
		
		public ModifyPdpContextAccept.TagMS_TO_NW OptionalMS_TO_NW
		{
			get;
			internal set;
		}
		
		
		
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame,  cursor, context);
			
			if(context.Direction==NORRIRA.DataModel.MessageDirection.ToHandset)
			{
				// Group: OptionalNW_TO_MS
				ModifyPdpContextAccept.TagNW_TO_MS tagNW_TO_MS = new ModifyPdpContextAccept.TagNW_TO_MS();
				tagNW_TO_MS.Decode(frame, cursor, context);
				this.OptionalNW_TO_MS = tagNW_TO_MS;
			}
			else
			{
				// Group: OptionalMS_TO_NW
				ModifyPdpContextAccept.TagMS_TO_NW tagMS_TO_NW = new ModifyPdpContextAccept.TagMS_TO_NW();
				tagMS_TO_NW.Decode(frame, cursor, context);
				this.OptionalMS_TO_NW = tagMS_TO_NW;
			}
		}
		
		// <summary>Information elements (OptionalNW_TO_MS)</summary>
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		[Serializable()]
		public class TagNW_TO_MS
		{
			public IeQualityOfService OptionalNegotiatedQoS
			{
				get;
				internal set;
			}
			
			public IeLlc_Sapi OptionalNegotiatedLlc_Sapi
			{
				get;
				internal set;
			}
			
			public IeRadioPriority OptionalNewRadioPriority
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
			
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				
				bool decodeOptionalFinished = false;
				
				while(decodeOptionalFinished == false)
				{
					if(this.OptionalNegotiatedQoS == null)
					if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)48))
					{
						IeQualityOfService ieQualityOfService_Optional1 = new IeQualityOfService();
						ieQualityOfService_Optional1.Decode(frame, cursor, context);
						this.OptionalNegotiatedQoS = ieQualityOfService_Optional1;
						continue;
					}
					if(this.OptionalNegotiatedLlc_Sapi == null)
					if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)50))
					{
						IeLlc_Sapi ieLlc_Sapi_Optional_2 = new IeLlc_Sapi();
						ieLlc_Sapi_Optional_2.Decode(frame, cursor, context);
						this.OptionalNegotiatedLlc_Sapi = ieLlc_Sapi_Optional_2;
						continue;
					}
					if(this.OptionalNewRadioPriority == null)
					if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, (Byte)8))
					{
						IeRadioPriority ieRadioPriority_Optional_3 = new IeRadioPriority();
						ieRadioPriority_Optional_3.Decode(frame, cursor, context);
						this.OptionalNewRadioPriority = ieRadioPriority_Optional_3;
						continue;
					}
					if(this.OptionalPacketFlowIdentifier == null)
					if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)52))
					{
						IePacketFlowIdentifier iePacketFlowIdentifier_Optional_4 = new IePacketFlowIdentifier();
						iePacketFlowIdentifier_Optional_4.Decode(frame, cursor, context);
						this.OptionalPacketFlowIdentifier = iePacketFlowIdentifier_Optional_4;
						continue;
					}
					if(this.OptionalProtocolConfigurationOptions == null)
					if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)39))
					{
						IeProtocolConfigurationOptions ieProtocolConfigurationOptions_Optional_5 = new IeProtocolConfigurationOptions();
						ieProtocolConfigurationOptions_Optional_5.Decode(frame, cursor, context);
						this.OptionalProtocolConfigurationOptions = ieProtocolConfigurationOptions_Optional_5;
						continue;
					}
					decodeOptionalFinished = true;
				}
				}
			
			}
			
				
		// <summary>Information elements (OptionalMS_TO_NW)</summary>
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		[Serializable()]
		public class TagMS_TO_NW
		{
			public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions
			{
				get;
				internal set;
			}
			
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				
				bool decodeOptionalFinished = false;
				
				while(decodeOptionalFinished == false)
				{
					if(this.OptionalProtocolConfigurationOptions == null)
					if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)39))
					{
						IeProtocolConfigurationOptions ieProtocolConfigurationOptions_Optional_1 = new IeProtocolConfigurationOptions();
						ieProtocolConfigurationOptions_Optional_1.Decode(frame, cursor, context);
						this.OptionalProtocolConfigurationOptions = ieProtocolConfigurationOptions_Optional_1;
						continue;
					}
					decodeOptionalFinished = true;
				}
				}
			
			}
			
				
	}
}
