/*
 * Decodes a Qualcomm LTE log record that carries serving-cell and neighbour-cell measurements.
 * DecodeMessage runs the base log-record decode, reads a version byte, and for versions up to 4
 * hands the same cursor to TagVersionKnown.Decode. That method reads the shared header fields and
 * picks the version-specific RSRP/RSRQ layout. It then decodes lists of measured neighbour cells
 * and detected cells, whose item decoders also receive the version. All fields are read in one
 * pass over a single cursor, so the order of reads inside each Decode must match the record
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
/// <summary>
/// The attributes register the class under its message identity and its parent log-record identity,
/// so identification can route matching frames here.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message((MessageIdentity)43641)]
[DisplayName("ML1 Connected Mode LTE Intra-Frequency Measurement Results")]
[ParentMessage(45433, typeof(QualcommLteLogrecordMessage))]
[Serializable]
public class QualcommLteConnectedModeLteIntraFrequencyMeasurementResults : QualcommLteLogrecordMessage
{
	/// <summary>
	/// Holds every field that follows the version byte. Members that a given version does not carry
	/// stay null.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagVersionKnown
	{
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion3or4
		{
			private ServingCellIndex servingCellIndex;

			public ServingCellIndex ServingCellIndex
			{
				get
				{
					return servingCellIndex;
				}
				internal set
				{
					servingCellIndex = value;
				}
			}

			/// <summary>
			/// Reads a 32-bit little-endian word from the frame and repacks its bytes
			/// most-significant first into a 4-byte array. It then takes a 3-bit field from that
			/// array through a reverse cursor of width 32 and casts it to ServingCellIndex.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
			{
				uint rawBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] inputArray = new byte[4];
				Cursor c = new ReverseCursor(32, true);
				inputArray[0] = (byte)((rawBits >> 24) & 0xFF);
				inputArray[1] = (byte)((rawBits >> 16) & 0xFF);
				inputArray[2] = (byte)((rawBits >> 8) & 0xFF);
				inputArray[3] = (byte)(rawBits & 0xFF);
				int num = (int)DataBitConverter.ToUInt32BigEndian(inputArray, c, 3);
				ServingCellIndex = (ServingCellIndex)(num);
				c.Move(29);
			}
		}

		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			private double servingFilteredRsrpDbm;

			private double servingFilteredRsrqDb;

			/// <summary>
			/// Created on first use and then shared by every TagVersion1 instance.
			/// </summary>
			private static Func<ushort, double> rsrqConverter;

			public double ServingFilteredRsrp_dBm
			{
				get
				{
					return servingFilteredRsrpDbm;
				}
				internal set
				{
					servingFilteredRsrpDbm = value;
				}
			}

			public double ServingFilteredRsrq_dB
			{
				get
				{
					return servingFilteredRsrqDb;
				}
				internal set
				{
					servingFilteredRsrqDb = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// RSRP in quarter-dB steps offset by 140, e.g. raw 320 gives 320/4 - 140 = -60
				// dBm.
				Func<ushort, double> func = (ushort x) => (x / 4.0 - 140.0);
				ServingFilteredRsrp_dBm = func(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				if (rsrqConverter == null)
					rsrqConverter = new Func<ushort, double>(ConvertRsrq);
				Func<ushort, double> func1 = rsrqConverter;
				ServingFilteredRsrq_dB = func1(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}

			private static double ConvertRsrq(ushort x)
			{
				// Eighth-dB steps offset by 20, clamped at 0, e.g. raw 80 gives -10 dB, while raw
				// 200 would give +5 and is clamped to 0.
				return Math.Min(0, x / 8.0 - 20);
			}
		}

		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2or3
		{
			private double servingFilteredRsrpDbm;
			private double servingFilteredRsrqDb;

			private static Func<ushort, double> rsrqConverter;

			public double ServingFilteredRsrp_dBm
			{
				get
				{
					return servingFilteredRsrpDbm;
				}
				internal set
				{
					servingFilteredRsrpDbm = value;
				}
			}

			public double ServingFilteredRsrq_dB
			{
				get
				{
					return servingFilteredRsrqDb;
				}
				internal set
				{
					servingFilteredRsrqDb = value;
				}
			}

			/// <summary>
			/// Versions 2 and 3 use sixteenth-dB resolution for both values. The cursor is moved 16
			/// bits after each read.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Raw 1920 gives 1920/16 - 180 = -60 dBm.
				Func<ushort, double> func = (x) => x / 16.0 - 180;
				ServingFilteredRsrp_dBm = func((ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				cursor.Move(16);


				if (rsrqConverter == null)
					rsrqConverter = new Func<ushort, double>(ConvertRsrq);
				Func<ushort, double> func1 = rsrqConverter;
				ServingFilteredRsrq_dB = func1((ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				cursor.Move(16);

			}

			private static double ConvertRsrq(ushort x)
			{
				// Raw 320 gives 20 - 30 = -10 dB, and any result above 0, such as raw 600 giving
				// 7.5, is clamped to 0.
				return Math.Min(0, x / 16.0 - 30);
			}
		}

		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion4
		{
			private double servingFilteredRsrpDbm;
			private double servingFilteredRsrqDb;

			private static Func<ushort, double> rsrpConverter;
			private static Func<ushort, double> rsrqConverter;

			public double ServingFilteredRsrp_dBm
			{
				get
				{
					return servingFilteredRsrpDbm;
				}
				internal set
				{
					servingFilteredRsrpDbm = value;
				}
			}

			public double ServingFilteredRsrq_dB
			{
				get
				{
					return servingFilteredRsrqDb;
				}
				internal set
				{
					servingFilteredRsrqDb = value;
				}
			}

			/// <summary>
			/// Same scaling as versions 2 and 3, but the RSRP conversion is also a lazily created
			/// static delegate.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (rsrpConverter == null)
					rsrpConverter = new Func<ushort, double>(ConvertRsrp);
				Func<ushort, double> func = rsrpConverter;
				ServingFilteredRsrp_dBm = func((ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				cursor.Move(16);

				if (rsrqConverter == null)
					rsrqConverter = new Func<ushort, double>(ConvertRsrq);
				Func<ushort, double> func1 = rsrqConverter;
				ServingFilteredRsrq_dB = func1((ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				cursor.Move(16);
			}

			private static double ConvertRsrp(ushort x)
			{
				return x / 16.0 - 180;
			}

			private static double ConvertRsrq(ushort x)
			{
				return Math.Min(0, x / 16.0 - 30);
			}
		}

		private TagVersion3or4 optionalVersion3or4;
		/// <summary>
		/// Only one of the two EARFCN fields is set for a given version: the 16-bit form below
		/// version 4 and the 32-bit form from version 4 on.
		/// </summary>
		private ushort? optionalEarfcn;
		private uint? optionalEarfcn32bits;
		private TagVersion1 optionalVersion1;
		private TagVersion2or3 optionalVersion2or3;
		private TagVersion4 optionalVersion4;
		private byte numberOfMeasuredNeighborCells;
		private byte numberOfDetectedCells;
		private ReadOnlyCollection<IeMeasuredNeighborCellsItem> optionalMeasuredNeighborCells;
		private ReadOnlyCollection<IeDetectedPhysicalCellsItem> optionalDetectedPhysicalCells;

		public TagVersion3or4 OptionalVersion3or4 { 
			get { return optionalVersion3or4;} 
			internal set { optionalVersion3or4 = value; } 
		}

		public ushort? OptionalEarfcn {
			get { return optionalEarfcn;} 
			internal set { optionalEarfcn = value; } 
		}

		public uint? OptionalEarfcn32bits { 
			get { return optionalEarfcn32bits;} 
			internal set { optionalEarfcn32bits = value; } 
		}

		public ushort ServingPhysicalCellId { get; internal set; }

		public ushort SubframeNumber { get; internal set; }

		public TagVersion1 OptionalVersion1 { 
			get { return optionalVersion1;} 
			internal set { optionalVersion1 = value; } 
		}

		public TagVersion2or3 OptionalVersion2or3 { 
			get { return optionalVersion2or3;} 
			internal set { optionalVersion2or3 = value; } 
		}

		public TagVersion4 OptionalVersion4 { 
			get { return optionalVersion4;} 
			internal set { optionalVersion4 = value; } 
		}

		public byte NumberOfMeasuredNeighborCells
		{
			get
			{
				return numberOfMeasuredNeighborCells;
			}
			internal set
			{
				numberOfMeasuredNeighborCells = value;
			}
		}

		public byte NumberOfDetectedCells {
			get { return numberOfDetectedCells;} 
			internal set { numberOfDetectedCells = value; } 
		}

		public ReadOnlyCollection<IeMeasuredNeighborCellsItem> OptionalMeasuredNeighborCells { 
			get { return optionalMeasuredNeighborCells;} 
			internal set { optionalMeasuredNeighborCells = value; } 
		}

		public ReadOnlyCollection<IeDetectedPhysicalCellsItem> OptionalDetectedPhysicalCells { 
			get { return optionalDetectedPhysicalCells;} 
			internal set { optionalDetectedPhysicalCells = value; } 
		}

		/// <summary>
		/// The steps must run in this order because each read continues from where the previous one
		/// left the shared cursor.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
		{
			int i;
			// Skips the first 24 bits of the body before any field is read.
			cursor.Move(24);
			if (Version == 3 || Version == 4)
			{
				TagVersion3or4 tagVersion3or4 = new TagVersion3or4();
				tagVersion3or4.Decode(frame, cursor, context, Version);
				OptionalVersion3or4 = tagVersion3or4;
			}
			// A version of 0 also lands here and gets the 16-bit EARFCN.
			if (Version < 4)
			{
				OptionalEarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			else
			{
				OptionalEarfcn32bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				if (OptionalEarfcn32bits > 262143u)
				{
					// The warning covers the 32 bits ending just before the cursor's current
					// position, i.e. the EARFCN just read. The value is still kept.
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 5628), (object)OptionalEarfcn32bits, gnga8s.qfuvok("", 44993), cursor.BitPosition - 32, cursor.BitPosition - 1);
				}
			}
			ServingPhysicalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Values above 503 produce a warning over the 16 bits just read, but decoding
			// continues with the value unchanged.
			if (ServingPhysicalCellId > 503)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 27927), (object)ServingPhysicalCellId, gnga8s.qfuvok("", 19969), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			SubframeNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (Version == 1)
			{
				TagVersion1 tagVersion1 = new TagVersion1();
				tagVersion1.Decode(frame, cursor, context);
				OptionalVersion1 = tagVersion1;
			}
			else if (Version <= 3)
			{
				TagVersion2or3 tagVersion2or3 = new TagVersion2or3();
				tagVersion2or3.Decode(frame, cursor, context);
				OptionalVersion2or3 = tagVersion2or3;
			}
			else if (Version == 4)
			{
				TagVersion4 tagVersion4 = new TagVersion4();
				tagVersion4.Decode(frame, cursor, context);
				OptionalVersion4 = tagVersion4;
			}
			NumberOfMeasuredNeighborCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberOfDetectedCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Version 4 records carry 16 extra bits between the counts and the cell lists, and
			// they are skipped here.
			if (Version == 4)
			{
				cursor.Move(16);
			}
			// When a count is zero its collection stays null rather than empty.
			if (NumberOfMeasuredNeighborCells > 0)
			{
				// The counts are bytes and so at most 255, which means the 256 bound never
				// shortens the loop. The list holds exactly the count of items.
				int num = Math.Min(256, (int)NumberOfMeasuredNeighborCells);
				List<IeMeasuredNeighborCellsItem> list = new List<IeMeasuredNeighborCellsItem>(num);
				for (i = 0; i < 256 && i < NumberOfMeasuredNeighborCells; i++)
				{
					IeMeasuredNeighborCellsItem ieMeasuredNeighborCellsItem = new IeMeasuredNeighborCellsItem();
					// Each item decodes itself from the shared cursor using the record version, so
					// item layout can differ per version.
					ieMeasuredNeighborCellsItem.Decode(frame, cursor, context, (byte)Version);
					list.Add(ieMeasuredNeighborCellsItem);
				}
				OptionalMeasuredNeighborCells = new ReadOnlyCollection<IeMeasuredNeighborCellsItem>((IList<IeMeasuredNeighborCellsItem>)list);
			}
			if (NumberOfDetectedCells > 0)
			{
				int num2 = Math.Min(256, (int)NumberOfDetectedCells);
				List<IeDetectedPhysicalCellsItem> list2 = new List<IeDetectedPhysicalCellsItem>(num2);
				for (i = 0; i < 256 && i < NumberOfDetectedCells; i++)
				{
					IeDetectedPhysicalCellsItem ieDetectedPhysicalCellsItem = new IeDetectedPhysicalCellsItem();
					ieDetectedPhysicalCellsItem.Decode(frame, cursor, context, Version);
					list2.Add(ieDetectedPhysicalCellsItem);
				}
				OptionalDetectedPhysicalCells = new ReadOnlyCollection<IeDetectedPhysicalCellsItem>((IList<IeDetectedPhysicalCellsItem>)list2);
			}
		}
	}

	private byte version;

	public byte Version
	{
		get
		{
			return version;
		}
		internal set
		{
			version = value;
		}
	}

	private TagVersionKnown optionalVersionKnown;

	public TagVersionKnown OptionalVersionKnown
	{
		get
		{
			return optionalVersionKnown;
		}
		internal set
		{
			optionalVersionKnown = value;
		}
	}

	/// <summary>
	/// Identification needs nothing from the cursor or context. It always builds a message of this
	/// type through DecodedMessage.InternalCreateMessage.
	/// </summary>
	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data,
			typeof(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new QualcommLteConnectedModeLteIntraFrequencyMeasurementResults(identity, data); 
	}

	protected QualcommLteConnectedModeLteIntraFrequencyMeasurementResults(MessageIdentity identity, Frame data)
		: base(identity, data)
	{
	}

	/// <summary>
	/// The base log-record fields are decoded first so that the cursor sits on the version byte.
	/// </summary>
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		// Versions outside 1 to 4 raise a range warning over the byte just read, but a version of
		// 0 still passes the next check.
		if (Version < 1 || Version > 4)
		{
			context.AddRangeFaultWarning(gnga8s.qfuvok("", 12274), (object)Version, gnga8s.qfuvok("", 51115), cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		// Only versions above 4 skip the body, which leaves OptionalVersionKnown null.
		if (Version <= 4)
		{
			TagVersionKnown tagVersionKnown = new TagVersionKnown();
			tagVersionKnown.Decode(frame, cursor, context, Version);
			OptionalVersionKnown = tagVersionKnown;
		}
	}
}
}
