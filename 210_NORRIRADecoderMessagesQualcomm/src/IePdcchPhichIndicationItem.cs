using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePdcchPhichIndicationItem
	{
		private TagVer1 optionalVer1;
		private TagVer2 optionalVer2;
		private TagVersion3OrHigher optionalVersion3OrHigher;

		public TagVer1 OptionalVer1
		{
			get
			{
				return this.optionalVer1;
			}
			internal set
			{
				this.optionalVer1 = value;
			}
		}

		public TagVer2 OptionalVer2
		{
			get
			{
				return this.optionalVer2;
			}
			internal set
			{
				this.optionalVer2 = value;
			}
		}

		public TagVersion3OrHigher OptionalVersion3OrHigher
		{
			get
			{
				return this.optionalVersion3OrHigher;
			}
			internal set
			{
				this.optionalVersion3OrHigher = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
		{
			if (Version == 1)
			{
				TagVer1 TagVer1_ = new TagVer1();
				TagVer1_.Decode(frame, cursor, context);
				this.OptionalVer1 = TagVer1_;
			}
			else if (Version == 2)
			{
				TagVer2 TagVer2_ = new TagVer2();
				TagVer2_.Decode(frame, cursor, context);
				this.OptionalVer2 = TagVer2_;
			}
			else
			{
				TagVersion3OrHigher TagVersion3OrHigher_ = new TagVersion3OrHigher();
				TagVersion3OrHigher_.Decode(frame, cursor, context, Version);
				this.OptionalVersion3OrHigher = TagVersion3OrHigher_;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagVer1
		{
			private byte numberOfPdcchResults;
			private ushort pdcchTimingSfn;
			private byte pdcchTimingSubframeNumber;
			private PhichIncludedBit phichIncluded;
			private ushort? optionalPhichTimingSfn;
			private byte? optionalPhichTimingSubframeNumber;
			private PhichValue? optionalPhichValue;
			private ReadOnlyCollection<IePdcchInfoItemLEQ2> optionalPdcchInfo;

			public byte NumberOfPdcchResults
			{
				get
				{
					return this.numberOfPdcchResults;
				}
				internal set
				{
					this.numberOfPdcchResults = value;
				}
			}
			public ushort PdcchTimingSfn
			{
				get
				{
					return this.pdcchTimingSfn;
				}
				internal set
				{
					this.pdcchTimingSfn = value;
				}
			}
			public byte PdcchTimingSubframeNumber
			{
				get
				{
					return this.pdcchTimingSubframeNumber;
				}
				internal set
				{
					this.pdcchTimingSubframeNumber = value;
				}
			}
			public PhichIncludedBit PhichIncluded
			{
				get
				{
					return this.phichIncluded;
				}
				internal set
				{
					this.phichIncluded = value;
				}
			}
			public ushort? OptionalPhichTimingSfn
			{
				get
				{
					return this.optionalPhichTimingSfn;
				}
				internal set
				{
					this.optionalPhichTimingSfn = value;
				}
			}
			public byte? OptionalPhichTimingSubframeNumber
			{
				get
				{
					return this.optionalPhichTimingSubframeNumber;
				}
				internal set
				{
					this.optionalPhichTimingSubframeNumber = value;
				}
			}
			public PhichValue? OptionalPhichValue
			{
				get
				{
					return this.optionalPhichValue;
				}
				internal set
				{
					this.optionalPhichValue = value;
				}
			}
			public ReadOnlyCollection<IePdcchInfoItemLEQ2> OptionalPdcchInfo
			{
				get
				{
					return this.optionalPdcchInfo;
				}
				internal set
				{
					this.optionalPdcchInfo = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint FirstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] FirstWordBytes = new byte[4];
				FirstWordBytes[0] = (byte)((FirstWord >> 24) & 0xFF);
				FirstWordBytes[1] = (byte)((FirstWord>> 16) & 0xFF);
				FirstWordBytes[2] = (byte)((FirstWord >> 8) & 0xFF);
				FirstWordBytes[3] = (byte)((FirstWord >> 0) & 0xFF);
				Cursor firstWordCursor = new ReverseCursor(32, true);
				this.NumberOfPdcchResults = (byte)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 3);
				if (NumberOfPdcchResults > 6)
				{
					context.AddRangeFaultWarning("PDCCH-PHICH-IndicationItem::Tag-v1 NumberOfPdcchResults not valid", NumberOfPdcchResults, "Spec:36.331:6.3.5:maxNrofPDCCH > 6", cursor.BitPosition - 3, cursor.BitPosition - 1);
				}
				this.PdcchTimingSfn = (ushort)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 10);
				this.PdcchTimingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 4);
				this.PhichIncluded = (PhichIncludedBit)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 1);
				if (this.PhichIncluded == PhichIncludedBit.Included)
				{

					this.OptionalPhichTimingSfn = (ushort)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 10);
					this.OptionalPhichTimingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 4);
				}
				else
				{
					firstWordCursor.Move(14);
				}
				uint SecondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] SecondWordBytes = new byte[4];
				SecondWordBytes[0] = (byte)((SecondWord >> 24) & 0xFF);
				SecondWordBytes[1] = (byte)((SecondWord >> 16) & 0xFF);
				SecondWordBytes[2] = (byte)((SecondWord >> 8) & 0xFF);
				SecondWordBytes[3] = (byte)((SecondWord >> 0) & 0xFF);
				Cursor secondWordCursor = new ReverseCursor(32, true);
				if (this.PhichIncluded == PhichIncludedBit.Included)
				{
					this.OptionalPhichValue = (PhichValue)DataBitConverter.ToUInt32BigEndian(SecondWordBytes, secondWordCursor, 1);
				}
				else
				{
					secondWordCursor.Move(1);
				}
				secondWordCursor.Move(31);
				cursor.PushBitLimit(96);
				try
				{
					if (NumberOfPdcchResults > 0 && NumberOfPdcchResults > 0)
					{
						List<IePdcchInfoItemLEQ2> lst = new List<IePdcchInfoItemLEQ2>(NumberOfPdcchResults);
						for (int i = 0; i < 6 && i < NumberOfPdcchResults; i++)
						{
							IePdcchInfoItemLEQ2 tmp = new IePdcchInfoItemLEQ2();
							tmp.Decode(frame, cursor, context);
							lst.Add(tmp);
						}
						this.OptionalPdcchInfo = new ReadOnlyCollection<IePdcchInfoItemLEQ2>(lst);
					}
				}
				finally
				{
					cursor.PopBitLimit();
				}


			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagVer2
		{
			private byte numberOfPdcchResults;
			private ushort pdcchTimingSfn;
			private byte pdcchTimingSubframeNumber;
			private PhichIncludedBit phichIncluded;
			private ushort? optionalPhichTimingSfn;
			private byte? optionalPhichTimingSubframeNumber;
			private PhichValue? optionalPhichValue;
			private ReadOnlyCollection<IePdcchInfoItemLEQ2> optionalPdcchInfo;

			public byte NumberOfPdcchResults
			{
				get
				{
					return this.numberOfPdcchResults;
				}
				internal set
				{
					this.numberOfPdcchResults = value;
				}
			}
			public ushort PdcchTimingSfn
			{
				get
				{
					return this.pdcchTimingSfn;
				}
				internal set
				{
					this.pdcchTimingSfn = value;
				}
			}
			public byte PdcchTimingSubframeNumber
			{
				get
				{
					return this.pdcchTimingSubframeNumber;
				}
				internal set
				{
					this.pdcchTimingSubframeNumber = value;
				}
			}
			public PhichIncludedBit PhichIncluded
			{
				get
				{
					return this.phichIncluded;
				}
				internal set
				{
					this.phichIncluded = value;
				}
			}
			public ushort? OptionalPhichTimingSfn
			{
				get
				{
					return this.optionalPhichTimingSfn;
				}
				internal set
				{
					this.optionalPhichTimingSfn = value;
				}
			}
			public byte? OptionalPhichTimingSubframeNumber
			{
				get
				{
					return this.optionalPhichTimingSubframeNumber;
				}
				internal set
				{
					this.optionalPhichTimingSubframeNumber = value;
				}
			}
			public PhichValue? OptionalPhichValue
			{
				get
				{
					return this.optionalPhichValue;
				}
				internal set
				{
					this.optionalPhichValue = value;
				}
			}
			public ReadOnlyCollection<IePdcchInfoItemLEQ2> OptionalPdcchInfo
			{
				get
				{
					return this.optionalPdcchInfo;
				}
				internal set
				{
					this.optionalPdcchInfo = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint FirstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] FirstWordBytes = new byte[4];
				FirstWordBytes[0] = (byte)((FirstWord >> 24) & 0xFF);
				FirstWordBytes[1] = (byte)((FirstWord >> 16) & 0xFF);
				FirstWordBytes[2] = (byte)((FirstWord >> 8) & 0xFF);
				FirstWordBytes[3] = (byte)((FirstWord >> 0) & 0xFF);
				Cursor firstWordCursor = new ReverseCursor(32, true);
				this.NumberOfPdcchResults = (byte)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 3);
				if (this.NumberOfPdcchResults > 6)
				{
					context.AddRangeFaultWarning("PDCCH-PHICH-IndicationItem::Tag-v2 NumberOfPdcchResults not valid", NumberOfPdcchResults, "Spec:36.331:6.3.5:maxNrofPDCCH > 6", cursor.BitPosition - 3, cursor.BitPosition - 1);
				}
				this.PdcchTimingSfn = (ushort)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 10);
				this.PdcchTimingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 4);

				this.PhichIncluded = (PhichIncludedBit)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 1);
				if (this.PhichIncluded == PhichIncludedBit.Included)
				{
					this.OptionalPhichTimingSfn = (ushort)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 10);
					this.OptionalPhichTimingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 4);
				}
				else
				{
					firstWordCursor.Move(14);
				}
				uint SecondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] SecondWordBytes = new byte[4];
				SecondWordBytes[0] = (byte)((SecondWord >> 24) & 0xFF);
				SecondWordBytes[1] = (byte)((SecondWord >> 16) & 0xFF);
				SecondWordBytes[2] = (byte)((SecondWord >> 8) & 0xFF);
				SecondWordBytes[3] = (byte)((SecondWord >> 0) & 0xFF);
				Cursor secondWordCursor = new ReverseCursor(32, true);
				if (this.PhichIncluded == PhichIncludedBit.Included)
				{
					this.OptionalPhichValue = (PhichValue)DataBitConverter.ToUInt32BigEndian(SecondWordBytes, secondWordCursor, 1);
				} else
				{
					secondWordCursor.Move(1);
				}
				secondWordCursor.Move(31);
				cursor.PushBitLimit(96);
				try
				{
					if (NumberOfPdcchResults > 0)
					{
						List<IePdcchInfoItemLEQ2> lst = new List<IePdcchInfoItemLEQ2>(NumberOfPdcchResults);
						for (int i = 0; i < 6 && i < NumberOfPdcchResults; i++)
						{
							IePdcchInfoItemLEQ2 tmp = new IePdcchInfoItemLEQ2();
							tmp.Decode(frame, cursor, context);
							lst.Add(tmp);
						}
						this.OptionalPdcchInfo = new ReadOnlyCollection<IePdcchInfoItemLEQ2>(lst);
					}
				}
				finally
				{
					cursor.PopBitLimit();
				}

			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagVersion3OrHigher
		{
			private byte numberOfPdcchResults;
			private ushort pdcchTimingSfn;
			private byte pdcchTimingSubframeNumber;
			private PhichIncludedBit phichIncluded0;
			private PhichIncludedBit phichIncluded1;
			private ushort? optionalPhichTimingSfn;
			private byte? optionalPhichTimingSubframeNumber;
			private PhichValue? optionalPhichValue0;
			private PhichValue? optionalPhichValue1;
			private Tagver4 optionalver4;
			private Tagver3or5 optionalver3or5;

			public byte NumberOfPdcchResults
			{
				get
				{
					return this.numberOfPdcchResults;
				}
				internal set
				{
					this.numberOfPdcchResults = value;
				}
			}
			public ushort PdcchTimingSfn
			{
				get
				{
					return this.pdcchTimingSfn;
				}
				internal set
				{
					this.pdcchTimingSfn = value;
				}
			}
			public byte PdcchTimingSubframeNumber
			{
				get
				{
					return this.pdcchTimingSubframeNumber;
				}
				internal set
				{
					this.pdcchTimingSubframeNumber = value;
				}
			}
			public PhichIncludedBit PhichIncluded0
			{
				get
				{
					return this.phichIncluded0;
				}
				internal set
				{
					this.phichIncluded0 = value;
				}
			}
			public PhichIncludedBit PhichIncluded1
			{
				get
				{
					return this.phichIncluded1;
				}
				internal set
				{
					this.phichIncluded1 = value;
				}
			}
			public ushort? OptionalPhichTimingSfn
			{
				get
				{
					return this.optionalPhichTimingSfn;
				}
				internal set
				{
					this.optionalPhichTimingSfn = value;
				}
			}
			public byte? OptionalPhichTimingSubframeNumber
			{
				get
				{
					return this.optionalPhichTimingSubframeNumber;
				}
				internal set
				{
					this.optionalPhichTimingSubframeNumber = value;
				}
			}
			public PhichValue? OptionalPhichValue0
			{
				get
				{
					return this.optionalPhichValue0;
				}
				internal set
				{
					this.optionalPhichValue0 = value;
				}
			}
			public PhichValue? OptionalPhichValue1
			{
				get
				{
					return this.optionalPhichValue1;
				}
				internal set
				{
					this.optionalPhichValue1 = value;
				}
			}
			public Tagver4 Optionalver4
			{
				get
				{
					return this.optionalver4;
				}
				internal set
				{
					this.optionalver4 = value;
				}
			}
			public Tagver3or5 Optionalver3or5
			{
				get
				{
					return this.optionalver3or5;
				}
				internal set
				{
					this.optionalver3or5 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
			{
				uint FirstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] FirstWordBytes = new byte[4];
				FirstWordBytes[0] = (byte)((FirstWord >> 24) & 0xFF);
				FirstWordBytes[1] = (byte)((FirstWord >> 16) & 0xFF);
				FirstWordBytes[2] = (byte)((FirstWord >> 8) & 0xFF);
				FirstWordBytes[3] = (byte)((FirstWord >> 0) & 0xFF);
				Cursor firstWordCursor = new ReverseCursor(32, true);
				this.NumberOfPdcchResults = (byte)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 3);
				if (this.NumberOfPdcchResults > 6)
				{
					context.AddRangeFaultWarning("PDCCH-PHICH-IndicationItem::ver4 NumberOfPdcchResults not valid", NumberOfPdcchResults, "Spec:36.331:6.3.5:maxNrofPDCCH > 6", cursor.BitPosition - 3, cursor.BitPosition - 1);
				}
				this.PdcchTimingSfn = (ushort)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 10);
				this.PdcchTimingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 4);
				this.PhichIncluded0 = (PhichIncludedBit)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 1);
				this.PhichIncluded1 = (PhichIncludedBit)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 1);
				if (this.PhichIncluded0 == PhichIncludedBit.Included) 
				{
					this.OptionalPhichTimingSfn = (ushort)DataBitConverter.ToUInt32BigEndian(FirstWordBytes, firstWordCursor, 10);
					firstWordCursor.Move(3);
				} else {
					firstWordCursor.Move(13);
				}

				uint SecondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] SecondWordBytes = new byte[4];
				SecondWordBytes[0] = (byte)((SecondWord >> 24) & 0xFF);
				SecondWordBytes[1] = (byte)((SecondWord >> 16) & 0xFF);
				SecondWordBytes[2] = (byte)((SecondWord >> 8) & 0xFF);
				SecondWordBytes[3] = (byte)((SecondWord >> 0) & 0xFF);
				Cursor secondWordCursor = new ReverseCursor(32, true);
				if (this.PhichIncluded0 == PhichIncludedBit.Included)
				{
					this.OptionalPhichTimingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(SecondWordBytes, secondWordCursor, 4);
					this.OptionalPhichValue0 = (PhichValue)DataBitConverter.ToUInt32BigEndian(SecondWordBytes, secondWordCursor, 1);
					if (this.PhichIncluded1 == PhichIncludedBit.Included)
					{
						this.OptionalPhichValue1 = (PhichValue)DataBitConverter.ToUInt32BigEndian(SecondWordBytes, secondWordCursor, 1);
					}
					else
					{
						secondWordCursor.Move(1);
					}
				}
				else 
				{
					secondWordCursor.Move(6);
				}
				secondWordCursor.Move(26);

				if(Version == 4)
				{
					Tagver4 tmp = new Tagver4();
					tmp.Decode(frame, cursor, context, NumberOfPdcchResults);
					this.Optionalver4 = tmp;
				} else {
					Tagver3or5 tmp = new Tagver3or5();
					tmp.Decode(frame, cursor, context, NumberOfPdcchResults);
					this.Optionalver3or5 = tmp;
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagver4
			{
				private ReadOnlyCollection<IePdcchInfoItemGT2> optionalPdcchInfo;

				public ReadOnlyCollection<IePdcchInfoItemGT2> OptionalPdcchInfo
				{
					get
					{
						return this.optionalPdcchInfo;
					}
					internal set
					{
						this.optionalPdcchInfo = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfPdcchResults)
				{
					cursor.PushBitLimit(192);
					try
					{
						if (NumberOfPdcchResults > 0)
						{
							List<IePdcchInfoItemGT2> lst = new List<IePdcchInfoItemGT2>(NumberOfPdcchResults);
							for (int i = 0; i < 6 && i < NumberOfPdcchResults; i++)
							{
								IePdcchInfoItemGT2 tmp = new IePdcchInfoItemGT2();
								tmp.Decode(frame, cursor, context);
								lst.Add(tmp);
							}
							this.OptionalPdcchInfo = new ReadOnlyCollection<IePdcchInfoItemGT2>(lst);
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}

				}

			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagver3or5
			{
				private ReadOnlyCollection<IePdcchInfoItemGT2> optionalPdcchInfo;

				public ReadOnlyCollection<IePdcchInfoItemGT2> OptionalPdcchInfo
				{
					get
					{
						return this.optionalPdcchInfo;
					}
					internal set
					{
						this.optionalPdcchInfo = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfPdcchResults)
				{
					cursor.PushBitLimit(192 + 64);
					try
					{
						if (NumberOfPdcchResults > 0)
						{
							List<IePdcchInfoItemGT2> lst = new List<IePdcchInfoItemGT2>(NumberOfPdcchResults);
							for (int i = 0; i < 6 && i < NumberOfPdcchResults; i++)
							{
								IePdcchInfoItemGT2 tmp = new IePdcchInfoItemGT2();
								tmp.Decode(frame, cursor, context);
								lst.Add(tmp);
							}
							this.OptionalPdcchInfo = new ReadOnlyCollection<IePdcchInfoItemGT2>(lst);
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}

				}

			}

		}


	}
}
