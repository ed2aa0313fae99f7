/*
 * Decodes a frequency AQM report as a 32-bit raw float followed by a little-endian 16-bit
 * reference. Both are read after the PesqBaseMessage fields on one shared cursor. IdentifyMessage
 * and CreateMessage produce instances, and DecodeMessage fills the properties, which only code in
 * the same assembly can set.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Pesq
{
	[global::System.Serializable]
	[MessageAttribute((MessageIdentity)53524)]
	[global::System.ComponentModel.DisplayName("Freq AQM Report")]
	[ParentMessageAttribute(20494, typeof(PesqBaseMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class FreqAqmReport : PesqBaseMessage
	{
		/// <summary>
		/// Null until DecodeMessage assigns a freshly decoded instance.
		/// </summary>
		private IeMtuFloat_32bit pesqValue;

		private ushort reference;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FreqAqmReport));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FreqAqmReport(identity, data);
		}

		protected FreqAqmReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeMtuFloat_32bit PesqValue
		{
			get
			{
				return this.pesqValue;
			}
			internal set
			{
				this.pesqValue = value;
			}
		}

		public ushort Reference
		{
			get
			{
				return this.reference;
			}
			internal set
			{
				this.reference = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Runs first, so the float is read from wherever the base decoding leaves the cursor.
			base.DecodeMessage(frame, cursor, context);
			// A new object per decode means a later decode replaces PesqValue instead of changing
			// an instance a caller already holds.
			IeMtuFloat_32bit value = new IeMtuFloat_32bit();
			value.Decode(frame, cursor, context);
			this.PesqValue = value;
			this.Reference = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
