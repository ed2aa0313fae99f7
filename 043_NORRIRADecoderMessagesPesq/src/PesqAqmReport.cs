/*
 * Decodes an AQM report made of two 32-bit raw floats and a little-endian 16-bit reference. They
 * are read in that order after the PesqBaseMessage fields on one shared cursor. IdentifyMessage
 * and CreateMessage both yield instances, and DecodeMessage fills the properties, whose setters
 * are internal.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Pesq
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)53523)]
	[ParentMessageAttribute(20493, typeof(PesqBaseMessage))]
	[global::System.ComponentModel.DisplayName("AQM Report")]
	public class PesqAqmReport : PesqBaseMessage
	{
		/// <summary>
		/// Both float fields keep raw bits and stay null until DecodeMessage runs, and their Value
		/// property gives the number.
		/// </summary>
		private IeMtuFloat_32bit pesqValue;

		private IeMtuFloat_32bit echoVolume;

		private ushort reference;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PesqAqmReport));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PesqAqmReport(identity, data);
		}

		protected PesqAqmReport(MessageIdentity identity, Frame data)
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

		public IeMtuFloat_32bit EchoVolume
		{
			get
			{
				return this.echoVolume;
			}
			internal set
			{
				this.echoVolume = value;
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
			// Runs first, so the reads below start where the base decoding leaves the cursor.
			base.DecodeMessage(frame, cursor, context);
			IeMtuFloat_32bit value = new IeMtuFloat_32bit();
			value.Decode(frame, cursor, context);
			this.PesqValue = value;
			// A separate instance is needed, because reusing the first one would overwrite
			// PesqValue's bits with the echo volume.
			IeMtuFloat_32bit volume = new IeMtuFloat_32bit();
			volume.Decode(frame, cursor, context);
			this.EchoVolume = volume;
			// Read last, so it comes after both 4-byte floats.
			this.Reference = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
