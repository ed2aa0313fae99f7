using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma {
	/// <summary>
	/// The MEID Extended Channel Assignment message broadcast on the paging channel.
	/// </summary>
	[Serializable()]
	[Message(MessageIdentity.MeidExtendedChannelAssignment)]
	[ParentMessage(0x2E, typeof(Layer3PchMessage))]
	[DisplayName("MEID Extended Channel Assignment")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PchMEIdExtendedChannelAssignment : Layer3PchMessage {
		private ReadOnlyCollection<IeExtendedChannelAssignment_ArrayContent> m_contents;
		private IeConditionalCrc30Bits cRC;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchMEIdExtendedChannelAssignment));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
			return new PchMEIdExtendedChannelAssignment(identity, data);
		}
		protected PchMEIdExtendedChannelAssignment(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}
		public ReadOnlyCollection<IeExtendedChannelAssignment_ArrayContent> Contents {
			get {
				if (m_contents == null) {
					m_contents = new ReadOnlyCollection<IeExtendedChannelAssignment_ArrayContent>(new List<IeExtendedChannelAssignment_ArrayContent>());
				}
				return m_contents;
			}
			internal set {
				m_contents = value;
			}
		}
		public IeConditionalCrc30Bits CRC {
			get {
				return cRC;
			}
			internal set {
				cRC = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			int bitPosition;
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			List<IeExtendedChannelAssignment_ArrayContent> list;
			int i;
			IeExtendedChannelAssignment_ArrayContent ieExtendedChannelAssignment_ArrayContent;
			try {
				list = new List<IeExtendedChannelAssignment_ArrayContent>(64);
				for (i = 0; i < 64 && cursor.BitsLeft >= 24; i++) {
					bitPosition = cursor.BitPosition;
					try {
						ieExtendedChannelAssignment_ArrayContent = new IeExtendedChannelAssignment_ArrayContent();
						ieExtendedChannelAssignment_ArrayContent.Decode(frame, cursor, context, 1);
						list.Add(ieExtendedChannelAssignment_ArrayContent);
					} catch (InvalidOperationException) {
						cursor.BitPosition = bitPosition;
						break;
					}
				}
				Contents = new ReadOnlyCollection<IeExtendedChannelAssignment_ArrayContent>(list);
			} finally {
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits ieConditionalCrc30Bits = new IeConditionalCrc30Bits();
			ieConditionalCrc30Bits.Decode(frame, cursor, context);
			CRC = ieConditionalCrc30Bits;
		}
	}
}
