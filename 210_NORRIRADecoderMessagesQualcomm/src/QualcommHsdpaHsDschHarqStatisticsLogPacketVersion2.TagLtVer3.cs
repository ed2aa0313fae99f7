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
		/// Optional tag: Lt (Version 3) <see cref="QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2"/>
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLtVer3
		{
			/// <summary>
			/// Number of sub frames
			/// </summary>
			/// <remarks>Offset: 1, 2 bytes (16 bits)</remarks>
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
			/// Number of HARQ processes involved in the message
			/// </summary>
			/// <remarks>Offset: 3, 1 bytes (8 bits)</remarks>
			public byte NumHARQProc
			{
				get
				{
					return m_numHARQProc;
				}
				internal set
				{
					m_numHARQProc = value;
				}
			}
			private byte m_numHARQProc;

			/// <summary>
			/// Optional HARQ process info <see cref="IeHarqProcessInfoElement"/>
			/// </summary>
			/// <remarks>
			/// If present, this collection will contain N items corresponding to the "NumHARQProc".
			/// </remarks>
			public ReadOnlyCollection<IeHarqProcessInfoElement> OptionalHARQProcessInfo
			{
				get
				{
					return m_optionalHARQProcessInfo;
				}
				internal set
				{
					m_optionalHARQProcessInfo = value;
				}
			}
			private ReadOnlyCollection<IeHarqProcessInfoElement> m_optionalHARQProcessInfo;

			/// <summary>
			/// Decodes TagLtVer3 from specified frame and cursor position
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NumSubFrames = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumHARQProc = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (NumHARQProc > 16)
				{
					context.AddRangeFaultWarning(MessageResourceKeys.TemplateFaultLabel, NumHARQProc, MessageResourceKeys.__DecodeFaultLabel, cursor.BitPosition - 8, cursor.BitPosition - 1);
				}

				if (NumHARQProc > 0)
				{
					List<IeHarqProcessInfoElement> list = new List<IeHarqProcessInfoElement>(NumHARQProc > 16 ? 16 : (int)NumHARQProc);

					for (int i = 0; i < 16 && i < NumHARQProc; ++i)
					{
						IeHarqProcessInfoElement item = new IeHarqProcessInfoElement();
						item.Decode(frame, cursor, context);
						list.Add(item);
					}

					OptionalHARQProcessInfo = new ReadOnlyCollection<IeHarqProcessInfoElement>(list);
				}
			}
		}
	}
}
