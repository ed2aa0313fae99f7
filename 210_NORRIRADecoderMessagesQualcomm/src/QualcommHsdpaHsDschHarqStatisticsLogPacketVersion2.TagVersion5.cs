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
		/// Optional tag: Ver5 <see cref="QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2"/>
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion5
		{
			/// <summary>
			/// Spare bits
			/// </summary>
			/// <remarks>Offset: 1, 5 bits</remarks>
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
			/// Number of HARQ processes in carrier 0
			/// </summary>
			/// <remarks>Offset: 3, 4 bits</remarks>
			public byte NumHarqProcessesCarrier0
			{
				get
				{
					return m_numHarqProcessesCarrier_0;
				}
				internal set
				{
					m_numHarqProcessesCarrier_0 = value;
				}
			}
			private byte m_numHarqProcessesCarrier_0;

			/// <summary>
			/// Number of HARQ processes in carrier 1
			/// </summary>
			/// <remarks>Offset: 3, 4 bits</remarks>
			public byte NumHarqProcessesCarrier1
			{
				get
				{
					return m_numHarqProcessesCarrier_1;
				}
				internal set
				{
					m_numHarqProcessesCarrier_1 = value;
				}
			}
			private byte m_numHarqProcessesCarrier_1;

			/// <summary>
			/// Number of HARQ processes in carrier 2
			/// </summary>
			/// <remarks>Offset: 3, 4 bits</remarks>
			public byte NumHarqProcessesCarrier2
			{
				get
				{
					return m_numHarqProcessesCarrier_2;
				}
				internal set
				{
					m_numHarqProcessesCarrier_2 = value;
				}
			}
			private byte m_numHarqProcessesCarrier_2;

			/// <summary>
			/// Number of HARQ processes in carrier 3
			/// </summary>
			/// <remarks>Offset: 3, 4 bits</remarks>
			public byte NumHarqProcessesCarrier3
			{
				get
				{
					return m_numHarqProcessesCarrier_3;
				}
				internal set
				{
					m_numHarqProcessesCarrier_3 = value;
				}
			}
			private byte m_numHarqProcessesCarrier_3;

			/// <summary>
			/// Optional HARQ proc info for carrier 0 <see cref="IeHarqProcessInfoElement"/>
			/// </summary>
			public ReadOnlyCollection<IeHarqProcessInfoElement> OptionalHarqProcessInfoCarrier0
			{
				get
				{
					return m_optionalHarqProcessInfoCarrier0;
				}
				internal set
				{
					m_optionalHarqProcessInfoCarrier0 = value;
				}
			}
			private ReadOnlyCollection<IeHarqProcessInfoElement> m_optionalHarqProcessInfoCarrier0;

			/// <summary>
			/// Optional HARQ proc info for carrier 1 <see cref="IeHarqProcessInfoElement"/>
			/// </summary>
			/// <remarks>
			/// If present, this collection will contain N items corresponding to the "NumHarqProcessesCarrier1".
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
			/// Optional HARQ proc info for carrier 2 <see cref="IeHarqProcessInfoElement"/>
			/// </summary>
			/// <remarks>
			/// If present, this collection will contain N items corresponding to the "NumHarqProcessesCarrier2".
			/// </remarks>
			public ReadOnlyCollection<IeHarqProcessInfoElement> OptionalHarqProcessInfoCarrier2
			{
				get
				{
					return m_optionalHarqProcessInfoCarrier2;
				}
				internal set
				{
					m_optionalHarqProcessInfoCarrier2 = value;
				}
			}
			private ReadOnlyCollection<IeHarqProcessInfoElement> m_optionalHarqProcessInfoCarrier2;

			/// <summary>
			/// Optional HARQ proc info for carrier 3 <see cref="IeHarqProcessInfoElement"/>
			/// </summary>
			/// <remarks>
			/// If present, this collection will contain N items corresponding to the "NumHarqProcessesCarrier3".
			/// </remarks>
			public ReadOnlyCollection<IeHarqProcessInfoElement> OptionalHarqProcessInfoCarrier3
			{
				get
				{
					return m_optionalHarqProcessInfoCarrier3;
				}
				internal set
				{
					m_optionalHarqProcessInfoCarrier3 = value;
				}
			}
			private ReadOnlyCollection<IeHarqProcessInfoElement> m_optionalHarqProcessInfoCarrier3;

			/// <summary>
			/// Decodes TagVersion5 from specified frame and cursor position
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint temp00 = (uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

				byte[] temp01 = new byte[2];

				temp01[0] = (byte)((temp00 >> 8) & 0xFF);
				temp01[1] = (byte)(temp00 & 0xFF);

				Cursor cursorBits = new NORRIRA.DataModel.Cursor<byte>(16, true);

				spare = (byte)DataBitConverter.ToUInt32BigEndian(temp01, cursorBits, 5);
				NumSubFrames = (ushort)DataBitConverter.ToUInt32BigEndian(temp01, cursorBits, 11);

				temp00 = (uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

				byte[] temp02 = new byte[2];

				temp02[0] = (byte)((temp00 >> 8) & 0xFF);
				temp02[1] = (byte)(temp00 & 0xFF);

				Cursor tempCursor = new NORRIRA.DataModel.ReverseCursor(16, true);

				NumHarqProcessesCarrier0 = (byte)DataBitConverter.ToUInt32BigEndian(temp02, tempCursor, 4);
				NumHarqProcessesCarrier1 = (byte)DataBitConverter.ToUInt32BigEndian(temp02, tempCursor, 4);
				NumHarqProcessesCarrier2 = (byte)DataBitConverter.ToUInt32BigEndian(temp02, tempCursor, 4);
				NumHarqProcessesCarrier3 = (byte)DataBitConverter.ToUInt32BigEndian(temp02, tempCursor, 4);

				if (NumHarqProcessesCarrier0 > 0)
				{
					List<IeHarqProcessInfoElement> carrier0List = new List<IeHarqProcessInfoElement>(NumHarqProcessesCarrier0 > 16 ? 16 : (int)NumHarqProcessesCarrier0);

					for (int i = 0; i < 16 && i < NumHarqProcessesCarrier0; ++i)
					{
						IeHarqProcessInfoElement item = new IeHarqProcessInfoElement();
						item.Decode(frame, cursor, context);
						carrier0List.Add(item);
					}
					OptionalHarqProcessInfoCarrier0 = new ReadOnlyCollection<IeHarqProcessInfoElement>(carrier0List);
				}

				if (NumHarqProcessesCarrier1 > 0)
				{
					List<IeHarqProcessInfoElement> carrier1List = new List<IeHarqProcessInfoElement>(NumHarqProcessesCarrier1 > 16 ? 16 : (int)NumHarqProcessesCarrier1);

					for (int i = 0; i < 16 && i < NumHarqProcessesCarrier1; ++i)
					{
						IeHarqProcessInfoElement item = new IeHarqProcessInfoElement();
						item.Decode(frame, cursor, context);
						carrier1List.Add(item);
					}
					OptionalHarqProcessInfoCarrier1 = new ReadOnlyCollection<IeHarqProcessInfoElement>(carrier1List);
				}

				if (NumHarqProcessesCarrier2 > 0)
				{
					List<IeHarqProcessInfoElement> carrier2List = new List<IeHarqProcessInfoElement>(NumHarqProcessesCarrier2 > 16 ? 16 : (int)NumHarqProcessesCarrier2);

					for (int i = 0; i < 16 && i < NumHarqProcessesCarrier2; ++i)
					{
						IeHarqProcessInfoElement item = new IeHarqProcessInfoElement();
						item.Decode(frame, cursor, context);
						carrier2List.Add(item);
					}
					OptionalHarqProcessInfoCarrier2 = new ReadOnlyCollection<IeHarqProcessInfoElement>(carrier2List);
				}

				if (NumHarqProcessesCarrier3 > 0)
				{
					List<IeHarqProcessInfoElement> carrier3List = new List<IeHarqProcessInfoElement>(NumHarqProcessesCarrier3 > 16 ? 16 : (int)NumHarqProcessesCarrier3);

					for (int i = 0; i < 16 && i < NumHarqProcessesCarrier3; ++i)
					{
						IeHarqProcessInfoElement item = new IeHarqProcessInfoElement();
						item.Decode(frame, cursor, context);
						carrier3List.Add(item);
					}
					OptionalHarqProcessInfoCarrier3 = new ReadOnlyCollection<IeHarqProcessInfoElement>(carrier3List);
				}
			}
		}
	}
}
