using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEnhancedReferenceSignalDataElement
	{
		private ReadOnlyCollection<IeEnhancedReferenceSignalDataBlock> m_enhancedReferenceSignalData;

		private ushort m__length;

		public ushort Length
		{
			get
			{
				return m__length;
			}
			internal set
			{
				m__length = value;
			}
		}

		private ushort m_status;

		public ushort Status
		{
			get
			{
				return m_status;
			}
			internal set
			{
				m_status = value;
			}
		}

		private ushort m_dataMode;

		public ushort DataMode
		{
			get
			{
				return m_dataMode;
			}
			internal set
			{
				m_dataMode = value;
			}
		}

		private byte m_subbandStartIndex;

		public byte SubbandStartIndex
		{
			get
			{
				return m_subbandStartIndex;
			}
			internal set
			{
				m_subbandStartIndex = value;
			}
		}

		private byte m_numberOfSubbandBlocks;

		public byte NumberOfSubbandBlocks
		{
			get
			{
				return m_numberOfSubbandBlocks;
			}
			internal set
			{
				m_numberOfSubbandBlocks = value;
			}
		}

		private byte m_subbandSize;

		public byte SubbandSize
		{
			get
			{
				return m_subbandSize;
			}
			internal set
			{
				m_subbandSize = value;
			}
		}

		private byte m_numberOfDataBlocks;

		public byte NumberOfDataBlocks
		{
			get
			{
				return m_numberOfDataBlocks;
			}
			internal set
			{
				m_numberOfDataBlocks = value;
			}
		}

		public ReadOnlyCollection<IeEnhancedReferenceSignalDataBlock> EnhancedReferenceSignalData
		{
			get
			{
				if (m_enhancedReferenceSignalData == null)
				{
					m_enhancedReferenceSignalData = new ReadOnlyCollection<IeEnhancedReferenceSignalDataBlock>(new List<IeEnhancedReferenceSignalDataBlock>());
				}
				return m_enhancedReferenceSignalData;
			}
			internal set
			{
				m_enhancedReferenceSignalData = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SubbandStartIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberOfSubbandBlocks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubbandSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(32);
			NumberOfDataBlocks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<IeEnhancedReferenceSignalDataBlock> list = new List<IeEnhancedReferenceSignalDataBlock>((NumberOfDataBlocks <= 256) ? NumberOfDataBlocks : 256);
			for (int i = 0; i < 256 && i < NumberOfDataBlocks; i++)
			{
				IeEnhancedReferenceSignalDataBlock iE = new IeEnhancedReferenceSignalDataBlock();
				iE.Decode(frame, cursor, context, DataMode);
				list.Add(iE);
			}
			EnhancedReferenceSignalData = new ReadOnlyCollection<IeEnhancedReferenceSignalDataBlock>(list);
		}
	}
}
