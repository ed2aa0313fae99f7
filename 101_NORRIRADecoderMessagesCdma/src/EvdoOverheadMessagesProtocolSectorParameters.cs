using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 15, 1 }, typeof(EvdoSignalingMessage))]
	[DisplayName("Sector Parameters Message")]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Overhead Messages")]
	[Message(MessageIdentity.EvdoOverheadMessagesSectorParameters)]
	public class EvdoOverheadMessagesProtocolSectorParameters : EvdoSignalingMessage
	{
		private IeSectorParameters m_sectorParameters;
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoOverheadMessagesProtocolSectorParameters));
		}
		new protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoOverheadMessagesProtocolSectorParameters(identity, data);
		}
		
		protected EvdoOverheadMessagesProtocolSectorParameters(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		public IeSectorParameters SectorParameters
		{
			get
			{
				return this.m_sectorParameters;
			}
			internal set
			{
				this.m_sectorParameters = value;
			}
		}
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoOverheadMessages;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeSectorParameters sectorparameters = new IeSectorParameters();
			sectorparameters.Decode(frame, cursor, context);
			this.SectorParameters = sectorparameters;
		}
	}
}
