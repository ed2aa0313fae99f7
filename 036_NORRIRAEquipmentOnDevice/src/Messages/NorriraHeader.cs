/*
 * Models the one-byte header that derived frames start with. It packs a 3-bit header version into
 * bits 0 to 2 and a 2-bit message content code into bits 3 and 4. The sections are built once in
 * the static constructor. Each property rebuilds a BitVector32 from the stored byte on every read
 * or write, so a setter changes only its own bits. The constructors always stamp version 0, and
 * the content code defaults to OnDevice.
 */
namespace NORRIRA.Equipment.OnDevice.Messages
{
	using System;
	using System.Collections.Specialized;
	using Enums;
	using DataModel;
	using Decoder.Messages.OnDevice;
	using IdentityRepository;

	[Serializable]
	public abstract partial class NorriraHeader : DataFrame
	{
		private const byte CurrentHeaderVersion = 0;

		private static readonly BitVector32.Section VersionSection;
		private static readonly BitVector32.Section MessageContentSection;

		static NorriraHeader()
		{
			VersionSection = BitVector32.CreateSection(0x07);
			// Chaining to VersionSection places this section directly after it, at bit offset 3.
			// For example, version 0 with content code 2 gives the byte 0x10.
			MessageContentSection = BitVector32.CreateSection(0x03, VersionSection);

		}

		protected NorriraHeader(int size) : this(default(MessageIdentity), size, MessageContent.OnDevice) { }
		protected NorriraHeader(int size, MessageContent messageContent) : this(default(MessageIdentity), size, messageContent) { }
		protected NorriraHeader(byte[] value, int length) 
			: this(value, length, MessageContent.OnDevice) { }

		protected NorriraHeader(byte[] value, int length, MessageContent messageContent)
			: base(value, length)
		{
			norriraHeader = new ByteField(this);
			HeaderVersion = CurrentHeaderVersion;
			MessageContent = messageContent;
		}

		/// <summary>
		/// The whole header occupies a single byte field.
		/// </summary>
		internal static int SizeOfNORRIRAHeader { get { return ByteField.SizeOf; } }


		// header version
		private readonly ByteField norriraHeader;
		internal byte HeaderVersion
		{
			get
			{
				BitVector32 header = new BitVector32(norriraHeader.Value);
				return Convert.ToByte(header[VersionSection]);
			}
			private set
			{
				BitVector32 header = new BitVector32(norriraHeader.Value);
				header[VersionSection] = value;
				norriraHeader.Value = (byte)header.Data;
			}
		}

		// message content
		internal MessageContent MessageContent
		{
			get
			{
				BitVector32 header = new BitVector32(norriraHeader.Value);
				return (MessageContent)Convert.ToByte(header[MessageContentSection]);
			}
			private set
			{
				BitVector32 header = new BitVector32(norriraHeader.Value);
				header[MessageContentSection] = (byte)value;
				norriraHeader.Value = (byte)header.Data;
			}
		}
	}
	[Serializable]
	public sealed partial class OnDeviceFrame : NorriraHeader
	{
		private ByteArrayField data;

		/// <summary>
		/// Uses the OnDevice content code when none is given.
		/// </summary>
		public OnDeviceFrame(Core.Data data)
			: this(data, MessageContent.OnDevice) { }
	}
}
