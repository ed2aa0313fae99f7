/*
 * Decodes a radio link monitoring log record into a version, a record count and a list of
 * per-record sync measurements. DecodeMessage reads the header and then calls itemsElement.Decode
 * once per record, with every call sharing and advancing the same frame cursor. A version other
 * than 1 or a count above 20 only adds a warning, and decoding goes on; at most 20 records are
 * read. Each record takes 12 bytes: two packed 16-bit words, two scaled 16-bit error rates, a
 * status byte and three skipped bytes.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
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
	/// LTE ML1 RLM Log Packet 
	/// </summary>
	[MessageAttribute(_MessageIdentity)]
	[ParentMessageAttribute(45450, typeof(QualcommLteLogrecordMessage))]
	[DisplayName("ML1 Radio Link Monitoring")]
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
	public class QualcommLteRadioLinkMonitoring : QualcommLteLogrecordMessage
	{
		/// <summary>
		/// Identity passed to the MessageAttribute on the class.
		/// </summary>
		const MessageIdentity _MessageIdentity = (MessageIdentity)43658;
		// Written: the reader of the fault texts hidden under a number, which stood nowhere; it decodes nothing and
		// hands the number on as text.
		internal static string GetString(int id)
		{
			return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Picks this type without looking at the cursor, the context or the bytes, and leaves all
		/// field decoding to DecodeMessage.
		/// </summary>
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Create the message (set all Message properties at construction)
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRadioLinkMonitoring));
		}
		
		new protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteRadioLinkMonitoring(identity, data);
		}
		
		protected QualcommLteRadioLinkMonitoring(MessageIdentity identity, Frame data) : base (identity, data)
		{}
		
		private byte version;
		public byte Version
		{
			get { return version; }
			internal set { version = value; }
		}
		private byte numberOfRecords;
		public byte NumberOfRecords
		{
			get { return numberOfRecords; }
			internal set { numberOfRecords = value; }
		}
		
		/// <summary>
		/// Stays null when the record count is 0, because it is assigned only after at least one
		/// record has been decoded.
		/// </summary>
		private ReadOnlyCollection<itemsElement> items;
		public ReadOnlyCollection<itemsElement> Optionalitems
		{
			get { return items; }
			internal set
			{
				items = value;

			}
		}

		/// <summary>
		/// Decode the PDU data into message properties.</summary>
		/// <param name="frame">Data frame containing the message.</param>
		/// <param name="cursor">Current Cursor at the message start.</param>
		/// <param name="context">Decoding parameters and context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// These checks only warn, and decoding continues with the same layout for any version.
			if ( Version < 1 )
			{
				context.AddRangeFaultWarning(GetString(1774), Version, GetString(1522), cursor.BitPosition-8, cursor.BitPosition-1);
			}

			if ( Version > 1 )
			{
				// This message type only supports version values up to 1.
				context.AddRangeFaultWarning(GetString(1774), Version, GetString(1522), cursor.BitPosition-8, cursor.BitPosition-1);
			}

			// Skips the two bytes between the version byte and the record count.
			cursor.Move(16);

			NumberOfRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if ( NumberOfRecords > 20 )
				context.AddRangeFaultWarning(GetString(59), NumberOfRecords, GetString(1523), cursor.BitPosition-8, cursor.BitPosition-1);

			if( NumberOfRecords > 0 )
			{
				
				// The count is capped at 20: a count of 25 gives a warning, a list of capacity 20
				// and a loop that stops after 20 records, so the cursor ends after the 20th record
				// and the other five are left unread.
				int size = NumberOfRecords <= 20 ? NumberOfRecords : 20;
				List<itemsElement> items = new List<itemsElement>(size);
				
				for ( int x=0; x < 20 && x < NumberOfRecords; ++x )
				{
					itemsElement tmp = new itemsElement();
					// Records must be decoded in order, because each call begins where the
					// previous record left the shared cursor.
					tmp.Decode(frame, cursor, context);
					
					items.Add(tmp);
				}
				
				Optionalitems = new ReadOnlyCollection<itemsElement>(items);
			}
		}

		/// <summary>
		/// One 12-byte record; Decode fills its properties from the frame cursor and from local
		/// copies of the packed words.
		/// </summary>
		[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class itemsElement
		{
			private ushort mCurrentIndex;
			public ushort SFN
			{
				get { return mCurrentIndex; }
				internal set { mCurrentIndex = value; }
			}
			private byte mPreviousValue;
			public byte SubFn
			{
				get { return mPreviousValue; }
				internal set { mPreviousValue = value; }
			}
			private double mExpectedValue;
			public double OutOfSyncBler
			{
				get { return mExpectedValue; }
				internal set { mExpectedValue = value; }
			}
			private double mDerivedValue;
			public double InSyncBler
			{
				get { return mDerivedValue; }
				internal set { mDerivedValue = value; }
			}
			private byte mStoredValue;
			public byte OutOfSyncCount
			{
				get { return mStoredValue; }
				internal set { mStoredValue = value; }
			}
			private byte mHCountValue;
			public byte InSyncCount
			{
				get { return mHCountValue; }
				internal set { mHCountValue = value; }
			}
			private byte mStoredValue1;
			public byte T310TimerStatus
			{
				get { return mStoredValue1; }
				internal set { mStoredValue1 = value; }
			}

			/// <summary>
			/// Decode the data for this item element sequence into properties.</summary>
			/// <param name="frame">Data frame containing the message.</param>
			/// <param name="cursor">Current Cursor at the message start.</param>
			/// <param name="context">Decoding parameters and context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
					// The first 16-bit word holds SFN in 10 bits, SubFn in 4 bits and 2 spare
					// bits.
					UInt32 bits0_15 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);


					byte[] arr0 = new byte[2];
					Cursor arrCursor0 = new ReverseCursor(16, true);

					arr0[0] = (byte)(bits0_15 >> 8 & 255);
					arr0[1] = (byte)(bits0_15 & 255);


					SFN = (ushort)DataBitConverter.ToUInt32BigEndian(arr0, arrCursor0, 10);

					if ( SFN > 1023 )
					{
						context.AddRangeFaultWarning(GetString(2535), SFN, GetString(1829), cursor.BitPosition-10, cursor.BitPosition-1);
					}



					SubFn = (byte)DataBitConverter.ToUInt32BigEndian(arr0, arrCursor0, 4);

					// Four bits can hold up to 15, so values from 10 to 15 are reported.
					if ( SubFn > 9 )
					{
						context.AddRangeFaultWarning(GetString(838), SubFn, GetString(1817), cursor.BitPosition-4, cursor.BitPosition-1);
					}



					arrCursor0.Move(2);



					// The raw value is scaled to a percentage: 16384 gives 50.0 and 32768 gives
					// 100.0; the product 100 * x fits in an int even for 65535, before the
					// division by a double.
					Func<ushort,double> func0 = delegate(ushort x)
						{
							return 100 * x / 32768.0;
						};



					// Both rates are read straight from the frame as little-endian 16-bit values,
					// not through a byte array.
					OutOfSyncBler = func0(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));



					Func<ushort,double> func1 = delegate(ushort x)
						{
							return 100 * x / 32768.0;
						};



					InSyncBler = func1(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));



					UInt32 bits48_63 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);


					byte[] arr1 = new byte[2];
					Cursor arrCursor1 = new ReverseCursor(16, true);

					arr1[0] = (byte)(bits48_63 >> 8 & 255);
					arr1[1] = (byte)(bits48_63 & 255);


					// Five bits allow up to 31, and counts above 20 are reported.
					OutOfSyncCount = (byte)DataBitConverter.ToUInt32BigEndian(arr1, arrCursor1, 5);

					if ( OutOfSyncCount > 20 )
					{
						context.AddRangeFaultWarning(GetString(1828), OutOfSyncCount, GetString(1523), cursor.BitPosition-5, cursor.BitPosition-1);
					}



					// Four bits allow up to 15, and counts above 10 are reported.
					InSyncCount = (byte)DataBitConverter.ToUInt32BigEndian(arr1, arrCursor1, 4);

					if ( InSyncCount > 10 )
					{
						context.AddRangeFaultWarning(GetString(2655), InSyncCount, GetString(1524), cursor.BitPosition-4, cursor.BitPosition-1);
					}



					// Steps over the last 7 bits, after the 5 bits and 4 bits used above, which
					// completes the 16-bit word.
					arrCursor1.Move(7);



					T310TimerStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


					// Skips the last three bytes of the record, so the next record starts 12 bytes
					// after this one began.
					cursor.Move(24);

			}




		}
	}
}
