/*
 * Identifies and decodes the EPS RRC CCCH downlink level of a layer 3 message tree.
 * IdentifyMessage reads a one-bit extension flag and, when it is 0, a two-bit channel value that
 * the framework uses to choose a child message. Failing that, it builds this message type itself.
 * DecodeMessage runs the base decode, then skips three bits.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[MessagePath("Layer 3 Messages;EPS;RRC;CCCH-DL")]
	[ParentMessage(0, typeof(EpsLayer3Message))]
	[Message(MessageIdentity.RrcCcchDownlinkMessageEpsBase)]
	public class EpsRrcCcchDownlinkMessage : Layer3Message
	{

		#region Static Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context) 
		{
			Message childMessage = null;
			DataFrame df = frame as DataFrame;

			if (cursor != null)
			{
				int extension = (int)DataBitConverter.ToUInt32BigEndian(df.Data, cursor, 1);
				// Only a flag of 0 goes on to read a channel value; any other value falls through
				// to the fallback below.
				if (extension == 0)
				{
					int channelType = (int)DataBitConverter.ToUInt32BigEndian(df.Data, cursor, 2);
					// The two-bit value, 0 to 3, is boxed and passed as the key for choosing a
					// child.
					childMessage = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(EpsRrcCcchDownlinkMessage), context, (object)channelType);
				}
			}
			else
			{
				throw new ArgumentNullException("cursor");
			}
						
			// Covers both a nonzero flag and a channel value with no matching child.
			if (childMessage == null)
			{
				childMessage = DecodedMessage.InternalCreateMessage(manager, df, typeof(EpsRrcCcchDownlinkMessage));
			}

			return childMessage;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new EpsRrcCcchDownlinkMessage(identity, frame);
		}

		#endregion

		#region Constructors

		protected EpsRrcCcchDownlinkMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame) { }

		#endregion

		#region Overrides

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			// Three bits, the same count as the extension flag plus the channel value read during
			// identification.
			for (int index = 0; index < 3; index++)
			{
				cursor.BitPosition++;
			}
		}

		#endregion
		
		#region Properties

		public override Layer3Protocol Protocol
		{
			get { return Layer3Protocol.EpsRrcCcchDownlink; }
		}

		#endregion
	}
}
