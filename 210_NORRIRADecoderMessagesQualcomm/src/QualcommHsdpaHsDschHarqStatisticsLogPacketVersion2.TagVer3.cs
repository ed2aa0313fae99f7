namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Runtime.InteropServices;
	using System.CodeDom.Compiler;
    
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.SharedUtility;

    using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;

	using Frame = NORRIRA.DataModel.Frame;
	using Cursor = NORRIRA.DataModel.Cursor;
	using DataFrame = NORRIRA.DataModel.DataFrame;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
	using Message = NORRIRA.DataModel.Message;

	public partial class QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2
	{
		/// <summary>
		/// Optional tag: Ver3 or Ver4 <see cref="QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2"/>
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVer3
		{
			/// <summary>
			/// Spare bits
			/// </summary>
			/// <remarks>Offset: 1, 3 bits</remarks>
			public byte spare
			{
				get
				{
					return m_spare;
				}
				internal set
				{
					m_spare = value;
				}
			}
			private byte m_spare;

			/// <summary>
			/// Carrier info
			/// </summary>
			/// <remarks>Offset: 1, 2 bits</remarks>
			public byte CarrierInfo
			{
				get
				{
					return m_carrierInfo;
				}
				internal set
				{
					m_carrierInfo = value;
				}
			}
			private byte m_carrierInfo;

			/// <summary>
			/// Number of sub frames
			/// </summary>
			/// <remarks>Offset: 1, 11 bits</remarks>
			public ushort NumSubFrames
			{
				get
				{
					return m_numSubFrames;
				}
				internal set
				{
					m_numSubFrames = value;
				}
			}
			private ushort m_numSubFrames;

			/// <summary>
			/// NumHARQProcC1
			/// </summary>
			/// <remarks>Offset: 3, 1 bytes (8 bits)</remarks>
			public byte NumHARQProcC1
			{
				get
				{
					return m_numHARQProcC1;
				}
				internal set
				{
					m_numHARQProcC1 = value;
				}
			}
			private byte m_numHARQProcC1;

			/// <summary>
			/// NumHARQProcC2
			/// </summary>
			/// <remarks>Offset: 4, 1 bytes (8 bits)</remarks>
			public byte NumHARQProcC2
			{
				get
				{
					return m_numHARQProcC2;
				}
				internal set
				{
					m_numHARQProcC2 = value;
				}
			}
			private byte m_numHARQProcC2;

			/// <summary>
			/// Optional Single Array <see cref="TagSingleArray"/>
			/// </summary>
			public TagSingleArray OptionalSingleArray
			{
				get
				{
					return m_optionalSingleArray;
				}
				internal set
				{
					m_optionalSingleArray = value;
				}
			}
			private TagSingleArray m_optionalSingleArray;

			/// <summary>
			/// Optional Two Arrays <see cref="TagTwoArrays"/>
			/// </summary>
			public TagTwoArrays OptionalTwoArrays
			{
				get
				{
					return m_optionalTwoArrays;
				}
				internal set
				{
					m_optionalTwoArrays = value;
				}
			}
			private TagTwoArrays m_optionalTwoArrays;

			/// <summary>
			/// Decodes TagVer3 from specified frame and cursor position
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
			{
				uint temp00 = (uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

				byte[] temp01 = new byte[2];

				temp01[0] = (byte)((temp00 >> 8) & 0xFF);
				temp01[1] = (byte)(temp00 & 0xFF);

				Cursor cursorBits = new NORRIRA.DataModel.Cursor<byte>(16, true);

				spare = (byte)DataBitConverter.ToUInt32BigEndian(temp01, cursorBits, 3);
				CarrierInfo = (byte)DataBitConverter.ToUInt32BigEndian(temp01, cursorBits, 2);
				NumSubFrames = (ushort)DataBitConverter.ToUInt32BigEndian(temp01, cursorBits, 11);

				NumHARQProcC1 = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (NumHARQProcC1 > 16)
				{
					context.AddRangeFaultWarning(MessageResourceKeys.TemplateFaultLabel, NumHARQProcC1, MessageResourceKeys.__DecodeFaultLabel, cursor.BitPosition - 8, cursor.BitPosition - 1);
				}

				NumHARQProcC2 = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);


				if (NumHARQProcC2 > 16)
				{
					context.AddRangeFaultWarning(MessageResourceKeys.TemplateFaultLabel, NumHARQProcC2, MessageResourceKeys.__DecodeFaultLabel, cursor.BitPosition - 8, cursor.BitPosition - 1);
				}

				if (NumHARQProcC2 == 0)
				{
					TagSingleArray singleArray = new TagSingleArray();

					singleArray.Decode(frame, cursor, context, NumHARQProcC1);

					OptionalSingleArray = singleArray;
				}
				else
				{
					TagTwoArrays twoArrays = new TagTwoArrays();

					twoArrays.Decode(frame, cursor, context, NumHARQProcC1, NumHARQProcC2);

					OptionalTwoArrays = twoArrays;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagSingleArray
			{
				/// <summary>
				/// Optional HARQ process info for Carrier 1 <see cref="IeHarqProcessInfoElement"/>
				/// </summary>
				/// <remarks>
				/// If present, this collection will contain N items corresponding to the "NumHARQProcC1".
				/// </remarks>
				public ReadOnlyCollection<IeHarqProcessInfoElement> OptionalHarqProcessInfoCarrier1
				{
					get
					{
						return m_optionalHarqProcessInfoCarrier1;
					}
					internal set
					{
						m_optionalHarqProcessInfoCarrier1 = value;
					}
				}
				private ReadOnlyCollection<IeHarqProcessInfoElement> m_optionalHarqProcessInfoCarrier1;

				/// <summary>
				/// Decodes TagSingleArray from specified frame and cursor position
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumHARQProcC1)
				{
					if (NumHARQProcC1 > 0)
					{
						List<IeHarqProcessInfoElement> list = new List<IeHarqProcessInfoElement>(NumHARQProcC1 > 16 ? 16 : (int)NumHARQProcC1);

						for (int i = 0; i < 16 && i < NumHARQProcC1; ++i)
						{
							IeHarqProcessInfoElement item = new IeHarqProcessInfoElement();
							item.Decode(frame, cursor, context);
							list.Add(item);
						}

						OptionalHarqProcessInfoCarrier1 = new ReadOnlyCollection<IeHarqProcessInfoElement>(list);
					}
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagTwoArrays
			{
				/// <summary>
				/// Optional HARQ process info for Carrier 1 <see cref="IeHarqProcessInfoElement"/>
				/// </summary>
				/// <remarks>
				/// If present, this collection will contain N items corresponding to the "NumHARQProcC1".
				/// </remarks>
				public ReadOnlyCollection<IeHarqProcessInfoElement> OptionalHarqProcessInfoCarrier1
				{
					get
					{
						return m_optionalHarqProcessInfoCarrier1;
					}
					internal set
					{
						m_optionalHarqProcessInfoCarrier1 = value;
					}
				}
				private ReadOnlyCollection<IeHarqProcessInfoElement> m_optionalHarqProcessInfoCarrier1;

				/// <remarks>
				/// This collection will contain N items corresponding to the "NumHARQProcC2".
				/// </remarks>
				public ReadOnlyCollection<IeHarqProcessInfoElement> HarqProcessInfoCarrier2
				{
					get
					{
						if (m_harqProcessInfoCarrier2 == null)
						{
							m_harqProcessInfoCarrier2 = new ReadOnlyCollection<IeHarqProcessInfoElement>(new List<IeHarqProcessInfoElement>());
						}

						return m_harqProcessInfoCarrier2;
					}
					internal set
					{
						m_harqProcessInfoCarrier2 = value;
					}
				}
				private ReadOnlyCollection<IeHarqProcessInfoElement> m_harqProcessInfoCarrier2;

				/// <summary>
				/// Decodes TagTwoArrays from specified frame and cursor position
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumHARQProcC1, byte NumHARQProcC2)
				{
					cursor.PushBitLimit(cursor.BitsLeft / 2);

					try
					{
						if (NumHARQProcC1 > 0)
						{
							List<IeHarqProcessInfoElement> list = new List<IeHarqProcessInfoElement>(NumHARQProcC1 > 16 ? 16 : (int)NumHARQProcC1);

							for (int i = 0; i < 16 && i < NumHARQProcC1; ++i)
							{
								IeHarqProcessInfoElement item = new IeHarqProcessInfoElement();
								item.Decode(frame, cursor, context);
								list.Add(item);
							}

							OptionalHarqProcessInfoCarrier1 = new ReadOnlyCollection<IeHarqProcessInfoElement>(list);
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}

					List<IeHarqProcessInfoElement> tempList = new List<IeHarqProcessInfoElement>(NumHARQProcC2 > 16 ? 16 : (int)NumHARQProcC2);

					for (int i2 = 0; i2 < 16 && i2 < NumHARQProcC2; ++i2)
					{
						IeHarqProcessInfoElement item2 = new IeHarqProcessInfoElement();
						item2.Decode(frame, cursor, context);
						tempList.Add(item2);
					}

					HarqProcessInfoCarrier2 = new ReadOnlyCollection<IeHarqProcessInfoElement>(tempList);
				}
			}
		}
	}
}
