using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
	///<summary>IE Frequency Data Contents</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFrequencyDataContents
	{
		private UInt16 /*IeChannelSequence/TypeOfInformation*/ _TypeOfInformation;
		///<summary>IeChannelSequence</summary>
		public UInt16 /*IeChannelSequence/TypeOfInformation*/ TypeOfInformation
		{
			get { return _TypeOfInformation; }
			internal set { _TypeOfInformation = value; }
		}

		private TagChannelSequence _OptionalChannelSequence;
		public TagChannelSequence OptionalChannelSequence
		{
			get { return _OptionalChannelSequence; }
			internal set { _OptionalChannelSequence = value; }
		}

		private TagCellChannelDescription _OptionalCellChannelDescription;
		public TagCellChannelDescription OptionalCellChannelDescription
		{
			get { return _OptionalCellChannelDescription; }
			internal set { _OptionalCellChannelDescription = value; }
		}

		private TagFrequencyList _OptionalFrequencyList;
		public TagFrequencyList OptionalFrequencyList
		{
			get { return _OptionalFrequencyList; }
			internal set { _OptionalFrequencyList = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MtrFileRevision)
		{
			TypeOfInformation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			switch (TypeOfInformation)
			{
				case 0x0000:
					//Channel sequence
					TagChannelSequence channelSequence = new TagChannelSequence();
					channelSequence.Decode(frame, cursor, context);
					OptionalChannelSequence = channelSequence;
					break;
				case 0x0001:
					//Cell channel description list
					TagCellChannelDescription cellChanDesc = new TagCellChannelDescription();
					cellChanDesc.Decode(frame, cursor, context, MtrFileRevision);
					OptionalCellChannelDescription = cellChanDesc;
					break;
				case 0x0002:
					//Frequency list
					TagFrequencyList frequencyList = new TagFrequencyList();
					frequencyList.Decode(frame, cursor, context);
					OptionalFrequencyList = frequencyList;
					break;
			}
		}

		#region Nested type: TagChannelSequences
		/// <summary>
		/// IE Channel Sequence
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagChannelSequence
		{
			private ReadOnlyCollection<Byte> m_arfcnSkipIncrements;
			private Byte /*IeChannelSequence/ArfcnSkipIncrements/Bits*/ _LowestArfcn;

			///<summary>IeChannelSequence/ArfcnSkipIncrements/Bits</summary>
			public Byte /*IeChannelSequence/ArfcnSkipIncrements/Bits*/ LowestArfcn
			{
				get { return _LowestArfcn; }
				internal set { _LowestArfcn = value; }
			}

			public ReadOnlyCollection<Byte> ArfcnSkipIncrements
			{
				get
				{
					if (m_arfcnSkipIncrements == null)
					{
						m_arfcnSkipIncrements = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_arfcnSkipIncrements;
				}
				internal set { m_arfcnSkipIncrements = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(1);
				LowestArfcn = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

				List<Byte> arfcnSkipList = new List<Byte>(16);
				ArfcnSkipIncrements = new ReadOnlyCollection<Byte>(arfcnSkipList);

				int k = 0;
				while (k < 16 && cursor.BitsLeft >= 8)
				{
					arfcnSkipList.Add((Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
					k++;
				};

				cursor.Move(360);
			}
		}
		#endregion

		#region Nested type: TagCellChannelDescription
		/// <summary>
		/// IE Cell Channel Description
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCellChannelDescription
		{
			private ReadOnlyCollection<Byte> m_caBits;
			private ReadOnlyCollection<IeMobileAllocationDataBitmap> m_mobileAllocationBitmaps;
			private Byte /*IeCellChannelDescription/CaNo*/ _CaNo;
			private Byte _ValidBytesInMaField;

			///<summary>IeCellChannelDescription/CaNo</summary>
			public Byte /*IeCellChannelDescription/CaNo*/ CaNo
			{
				get { return _CaNo; }
				internal set
				{
					_CaNo = value;
				}
			}

			public ReadOnlyCollection<Byte> CaBits
			{
				get
				{
					if (m_caBits == null)
					{
						m_caBits = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_caBits;
				}
				internal set { m_caBits = value; }
			}

			public Byte ValidBytesInMaField
			{
				get { return _ValidBytesInMaField; }
				internal set { _ValidBytesInMaField = value; }
			}

            public ReadOnlyCollection<IeMobileAllocationDataBitmap> MobileAllocationBitmaps
			{
				get
				{
					if (m_mobileAllocationBitmaps == null)
					{
						m_mobileAllocationBitmaps = new ReadOnlyCollection<IeMobileAllocationDataBitmap>(new List<IeMobileAllocationDataBitmap>());
					}
					return m_mobileAllocationBitmaps;
				}
				internal set { m_mobileAllocationBitmaps = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MtrFileRevision)
			{
				CaNo = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

				cursor.Move(2);

				List<Byte> byteBits = new List<byte>(124);
				
				for (int i = 0; i < 124; i++)
				{
					byteBits.Add((Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}

				CaBits = new ReadOnlyCollection<byte>(byteBits);

				if (MtrFileRevision <= 150)
				{
					cursor.Move(24);
				}
				else
				{
					cursor.Move(16);
				}

				ValidBytesInMaField = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
				cursor.PushBitLimit(64);
				try
				{
					List<IeMobileAllocationDataBitmap> maBits = new List<IeMobileAllocationDataBitmap>(ValidBytesInMaField > 0x100 ? 0x100 : ValidBytesInMaField);
					int j = 0;
					while (j < 0x100 && j < ValidBytesInMaField && cursor.BitsLeft >= 8)
					{
						IeMobileAllocationDataBitmap maBitsElement = new IeMobileAllocationDataBitmap();
						maBitsElement.Decode(frame, cursor, context);
						
						maBits.Add(maBitsElement);
						j++;
					}
					MobileAllocationBitmaps = new ReadOnlyCollection<IeMobileAllocationDataBitmap>(maBits);
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}
		}
		#endregion

		#region Nested type: TagFrequencyList
		/// <summary>
		/// IE Frequency List
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagFrequencyList
		{
			private Byte /*IeFrequencyList/Length*/ _Length;
			///<summary>IeFrequencyList/Length</summary>
			public Byte /*IeFrequencyList/Length*/ Length
			{
				get { return _Length; }
				internal set
				{
					_Length = value;
				}
			}

			private Byte /*IeFrequencyList/FormatIdHigh*/ _FormatIdHigh;
			///<summary>IeFrequencyList/FormatIdHigh</summary>
			public Byte /*IeFrequencyList/FormatIdHigh*/ FormatIdHigh
			{
				get { return _FormatIdHigh; }
				internal set { _FormatIdHigh = value; }
			}

			private TagFrequencyListGsm900 _OptionalFrequencyListGsm900;
			public TagFrequencyListGsm900 OptionalFrequencyListGsm900
			{
				get { return _OptionalFrequencyListGsm900; }
				internal set { _OptionalFrequencyListGsm900 = value; }
			}

			private TagFrequencyListOther _OptionalFrequencyListOther;
			public TagFrequencyListOther OptionalFrequencyListOther
			{
				get { return _OptionalFrequencyListOther; }
				internal set { _OptionalFrequencyListOther = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				FormatIdHigh = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

				cursor.Move(2);

				switch (FormatIdHigh)
				{
					case 00: // GSM 900 format
						TagFrequencyListGsm900 otherFormatType = new TagFrequencyListGsm900();
						otherFormatType.Decode(frame, cursor, context);
						OptionalFrequencyListGsm900 = otherFormatType;
						break;
					case 02: // Other frequencies
						TagFrequencyListOther otherFormat = new TagFrequencyListOther();
						otherFormat.Decode(frame, cursor, context);
						OptionalFrequencyListOther = otherFormat;
						break;
				}
			}

			#region Nested type: TagFrequencyListGsm900
			/// <summary>
            /// IE Frequency List GSM 900
            /// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagFrequencyListGsm900
			{
				private ReadOnlyCollection<Byte> m_arfcnBitmap;
				public ReadOnlyCollection<Byte> ArfcnBitmap
				{
					get
					{
						if (m_arfcnBitmap == null)
						{
							m_arfcnBitmap = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return m_arfcnBitmap;
					}
					internal set { m_arfcnBitmap = value; }
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					List<Byte> arfcnElemets = new List<byte>(124); // maximum 124 elements

					for (int k=0; k < 124; k++)
					{
						arfcnElemets.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					};

					ArfcnBitmap = new ReadOnlyCollection<byte>(arfcnElemets);
				}
			}
			#endregion

			#region Nested type: TagFrequencyListOther
			/// <summary>
            /// IE Frequency List Other
            /// </summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagFrequencyListOther
			{
				private Byte /*IeChannelFormatOther/FormatIdLow*/ _FormatIdLow;
				///<summary>IeChannelFormatOther/FormatIdLow</summary>
				public Byte /*IeChannelFormatOther/FormatIdLow*/ FormatIdLow
				{
					get { return _FormatIdLow; }
					internal set { _FormatIdLow = value; }
				}

				private TagFrequencyListVariableBitmap _OptionalFrequencyListVariableBitmap;
				public TagFrequencyListVariableBitmap OptionalFrequencyListVariableBitmap
				{
					get { return _OptionalFrequencyListVariableBitmap; }
					internal set { _OptionalFrequencyListVariableBitmap = value; }
				}
				
				private TagFrequencyList256 _OptionalFrequencyList256;
				public TagFrequencyList256 OptionalFrequencyList256
				{
					get { return _OptionalFrequencyList256; }
					internal set { _OptionalFrequencyList256 = value; }
				}

				private TagFrequencyList512 _OptionalFrequencyList512;
				public TagFrequencyList512 OptionalFrequencyList512
				{
					get { return _OptionalFrequencyList512; }
					internal set { _OptionalFrequencyList512 = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					FormatIdLow = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

					switch (FormatIdLow)
					{
						case 07: //Variable length bitmap (rest octets)
							TagFrequencyListVariableBitmap optionalFrequencyListVariableBitmap = new TagFrequencyListVariableBitmap();
							optionalFrequencyListVariableBitmap.Decode(frame, cursor, context);
							OptionalFrequencyListVariableBitmap = optionalFrequencyListVariableBitmap;
							break;
						case 05: //Range 256
							TagFrequencyList256 optionalFrequencyList256 = new TagFrequencyList256();
							optionalFrequencyList256.Decode(frame, cursor, context);
							OptionalFrequencyList256 = optionalFrequencyList256;
							break;
						case 04: //Range 512
							TagFrequencyList512 optionalFrequencyList512 = new TagFrequencyList512();
							optionalFrequencyList512.Decode(frame, cursor, context);
							OptionalFrequencyList512 = optionalFrequencyList512;
							break;
				    }
				}
				#region Nested type: TagFrequencyListVariableBitmap
				/// <summary>
                /// IE Frequency List Variable Bitmap (Rest Octets)
                /// </summary>
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagFrequencyListVariableBitmap
				{
					private ReadOnlyCollection<Byte> m_rrfcnBitmap;
					
					private UInt16 /*IeFrequencyListVariableBitmap/OrigArfcn*/ _OrigArfcn;
					///<summary>IeFrequencyListVariableBitmap/OrigArfcn</summary>
					public UInt16 /*IeFrequencyListVariableBitmap/OrigArfcn*/ OrigArfcn
					{
						get { return _OrigArfcn; }
						internal set
						{
							_OrigArfcn = value;
						}
					}

					public ReadOnlyCollection<Byte> RrfcnBitmap
					{
						get
						{
							if (m_rrfcnBitmap == null)
							{
								m_rrfcnBitmap = new ReadOnlyCollection<byte>(new List<byte>());
							}
							return m_rrfcnBitmap;
						}
						internal set { m_rrfcnBitmap = value; }
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						OrigArfcn = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

						List<Byte> rrfcnElemets = new List<byte>(111); // maximum 111 elements

						for (int k=0; k < 111; k++)
						{
							rrfcnElemets.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
						};

						RrfcnBitmap = new ReadOnlyCollection<byte>(rrfcnElemets);
					}

				}
				#endregion

				#region Nested type: TagFrequencyList256
				/// <summary>
                /// IE Frequency List 256 (Rest Octets)
                /// </summary> 
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagFrequencyList256
				{
					private UInt16 /*IeFrequencyList256Element1_1/OrigArfcn*/ _OrigArfcn;
					///<summary>IeFrequencyList256Element1_1/OrigArfcn</summary>
					public UInt16 /*IeFrequencyList256Element1_1/OrigArfcn*/ OrigArfcn
					{
						get { return _OrigArfcn; }
						internal set
						{
							_OrigArfcn = value;
						}
					}

					private IeFrequencyList256 _FrequencyList256;
					public IeFrequencyList256 FrequencyList256
					{
						get { return _FrequencyList256; }
						internal set { _FrequencyList256 = value; }
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						OrigArfcn = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

						IeFrequencyList256 freqList = new IeFrequencyList256();
						freqList.Decode(frame, cursor, context, OrigArfcn);
						FrequencyList256 = freqList;
				    }
				}
				#endregion

				#region Nested type: TagFrequencyList512
				/// <summary>
                /// IE Frequency List 512 (Rest Octets)
                /// </summary>
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagFrequencyList512
				{
					private UInt16 /*IeFrequencyList512Element/OrigArfcn*/ _OrigArfcn;
					///<summary>IeFrequencyList512Element/OrigArfcn</summary>
					public UInt16 /*IeFrequencyList512Element/OrigArfcn*/ OrigArfcn
					{
						get { return _OrigArfcn; }
						internal set
						{
							_OrigArfcn = value;
						}
					}

					private IeFrequencyList512 _FrequencyList512;
					public IeFrequencyList512 FrequencyList512
					{
						get { return _FrequencyList512; }
						internal set { _FrequencyList512 = value; }
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						OrigArfcn = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

						IeFrequencyList512 freqList = new IeFrequencyList512();
						freqList.Decode(frame, cursor, context, OrigArfcn);
						FrequencyList512 = freqList;
				    }
				}
				#endregion
			}
			#endregion
		}
		#endregion
    }
}
