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
	/// Message type:  Activate MBMS Context Request 
	/// Message class: SM
	/// </summary>
	[ParentMessage(new byte[]{10,86}, typeof(Messages.L3.SmMessage))]
	[Message(MessageIdentity.SmActivateMbmsContextRequest)]
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[Obfuscation(Exclude=true,Feature="renaming")]
	[DisplayName("Activate MBMS Context Request")]
	public class ActivateMbmsContextRequest: Messages.L3.SmMessage
	{
		#region Auto-generated code : DO NOT MODIFY
		#pragma warning disable 169
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager,data,typeof(ActivateMbmsContextRequest));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		{
			return new ActivateMbmsContextRequest(identity,data);
		}
		protected ActivateMbmsContextRequest(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		:base(identity,data)
		{
		}
		#pragma warning restore 169
		#endregion //Auto-generated code : DO NOT MODIFY

		//Information elements :
		
		public IeEnhancedNsapi RequestedMbmsNsapi
		{
			get;
			internal set;
		}
		
		public IeLlc_Sapi RequestedLlc_Sapi
		{
			get;
			internal set;
		}
		
		public IeMbmsBearerCapabilities SupportedMbmsBearerCapabilities
		{
			get;
			internal set;
		}
		
		public IePacketDataProtocolAddress RequestedMulticastAddress
		{
			get;
			internal set;
		}
		
		public IeAccessPointName AccessPointName
		{
			get;
			internal set;
		}
		
		public IeMbmsProtocolConfigurationOptions OptionalMbmsProtocolConfigurationOptions
		{
			get;
			internal set;
		}
		
		public IeDeviceProperties OptionalDeviceProperties
		{
			get;
			internal set;
		}
		
		
		
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame,  cursor, context);
			
			IeEnhancedNsapi ieEnhancedNsapi1 = new IeEnhancedNsapi();
			ieEnhancedNsapi1.Decode(frame, cursor, context);
			this.RequestedMbmsNsapi = ieEnhancedNsapi1;
			
			IeLlc_Sapi ieLlc_Sapi2 = new IeLlc_Sapi();
			ieLlc_Sapi2.Decode(frame, cursor, context);
			this.RequestedLlc_Sapi = ieLlc_Sapi2;
			
			IeMbmsBearerCapabilities ieMbmsBearerCapabilities3 = new IeMbmsBearerCapabilities();
			ieMbmsBearerCapabilities3.Decode(frame, cursor, context);
			this.SupportedMbmsBearerCapabilities = ieMbmsBearerCapabilities3;
			
			IePacketDataProtocolAddress iePacketDataProtocolAddress4 = new IePacketDataProtocolAddress();
			iePacketDataProtocolAddress4.Decode(frame, cursor, context);
			this.RequestedMulticastAddress = iePacketDataProtocolAddress4;
			
			IeAccessPointName ieAccessPointName5 = new IeAccessPointName();
			ieAccessPointName5.Decode(frame, cursor, context);
			this.AccessPointName = ieAccessPointName5;
			
			bool decodeOptionalFinished = false;
			
			while(decodeOptionalFinished == false)
			{
				if(this.OptionalMbmsProtocolConfigurationOptions == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)53))
				{
					IeMbmsProtocolConfigurationOptions ieMbmsProtocolConfigurationOptions_Optional_1 = new IeMbmsProtocolConfigurationOptions();
					ieMbmsProtocolConfigurationOptions_Optional_1.Decode(frame, cursor, context);
					this.OptionalMbmsProtocolConfigurationOptions = ieMbmsProtocolConfigurationOptions_Optional_1;
					continue;
				}
				if(this.OptionalDeviceProperties == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, (Byte)12))
				{
					IeDeviceProperties ieDeviceProperties_Optional_2 = new IeDeviceProperties();
					ieDeviceProperties_Optional_2.Decode(frame, cursor, context);
					this.OptionalDeviceProperties = ieDeviceProperties_Optional_2;
					continue;
				}
				decodeOptionalFinished = true;
			}
		}
		
				
	}
}
