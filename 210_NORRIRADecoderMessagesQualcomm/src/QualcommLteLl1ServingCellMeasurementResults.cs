/*
 * Decodes the LL1 serving cell measurement log record. The base log record header is decoded
 * first, then a one-byte version is read. For versions 1 and 21 only, a TagVersion1 block is
 * decoded from the same cursor and exposed through OptionalVersion1. Inside the block, some
 * little-endian words are re-packed into small byte arrays and re-read bit by bit with big-endian
 * reads on local cursors. Out-of-range values are reported to the decoder context as warnings and
 * decoding goes on.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm International LTE LL1 Ser Cell Meas Res Info
    /// </summary>
    [global::System.Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(45334, typeof(QualcommLteLogrecordMessage)), Message(0xaa16), DisplayName("LL1 Serving Cell Measurement Results")]
	public class QualcommLteLl1ServingCellMeasurementResults : QualcommLteLogrecordMessage
	{
		private byte _Version;

		/// <summary>
		/// Stays null unless the version is 1 or 21.
		/// </summary>
		private TagVersion1 _OptionalVersion1;

		/// <summary>
		/// Ignores the cursor and context and always creates this message type for the frame
		/// through the shared factory.
		/// </summary>
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLl1ServingCellMeasurementResults));
		}


		/// <summary>
		/// Only constructs the instance; its fields keep their defaults until DecodeMessage runs.
		/// </summary>
		protected static  global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new QualcommLteLl1ServingCellMeasurementResults(identity, data);
		}

		protected QualcommLteLl1ServingCellMeasurementResults(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		public byte Version
		{
			get
			{
				return _Version;
			}
			internal set
			{
				_Version = value;
			}
		}

		public TagVersion1 OptionalVersion1
		{
			get
			{
				return _OptionalVersion1;
			}
			internal set
			{
				_OptionalVersion1 = value;
			}
		}

		/// <summary>
		/// The base header is decoded first on the same cursor, so the version byte is read from
		/// wherever the base decode leaves it.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// A version outside 1 to 21 is only warned about, using the bit span of the byte just
			// read (position minus 8 to minus 1), and decoding continues.
			if (Version < 1 || Version > 21)
				context.AddRangeFaultWarning("Version", Version, "choices", cursor.BitPosition - 8, cursor.BitPosition - 1);

			// Only these two versions carry the TagVersion1 layout. For example, version 5 passes
			// the range check without a warning but leaves OptionalVersion1 null and reads nothing
			// more.
			if (Version == 1 || Version == 21)
			{
				TagVersion1 optional = new TagVersion1();
				optional.Decode(frame, cursor, context);
				OptionalVersion1 = optional;
			}
		}

        /// <summary>
        /// Holds the version 1 fields, which Decode fills in order from the frame cursor.
        /// </summary>
        [global::System.Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			// Size of 'StartingSFN' : 12 bits
			private ushort _StartingSFN;

			// Size of 'SubframeNumber' : 4 bits
			private byte _SubframeNumber;

			// Size of 'MeasurementBandWidth' : 3 bits
			private Qualcomm3BitLteMeasurementBandWidth _MeasurementBandWidth;

			// Size of 'IsIdleMode' : 1 bits
			private ConnectionState _IsIdleMode;

			// Size of 'CellId' : 9 bits
			private ushort _CellId;

			// Size of 'DigitalRotator' : 19 bits
			private short _DigitalRotator;

			// Size of 'TimingOffsetRx0' : 32 bits
			private uint _TimingOffsetRx0;

			// Size of 'TimingOffsetRx1' : 32 bits
			private uint _TimingOffsetRx1;

			public ushort StartingSFN
			{
				get
				{
					return _StartingSFN;
				}
				internal set
				{
					_StartingSFN = value;
				}
			}

			public byte SubframeNumber
			{
				get
				{
					return _SubframeNumber;
				}
				internal set
				{
					_SubframeNumber = value;
				}
			}

			public Qualcomm3BitLteMeasurementBandWidth MeasurementBandWidth
			{
				get
				{
					return _MeasurementBandWidth;
				}
				internal set
				{
					_MeasurementBandWidth = value;
				}
			}

			public ConnectionState IsIdleMode
			{
				get
				{
					return _IsIdleMode;
				}
				internal set
				{
					_IsIdleMode = value;
				}
			}

			public ushort CellId
			{
				get
				{
					return _CellId;
				}
				internal set
				{
					_CellId = value;
				}
			}

			public short DigitalRotator
			{
				get
				{
					return _DigitalRotator;
				}
				internal set
				{
					_DigitalRotator = value;
				}
			}

			public uint TimingOffsetRx0
			{
				get
				{
					return _TimingOffsetRx0;
				}
				internal set
				{
					_TimingOffsetRx0 = value;
				}
			}

			public uint TimingOffsetRx1
			{
				get
				{
					return _TimingOffsetRx1;
				}
				internal set
				{
					_TimingOffsetRx1 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The 16-bit word is read little-endian and written back high byte first, so the
				// 12-bit SFN and the 4-bit subframe number are taken from it in big-endian bit
				// order with a separate cursor.
				uint sfnData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] sfnArray = new byte[2];
				Cursor sfnCursor = new Cursor<byte>(16, true);
				sfnArray[0] = (byte)((sfnData >> 8) & 0xFF);
				sfnArray[1] = (byte)(sfnData & 0xFF);
				StartingSFN = (ushort)DataBitConverter.ToUInt32BigEndian(sfnArray, sfnCursor, 12);
				SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(sfnArray, sfnCursor, 4);
				// Skips 4 further bits of the frame before the bandwidth and mode bits.
				cursor.Move(4);
				int _msgField63Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				{
					int value = (int)_msgField63Value;
					// The 3-bit and 1-bit values are cast straight to their enums with no check,
					// so an undefined code is kept as a plain number.
					MeasurementBandWidth = (Qualcomm3BitLteMeasurementBandWidth)value;
				}
				int _msgField65Value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				{
					int value = (int)_msgField65Value;
					IsIdleMode = (ConnectionState)value;
				}
				// The next 32-bit word is read little-endian and re-packed most significant byte
				// first. It is then split with a ReverseCursor into 9 bits of cell id, 19 bits of
				// rotator and 4 bits skipped.
				uint cellData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] dataArray = new byte[4];
				Cursor reverseCursor = new ReverseCursor(32, true);
				dataArray[0] = (byte)((cellData >> 24) & 0xFF);
				dataArray[1] = (byte)((cellData >> 16) & 0xFF);
				dataArray[2] = (byte)((cellData >> 8) & 0xFF);
				dataArray[3] = (byte)(cellData & 0xFF);

				CellId = (ushort)DataBitConverter.ToUInt32BigEndian(dataArray, reverseCursor, 9);
				// Cell ids above 504 are kept but produce a range warning.
				if (CellId > 504)
					context.AddRangeFaultWarning("CellId", CellId, "range", cursor.BitPosition - 9, cursor.BitPosition - 1);

				// The raw value is offset by 15000: raw 15000 gives 0, and raw 14000 gives -1000.
				DigitalRotator = (short)((ushort)DataBitConverter.ToUInt32BigEndian(dataArray, reverseCursor, 19) - 15000);
				reverseCursor.Move(4);
				// Both timing offsets are big-endian 32-bit reads from the frame cursor, and
				// values above 307200 are kept but warned about.
				TimingOffsetRx0 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				if (TimingOffsetRx0 > 307200)
					context.AddRangeFaultWarning("TimingOffsetRx0", TimingOffsetRx0, "range", cursor.BitPosition - 32, cursor.BitPosition - 1);

				TimingOffsetRx1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				if (TimingOffsetRx1 > 307200)
					context.AddRangeFaultWarning("TimingOffsetRx1", TimingOffsetRx1, "range", cursor.BitPosition - 32, cursor.BitPosition - 1);
				// Advances the frame cursor a further 96 bits past the timing offsets.
				cursor.Move(96);
			}
		}

	}
}
