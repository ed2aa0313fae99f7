/*
 * Decodes a version 1 random access response log record into timing and RNTI properties.
 * IdentifyMessage or CreateMessage builds the object around the frame without reading it, and
 * DecodeMessage fills the properties afterwards, continuing from wherever base.DecodeMessage
 * leaves the cursor. A version byte is checked first, and any value other than 1 ends decoding
 * early. After three skipped bytes, two 32-bit words are each read, reordered into a byte array
 * and unpacked into bit fields.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using Int8 = System.SByte;
	using UInt8 = System.Byte;
	using Char8 = System.Char;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;
	using System.ComponentModel;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>
	/// LTE ML1 Random Access Response Log Packet 
	/// </summary>
	[MessageAttribute(_MessageIdentity)]
	[ParentMessageAttribute(45416, typeof(QualcommLteLogrecordMessage))]
	[DisplayName("ML1 Random Access Response")]
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
	public class QualcommLteLlRandomAccessResponse : QualcommLteLogrecordMessage
	{
		/// <summary>
		/// Identity passed to the MessageAttribute on the class.
		/// </summary>
		const MessageIdentity _MessageIdentity = (MessageIdentity)43624;

		// Written: the reader of the version check's texts, each hidden under a number of the part's string
		// table (lost); it stood nowhere. It decodes nothing: the number is handed on as text.
		private static string GetString(int id)
		{
			// The invariant culture keeps the digits the same whatever the machine's locale is.
			return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Picks this type without looking at the cursor, the context or the bytes, and leaves all
		/// field decoding to DecodeMessage.
		/// </summary>
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Create the message (set all Message properties at construction)
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlRandomAccessResponse));
		}
		
		new protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteLlRandomAccessResponse(identity, data);
		}
		
		protected QualcommLteLlRandomAccessResponse(MessageIdentity identity, Frame data) : base (identity, data)
		{}
		
		private byte version;
		public byte Version
		{
			get { return version; }
			internal set { version = value; }
		}
		private ushort prachResponseTimingSFN;
		public ushort PrachResponseTimingSFN
		{
			get { return prachResponseTimingSFN; }
			internal set { prachResponseTimingSFN = value; }
		}
		private byte prachResponseTimingSubFn;
		public byte PrachResponseTimingSubFn
		{
			get { return prachResponseTimingSubFn; }
			internal set { prachResponseTimingSubFn = value; }
		}
		private UInt16 timingAdvance;
		public ushort TimingAdvance
		{
			get { return timingAdvance; }
			internal set { timingAdvance = value; }
		}
		private TimingAdvanceIncluded timingAdvanceIncluded;
		public TimingAdvanceIncluded TimingAdvanceIncluded
		{
			get { return timingAdvanceIncluded; }
			internal set { timingAdvanceIncluded = value; }
		}
		private RachProcedureType rachProcedureType;
		public RachProcedureType RachProcedureType
		{
			get { return rachProcedureType; }
			internal set { rachProcedureType = value; }
		}
		private RachProcedureMode rachProcedureMode;
		public RachProcedureMode RachProcedureMode
		{
			get { return rachProcedureMode; }
			internal set { rachProcedureMode = value; }
		}
		private RaRntiType rntiType;
		public RaRntiType RntiType
		{
			get { return rntiType; }
			internal set { rntiType = value; }
		}
		private UInt16 rntiValue;
		public ushort RntiValue
		{
			get { return rntiValue; }
			internal set { rntiValue = value; }
		}

		/// <summary>
		/// Decode the PDU data into message properties.</summary>
		/// <param name="frame">Data frame containing the message.</param>
		/// <param name="cursor">Current Cursor at the message start.</param>
		/// <param name="context">Decoding parameters and context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Runs before any field here is read, and every read below continues from the cursor
			// position it leaves.
			base.DecodeMessage(frame, cursor, context);

			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if ( Version < 1 )
			{
				// The range BitPosition-8 to BitPosition-1 covers the version byte just read,
				// because that read advanced the cursor by 8 bits.
				context.AddRangeFaultWarning(GetString(1774), Version, GetString(1522), cursor.BitPosition-8, cursor.BitPosition-1);
			}

			if ( Version > 1 )
			{
				context.AddRangeFaultWarning(GetString(1774), Version, GetString(1522), cursor.BitPosition-8, cursor.BitPosition-1);
			}

			// The warnings only report; this return is what stops decoding, so for any version
			// other than 1 the timing and RNTI properties keep their default value of 0.
			if ( Version != 1 )
				return;


			// Skips the three bytes after the version, so the next read starts at the first 32-bit
			// word.
			cursor.Move(24);

			UInt32 bits32_63 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);


			byte[] arr0 = new byte[4];
			Cursor arrCursor0 = new ReverseCursor(32, true);

			// The word is split most significant byte first, so 0x12345678 gives arr0 = {0x12,
			// 0x34, 0x56, 0x78}.
			arr0[0] = (byte)(bits32_63 >> 24 & 255);
			arr0[1] = (byte)(bits32_63 >> 16 & 255);
			arr0[2] = (byte)(bits32_63 >> 8 & 255);
			arr0[3] = (byte)(bits32_63 & 255);


			// Fields are taken from arr0 in sequence with widths of 12, 4 and 16 bits, which
			// together fill the 32-bit word, and each value fits the type it is cast to.
			PrachResponseTimingSFN = (ushort)DataBitConverter.ToUInt32BigEndian(arr0, arrCursor0, 12);

			PrachResponseTimingSubFn = (byte)DataBitConverter.ToUInt32BigEndian(arr0, arrCursor0, 4);

			TimingAdvance = DataBitConverter.ToUInt16BigEndian(arr0, arrCursor0);



			UInt32 bits64_95 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);


			byte[] arr1 = new byte[4];
			Cursor arrCursor1 = new ReverseCursor(32, true);

			arr1[0] = (byte)(bits64_95 >> 24 & 255);
			arr1[1] = (byte)(bits64_95 >> 16 & 255);
			arr1[2] = (byte)(bits64_95 >> 8 & 255);
			arr1[3] = (byte)(bits64_95 & 255);


			// Widths are 1, 1, 2 and 4 bits, then 16 bits for RntiValue, so 24 of the 32 bits are
			// used; a raw value with no matching enum member is kept as that number after the
			// cast.
			TimingAdvanceIncluded = (TimingAdvanceIncluded)DataBitConverter.ToUInt32BigEndian(arr1, arrCursor1, 1);

			RachProcedureType = (RachProcedureType)DataBitConverter.ToUInt32BigEndian(arr1, arrCursor1, 1);

			RachProcedureMode = (RachProcedureMode)DataBitConverter.ToUInt32BigEndian(arr1, arrCursor1, 2);

			RntiType = (RaRntiType)DataBitConverter.ToUInt32BigEndian(arr1, arrCursor1, 4);



			RntiValue = DataBitConverter.ToUInt16BigEndian(arr1, arrCursor1);


			// Only the local array cursor moves past the last 8 bits here; the frame cursor is not
			// touched.
			arrCursor1.Move(8);
		}
	}
}
