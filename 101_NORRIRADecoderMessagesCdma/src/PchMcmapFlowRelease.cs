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
	/// The MC MAP Flow Release message broadcast on the paging channel.
	/// </summary>
	[Serializable()]
	[Message(MessageIdentity.McdoMapFlowRelease)]
	[ParentMessage(43, typeof(Layer3PchMessage))]
	[DisplayName("MC MAP FlowRelease")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PchMcmapFlowRelease : Layer3PchMessage {
		private ReadOnlyCollection<byte> m_fLOW_ID_ARRAY;
		private IeConditionalCdmaLayer2PagingHeader m_layer2Block;
		private byte nUM_FLOWIDS;
		private IeConditionalCrc30Bits cRC;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchMcmapFlowRelease));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
			return new PchMcmapFlowRelease(identity, data);
		}
		protected PchMcmapFlowRelease(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}
		public IeConditionalCdmaLayer2PagingHeader layer2Block {
			get {
				return m_layer2Block;
			}
			internal set {
				m_layer2Block = value;
			}
		}
		public byte NUM_FLOWIDS {
			get {
				return nUM_FLOWIDS;
			}
			internal set {
				nUM_FLOWIDS = value;
			}
		}
		public ReadOnlyCollection<byte> FLOW_ID_ARRAY {
			get {
				if (m_fLOW_ID_ARRAY == null) {
					m_fLOW_ID_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_fLOW_ID_ARRAY;
			}
			internal set {
				m_fLOW_ID_ARRAY = value;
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
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			IeConditionalCdmaLayer2PagingHeader ieConditionalCdmaLayer2PagingHeader;
			List<byte> list;
			int i;
			try {
				ieConditionalCdmaLayer2PagingHeader = new IeConditionalCdmaLayer2PagingHeader();
				ieConditionalCdmaLayer2PagingHeader.Decode(frame, cursor, context);
				layer2Block = ieConditionalCdmaLayer2PagingHeader;
				NUM_FLOWIDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				int capacity;
				if (NUM_FLOWIDS > 16) {
					capacity = 16;
				} else {
					capacity = NUM_FLOWIDS;
				}
				list = new List<byte>(capacity);
				for (i = 0; i < 16 && i < NUM_FLOWIDS; i++) {
					list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
				}
				FLOW_ID_ARRAY = new ReadOnlyCollection<byte>(list);
			} finally {
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits ieConditionalCrc30Bits = new IeConditionalCrc30Bits();
			ieConditionalCrc30Bits.Decode(frame, cursor, context);
			CRC = ieConditionalCrc30Bits;
		}
	}
}
