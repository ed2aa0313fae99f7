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
	/// Message type:  Deactivate PDP Context Accept 
	/// Message class: SM
	/// </summary>
	[ParentMessage(new byte[]{10,71}, typeof(Messages.L3.SmMessage))]
	[Message(MessageIdentity.SmDeactivatePdpContextAccept)]
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[Obfuscation(Exclude=true,Feature="renaming")]
	[DisplayName("Deactivate PDP Context Accept")]
	public class DeactivatePdpContextAccept: Messages.L3.SmMessage
	{
		#region Auto-generated code : DO NOT MODIFY
		#pragma warning disable 169
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager,data,typeof(DeactivatePdpContextAccept));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		{
			return new DeactivatePdpContextAccept(identity,data);
		}
		protected DeactivatePdpContextAccept(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		:base(identity,data)
		{
		}
		#pragma warning restore 169
		#endregion //Auto-generated code : DO NOT MODIFY

		//Information elements :
		
		public IeProtocolConfigurationOptions OptionalprotocolConfigOpt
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
			
			bool decodeOptionalFinished = false;
			
			while(decodeOptionalFinished == false)
			{
				if(this.OptionalprotocolConfigOpt == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)39))
				{
					IeProtocolConfigurationOptions ieProtocolConfigurationOptions_Optional_1 = new IeProtocolConfigurationOptions();
					ieProtocolConfigurationOptions_Optional_1.Decode(frame, cursor, context);
					this.OptionalprotocolConfigOpt = ieProtocolConfigurationOptions_Optional_1;
					continue;
				}
				if(this.OptionalmbmsProtocolConfigurationOptions == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)53))
				{
					IeMbmsProtocolConfigurationOptions ieMbmsProtocolConfigurationOptions_Optional_2 = new IeMbmsProtocolConfigurationOptions();
					ieMbmsProtocolConfigurationOptions_Optional_2.Decode(frame, cursor, context);
					this.OptionalmbmsProtocolConfigurationOptions = ieMbmsProtocolConfigurationOptions_Optional_2;
					continue;
				}
				decodeOptionalFinished = true;
			}
		}
		
				
	}
}
