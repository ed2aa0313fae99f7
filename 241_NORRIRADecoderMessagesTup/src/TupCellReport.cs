namespace NORRIRA.Decoder.Messages.Tup {
	using NORRIRA.Core;
	using System;
	using NORRIRA.DataModel;
	using  NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using  NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.TupCellReport)]		// ID = 32834
	[ParentMessageAttribute(322, typeof(TupMessage))]
	[DisplayName("Cell Report")]
	[Serializable()]
	public class TupCellReport : TupMessage {
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagVALID {
			private IeLocationAreaIdentification m_lai;
			private IeNasCellIdentity m_cellId;
			private TagVALID.TagRA m_ra;

			public IeLocationAreaIdentification lai {
				get {
					return m_lai;
				}
				internal set {
					m_lai = value;
				}
			}

			/// <seealso cref="IeNasCellIdentity">Specification of the cellId field.</seealso>
			public IeNasCellIdentity cellId {
				get {
					return m_cellId;
				}
				internal set {
					m_cellId = value;
				}
			}

			public TagRA OptionalRA {
				get {
					return m_ra;
				}
				internal set {
					m_ra = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeLocationAreaIdentification l = new IeLocationAreaIdentification();
				l.Decode(frame, cursor, context);
				lai = l;
				IeNasCellIdentity c = new IeNasCellIdentity();
				c.Decode(frame, cursor, context);
				cellId = c;
				if (cursor.BitsLeft > 0){
					TagVALID.TagRA r = new TagVALID.TagRA();
					r.Decode(frame, cursor, context);
					OptionalRA = r;
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagRA {
				private byte m_ra;

				/// <seealso cref="Byte">Specification of the ra field.</seealso>
				public byte ra {
					get {
						return m_ra;
					}
					internal set {
						m_ra = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.ra = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagEMPTY {
			private IeDummyIE m_empty;

			/// <seealso cref="IeDummyIE">Specification of the empty field.</seealso>
			public IeDummyIE empty {
				get {
					return m_empty;
				}
				internal set {
					m_empty = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeDummyIE e = new IeDummyIE();
				e.Decode(frame, cursor, context);
				this.empty = e;
			}
		}

		private TagVALID m_valid;
		private TagEMPTY m_empty;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupCellReport));
		}
		protected static new Message CreateMessage
			(MessageIdentity identity, Frame data)
		{
			return (new TupCellReport(identity, data));
		}
		protected TupCellReport
			(MessageIdentity identity, Frame data):
				base(identity, data) {
		}

		public TagVALID OptionalVALID {
			get {
				return m_valid;
			}
			internal set {
				m_valid = value;
			}
		}
		public TagEMPTY OptionalEMPTY {
			get {
				return m_empty;
			}
			internal set {
				m_empty = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame,
			Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			if (cursor.BitsLeft >= 56) {
				TagVALID v = new TagVALID();
				v.Decode(frame, cursor, context);
				OptionalVALID = v;
			}
			else {
				TagEMPTY e = new TagEMPTY();
				e.Decode(frame, cursor, context);
				OptionalEMPTY = e;
			}
		}
	}
}
