/*
 * Decodes an AQM talk report whose five values come after the PesqBaseMessage fields and are read
 * one after another from one shared cursor, so their order defines the wire layout.
 * IdentifyMessage and CreateMessage both yield an instance, and DecodeMessage then fills the
 * properties. The setters are internal, so outside code can only read them.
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
	[ParentMessageAttribute(20487, typeof(PesqBaseMessage))]
	[global::System.ComponentModel.DisplayName("AQM Talk Report")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)53511)]
	public class AqmTalkReport : PesqBaseMessage
	{
		private ushort echoDelay;

		/// <summary>
		/// Holds raw 32-bit bits, and EchoAttenuation.Value gives the converted number. It stays
		/// null until DecodeMessage runs.
		/// </summary>
		private IeMtuFloat_32bit echoAttenuation;

		private byte echoPower;

		private ushort echoAlgo;

		private ushort echoFile;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AqmTalkReport));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AqmTalkReport(identity, data);
		}

		protected AqmTalkReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public ushort EchoDelay
		{
			get
			{
				return this.echoDelay;
			}
			internal set
			{
				this.echoDelay = value;
			}
		}

		public IeMtuFloat_32bit EchoAttenuation
		{
			get
			{
				return this.echoAttenuation;
			}
			internal set
			{
				this.echoAttenuation = value;
			}
		}

		public byte EchoPower
		{
			get
			{
				return this.echoPower;
			}
			internal set
			{
				this.echoPower = value;
			}
		}

		public ushort EchoAlgo
		{
			get
			{
				return this.echoAlgo;
			}
			internal set
			{
				this.echoAlgo = value;
			}
		}

		public ushort EchoFile
		{
			get
			{
				return this.echoFile;
			}
			internal set
			{
				this.echoFile = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Runs first, so the reads below start wherever the base decoding leaves the cursor.
			base.DecodeMessage(frame, cursor, context);
			// Every read advances the same cursor, so moving or dropping one shifts every later
			// field. If each read takes its natural size, the fields span 2 + 4 + 1 + 2 + 2 = 11
			// bytes.
			this.EchoDelay = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeMtuFloat_32bit attenuation = new IeMtuFloat_32bit();
			attenuation.Decode(frame, cursor, context);
			this.EchoAttenuation = attenuation;
			// A single byte has no byte order, so this big-endian read returns the same value a
			// little-endian read would.
			this.EchoPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.EchoAlgo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.EchoFile = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
