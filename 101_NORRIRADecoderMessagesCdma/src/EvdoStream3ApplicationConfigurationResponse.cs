using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Configuration Response Message 
	/// 
	/// 
	/// </summary>
	/// <remarks>
	/// <para>Source: This message is sent by an access terminal.</para>
	/// <para>Purpose: The access terminal sends this message to respond to a Configuration Request message.</para>
	/// <para>Further description: This message is defined in the UATI and Session Management Protocols. The access terminal sends this message to respond to a Configuration Request message (
	/// </para>
	/// </remarks>
	[ParentMessage(new byte[]{ 0x17, 0x51}, typeof(EvdoSignalingMessage))]
	[Message((MessageIdentity)MessageIdentity.ConfigurationResponseMessageStream3ApplicationStream3)]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Configuration Response Message")]
	public class EvdoStream3ApplicationConfigurationResponse : EvdoSignalingMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationConfigurationResponse));
		}

		/// <summary>
		/// Create this message.
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new EvdoStream3ApplicationConfigurationResponse(identity, data);
		}

		/// <summary>
		/// Message Constructor
		/// </summary>
		protected EvdoStream3ApplicationConfigurationResponse(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		private IeStreamApplication_ConfigurationResponse configurationResponse;

		public IeStreamApplication_ConfigurationResponse StreamApplication_ConfigurationResponse 
		{
			get
			{
				return configurationResponse;
			}
			internal set
			{
				configurationResponse = value;
			}
		}

		/// <summary>
		/// Retrieves the current mesage layer 3 protocol being used.
		/// </summary>
		public override Layer3Protocol Protocol 
		{
			get
			{
				return Layer3Protocol.EvdoStream3;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeStreamApplication_ConfigurationResponse streamapplication_CONFIGURATIONRESPONSE = 
				new IeStreamApplication_ConfigurationResponse();
			streamapplication_CONFIGURATIONRESPONSE.Decode(frame, cursor, context);
			StreamApplication_ConfigurationResponse = streamapplication_CONFIGURATIONRESPONSE;
		}
	}
}
