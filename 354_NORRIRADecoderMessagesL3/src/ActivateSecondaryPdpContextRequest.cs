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
	/// Message type:  Activate Secondary PDP Context Request 
	/// Message class: SM
	/// </summary>
	[ParentMessage(new byte[]{10,77}, typeof(Messages.L3.SmMessage))]
	[Message(MessageIdentity.SmActivateSecondaryPdpContextRequest)]
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[Obfuscation(Exclude=true,Feature="renaming")]
	[DisplayName("Activate Secondary PDP Context Request")]
	public class ActivateSecondaryPdpContextRequest: Messages.L3.SmMessage
	{
		#region Auto-generated code : DO NOT MODIFY
		#pragma warning disable 169
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager,data,typeof(ActivateSecondaryPdpContextRequest));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		{
			return new ActivateSecondaryPdpContextRequest(identity,data);
		}
		protected ActivateSecondaryPdpContextRequest(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		:base(identity,data)
		{
		}
		#pragma warning restore 169
		#endregion //Auto-generated code : DO NOT MODIFY

		//Information elements :
		
		public IeNsapi RequestedNSAPI
		{
			get;
			internal set;
		}
		
		public IeLlc_Sapi RequestedLLC_SAPI
		{
			get;
			internal set;
		}
		
		public IeQualityOfService RequestedQoS
		{
			get;
			internal set;
		}
		
		public IeLinkedTi LinkedTi
		{
			get;
			internal set;
		}
		
		public IeTrafficFlowTemplate OptionalTFT
		{
			get;
			internal set;
		}
		
		public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions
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
			
			IeNsapi ieNsapi1 = new IeNsapi();
			ieNsapi1.Decode(frame, cursor, context);
			this.RequestedNSAPI = ieNsapi1;
			
			IeLlc_Sapi ieLlc_SAPI2 = new IeLlc_Sapi();
			ieLlc_SAPI2.Decode(frame, cursor, context);
			this.RequestedLLC_SAPI = ieLlc_SAPI2;
			
			IeQualityOfService ieQualityOfService3 = new IeQualityOfService();
			ieQualityOfService3.Decode(frame, cursor, context);
			this.RequestedQoS = ieQualityOfService3;
			
			IeLinkedTi ieLinkedTi4 = new IeLinkedTi();
			ieLinkedTi4.Decode(frame, cursor, context);
			this.LinkedTi = ieLinkedTi4;
			
			bool decodeOptionalFinished = false;
			
			while(decodeOptionalFinished == false)
			{
				if(this.OptionalTFT == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)54))
				{
					IeTrafficFlowTemplate ieTrafficFlowTemplate_Optional1 = new IeTrafficFlowTemplate();
					ieTrafficFlowTemplate_Optional1.Decode(frame, cursor, context);
					this.OptionalTFT = ieTrafficFlowTemplate_Optional1;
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
				if(this.OptionalDeviceProperties == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, (Byte)12))
				{
					IeDeviceProperties ieDeviceProperties_Optional_3 = new IeDeviceProperties();
					ieDeviceProperties_Optional_3.Decode(frame, cursor, context);
					this.OptionalDeviceProperties = ieDeviceProperties_Optional_3;
					continue;
				}
				decodeOptionalFinished = true;
			}
		}
		
				
	}
}
