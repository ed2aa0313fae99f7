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
	/// Message type:  Request MBMS Context Activation 
	/// Message class: SM
	/// </summary>
	[ParentMessage(new byte[]{10,89}, typeof(Messages.L3.SmMessage))]
	[Message(MessageIdentity.SmRequestMbmsContextActivation)]
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[Obfuscation(Exclude=true,Feature="renaming")]
	[DisplayName("Request MBMS Context Activation")]
	public class RequestMbmsContextActivation: Messages.L3.SmMessage
	{
		#region Auto-generated code : DO NOT MODIFY
		#pragma warning disable 169
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager,data,typeof(RequestMbmsContextActivation));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		{
			return new RequestMbmsContextActivation(identity,data);
		}
		protected RequestMbmsContextActivation(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		:base(identity,data)
		{
		}
		#pragma warning restore 169
		#endregion //Auto-generated code : DO NOT MODIFY

		//Information elements :
		
		public IeNsapi linkedNsapi
		{
			get;
			internal set;
		}
		
		public IePacketDataProtocolAddress offeredMultiCastAddress
		{
			get;
			internal set;
		}
		
		public IeAccessPointName accessPointName
		{
			get;
			internal set;
		}
		
		public IeMbmsProtocolConfigurationOptions OptionalmbmsProtocolConfigurationOptions
		{
			get;
			internal set;
		}
		
		
		
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame,  cursor, context);
			
			IeNsapi ieNsapi1 = new IeNsapi();
			ieNsapi1.Decode(frame, cursor, context);
			this.linkedNsapi = ieNsapi1;
			
			IePacketDataProtocolAddress iePacketDataProtocolAddress2 = new IePacketDataProtocolAddress();
			iePacketDataProtocolAddress2.Decode(frame, cursor, context);
			this.offeredMultiCastAddress = iePacketDataProtocolAddress2;
			
			IeAccessPointName ieAccessPointName3 = new IeAccessPointName();
			ieAccessPointName3.Decode(frame, cursor, context);
			this.accessPointName = ieAccessPointName3;
			
			bool decodeOptionalFinished = false;
			
			while(decodeOptionalFinished == false)
			{
				if(this.OptionalmbmsProtocolConfigurationOptions == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)53))
				{
					IeMbmsProtocolConfigurationOptions ieMbmsProtocolConfigurationOptions_Optional_1 = new IeMbmsProtocolConfigurationOptions();
					ieMbmsProtocolConfigurationOptions_Optional_1.Decode(frame, cursor, context);
					this.OptionalmbmsProtocolConfigurationOptions = ieMbmsProtocolConfigurationOptions_Optional_1;
					continue;
				}
				decodeOptionalFinished = true;
			}
		}
		
				
	}
}
