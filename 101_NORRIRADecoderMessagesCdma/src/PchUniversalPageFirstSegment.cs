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
	/// The Universal Page message broadcast on the paging channel. This is the first part of a segmented Universal Page MSG.
	/// </summary>
	[Serializable()]
	[Message(MessageIdentity.UniversalPageFirstSegment)]
	[ParentMessage(0x24, typeof(Layer3PchMessage))]
	[DisplayName("Universal Page First Segment")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PchUniversalPageFirstSegment : Layer3PchMessage {
		private IeUPM_CommonFields uPM_CommonFields;
		private IeInterleavedAddressFields interleavedAddressFields;
		private IeConditionalCrc30Bits cRC;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchUniversalPageFirstSegment));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
			return new PchUniversalPageFirstSegment(identity, data);
		}
		protected PchUniversalPageFirstSegment(MessageIdentity identity, Frame data)
			: base(identity, data) {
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
