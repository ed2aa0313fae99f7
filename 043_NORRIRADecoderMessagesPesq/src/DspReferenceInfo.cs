/*
 * Decodes an internal PESQ reference description from five consecutive little-endian 32-bit values
 * read after the PesqMessage fields. An out-of-range first value adds a warning but does not stop
 * decoding. Instances come from IdentifyMessage through DecodedMessage.InternalCreateMessage or
 * from CreateMessage through the protected constructor. DecodeMessage then fills the properties in
 * wire order.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Pesq
{
	[global::System.Serializable]
	[MessageAttribute((MessageIdentity)12574)]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessagePath("Debug;PESQ")]
	[ParentMessageAttribute(30, typeof(PesqMessage))]
	[DisplayName("Dsp Reference Info")]
	public class DspReferenceInfo : PesqMessage
	{
		/// <summary>
		/// All five fields stay 0 until DecodeMessage runs.
		/// </summary>
		private uint sentence0;

		private uint nrOfSamples0;

		private uint l1PatternStart0;

		private uint l2PatternStart0;

		private uint l3PatternStart0;

		/// <summary>
		/// Reports true for every instance, whatever was decoded.
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DspReferenceInfo));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DspReferenceInfo(identity, data);
		}

		protected DspReferenceInfo(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public uint sentence
		{
			get
			{
				return this.sentence0;
			}
			internal set
			{
				this.sentence0 = value;
			}
		}

		public uint nrOfSamples
		{
			get
			{
				return this.nrOfSamples0;
			}
			internal set
			{
				this.nrOfSamples0 = value;
			}
		}

		public uint l1PatternStart
		{
			get
			{
				return this.l1PatternStart0;
			}
			internal set
			{
				this.l1PatternStart0 = value;
			}
		}

		public uint l2PatternStart
		{
			get
			{
				return this.l2PatternStart0;
			}
			internal set
			{
				this.l2PatternStart0 = value;
			}
		}

		public uint l3PatternStart
		{
			get
			{
				return this.l3PatternStart0;
			}
			internal set
			{
				this.l3PatternStart0 = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.sentence = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Values 0 through 9 pass. Anything larger adds a range warning, but decoding
			// continues and the value is still kept.
			if (this.sentence > 9)
			{
				// The cursor has already moved past the 32-bit sentence field, so subtracting 32
				// and 1 gives its first and last bit. At BitPosition 96, the warning covers bits
				// 64 to 95.
				context.AddRangeFaultWarning("sentence", (object)this.sentence, "Unsupported value", (int)(cursor.BitPosition - 32), (int)(cursor.BitPosition - 1));
			}
			// These four reads follow the sentence field in a fixed order on the same cursor, so
			// reordering them changes which bytes each property receives.
			this.nrOfSamples = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.l1PatternStart = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.l2PatternStart = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.l3PatternStart = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
