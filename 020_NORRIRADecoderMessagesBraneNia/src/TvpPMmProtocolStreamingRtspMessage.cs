/*
 * Decodes the RTSP streaming message, a TvpMessage child under parent value 590, whose payload may
 * hold an uplink element, a downlink element, both in either order, or neither. DecodeMessage
 * loops over the payload, testing the next 8 bits against 0 for uplink and 1 for downlink, and
 * decodes each kind at most once. A property left null means that element was absent.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	[Serializable()]
	[Message(MessageIdentity.TvpPMmProtocolStreamingRtspMessage)]
	[ParentMessage(590, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
	[MessagePath(@"Debug;Mode Reports;BraneNia;Multimedia")]
	[DisplayName("MM Protocol Streaming RTSP Message")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpPMmProtocolStreamingRtspMessage : global::NORRIRA.Decoder.Messages.BraneNia.TvpMessage
	{
		#region Properties
		#region internal
		private IeRTSPUplinkMessage m_optionalULMessage;
		private IeRTSPDownlinkMessage m_optionalDLMessage;
		#endregion
		#endregion
		#region Public Properties
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		#endregion
		#region Protected Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpPMmProtocolStreamingRtspMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new global::NORRIRA.Decoder.Messages.BraneNia.TvpPMmProtocolStreamingRtspMessage(identity, data);
		}
		#endregion
		#region protected
		protected TvpPMmProtocolStreamingRtspMessage(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#region OptionalULMessage
		public IeRTSPUplinkMessage OptionalULMessage
		{
			get
			{
				return this.m_optionalULMessage;
			}
			internal set
			{
				this.m_optionalULMessage = value;
			}
		}
		#endregion
		#region OptionalDLMessage
		public IeRTSPDownlinkMessage OptionalDLMessage
		{
			get
			{
				return this.m_optionalDLMessage;
			}
			internal set
			{
				this.m_optionalDLMessage = value;
			}
		}
		#endregion
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Set only when no further element matches, which ends the loop.
			bool OL = false;
			while (!OL)
			{
				// The null check keeps a second uplink element from being decoded; once both
				// properties are set, the next pass falls through to the end case.
				if (((this.OptionalULMessage == null) 
							&& DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0)))
				{
					IeRTSPUplinkMessage uplinkMessage = new IeRTSPUplinkMessage();
					uplinkMessage.Decode(frame, cursor, context);
					this.OptionalULMessage = uplinkMessage;
				}
				else if (((this.OptionalDLMessage == null) 
							&& DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)))
				{
					// Downlink is tried only when the uplink branch does not apply, so a leading 0
					// with uplink already set is then tested against 1, fails, and ends the loop.
					IeRTSPDownlinkMessage downlinkMessage = new IeRTSPDownlinkMessage();
					downlinkMessage.Decode(frame, cursor, context);
					this.OptionalDLMessage = downlinkMessage;
				}
				else
				{
					// At most three passes run, one per element and one to finish, because each
					// other pass sets a property that was null.
					OL = true;
				}
			}
		}
		#endregion
	}
}
