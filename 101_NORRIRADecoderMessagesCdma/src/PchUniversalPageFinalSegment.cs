using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma {
	/// <summary>
	/// This message is the final segment of a segmented Universal Page MSG broadcast on the paging channel.
	/// </summary>
	[Serializable()]
	[Message(MessageIdentity.UniversalPageFinalSegment)]
	[ParentMessage(0x26, typeof(Layer3PchMessage))]
	[DisplayName("Universal Page Final Segment")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PchUniversalPageFinalSegment : Layer3PchMessage {
		private byte uPM_SEGMENT_SEQ;
		private IeUPM_CommonFields uPM_CommonFields;
		private IeInterleavedAddressFields interleavedAddressFields;
		private IeConditionalCrc30Bits cRC;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchUniversalPageFinalSegment));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
			return new PchUniversalPageFinalSegment(identity, data);
		}
		protected PchUniversalPageFinalSegment(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}
		public byte UPM_SEGMENT_SEQ {
			get {
				return uPM_SEGMENT_SEQ;
			}
			internal set {
				uPM_SEGMENT_SEQ = value;
			}
		}
		public IeUPM_CommonFields UPM_CommonFields {
			get {
				return uPM_CommonFields;
			}
			internal set {
				uPM_CommonFields = value;
			}
		}
		public IeInterleavedAddressFields InterleavedAddressFields {
			get {
				return interleavedAddressFields;
			}
			internal set {
				interleavedAddressFields = value;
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
			IeUPM_CommonFields iUPM_CommonFields;
			IeInterleavedAddressFields iInterleavedAddressFields;
			try {
				UPM_SEGMENT_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				iUPM_CommonFields = new IeUPM_CommonFields();
				iUPM_CommonFields.Decode(frame, cursor, context);
				UPM_CommonFields = iUPM_CommonFields;
				iInterleavedAddressFields = new IeInterleavedAddressFields();
				iInterleavedAddressFields.Decode(frame, cursor, context);
				InterleavedAddressFields = iInterleavedAddressFields;
			} finally {
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits ieConditionalCrc30Bits = new IeConditionalCrc30Bits();
			ieConditionalCrc30Bits.Decode(frame, cursor, context);
			CRC = ieConditionalCrc30Bits;
		}
	}
}
