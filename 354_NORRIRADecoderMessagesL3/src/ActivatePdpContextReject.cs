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
	/// Message type: Activate PDP Context Reject 
	/// Message class: SM
	/// </summary>
	[ParentMessage(new byte[]{10,67}, typeof(Messages.L3.SmMessage))]
	[Message(MessageIdentity.SmActivatePdpContextReject)]
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[Obfuscation(Exclude=true,Feature="renaming")]
	[DisplayName("Activate PDP Context Reject")]
	public class ActivatePdpContextReject: Messages.L3.SmMessage
	{
		#region Auto-generated code : DO NOT MODIFY
		#pragma warning disable 169
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager,data,typeof(ActivatePdpContextReject));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		{
			return new ActivatePdpContextReject(identity,data);
		}
		protected ActivatePdpContextReject(NORRIRA.IdentityRepository.MessageIdentity identity,NORRIRA.DataModel.Frame data)
		:base(identity,data)
		{
		}
		#pragma warning restore 169
		#endregion //Auto-generated code : DO NOT MODIFY

		//Information elements :
		
		public IeSmCause smCause
		{
			get;
			internal set;
		}
		
		public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions
		{
			get;
			internal set;
		}
		
		public IeGprsTimer3 OptionalT3396Value
		{
			get;
			internal set;
		}
		
		
		
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame,  cursor, context);
			
			IeSmCause ieSmCause1 = new IeSmCause();
			ieSmCause1.Decode(frame, cursor, context);
			this.smCause = ieSmCause1;
			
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
				if(this.OptionalT3396Value == null)
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (Byte)55))
				{
					IeGprsTimer3 ieGprsTimer3_Optional_2 = new IeGprsTimer3();
					ieGprsTimer3_Optional_2.Decode(frame, cursor, context);
					this.OptionalT3396Value = ieGprsTimer3_Optional_2;
					continue;
				}
				decodeOptionalFinished = true;
			}
		}
		
				
	}
}
