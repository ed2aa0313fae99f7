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
	public class IeReferenceSignalDataElement
	{
		private ReadOnlyCollection<IeReferenceSignalDataBlock> m_referenceSignalData;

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

		private ulong m_reserved;

		public ulong Reserved
		{
			get
			{
				return m_reserved;
			}
			internal set
			{
				m_reserved = value;
			}
		}

		private byte m_numberOfDataBlocksInReferenceSignal;

		public byte NumberOfDataBlocks
		{
			get
			{
				return m_numberOfDataBlocksInReferenceSignal;
			}
			internal set
			{
				m_numberOfDataBlocksInReferenceSignal = value;
			}
		}

		public ReadOnlyCollection<IeReferenceSignalDataBlock> ReferenceSignalData
		{
			get
			{
				if (m_referenceSignalData == null)
				{
					m_referenceSignalData = new ReadOnlyCollection<IeReferenceSignalDataBlock>(new List<IeReferenceSignalDataBlock>());
				}
				return m_referenceSignalData;
			}
			internal set
			{
				m_referenceSignalData = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Reserved = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 56);
			NumberOfDataBlocks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<IeReferenceSignalDataBlock> list = new List<IeReferenceSignalDataBlock>((NumberOfDataBlocks <= 256) ? NumberOfDataBlocks : 256);
			for (int i = 0; i < 256 && i < NumberOfDataBlocks; i++)
			{
				IeReferenceSignalDataBlock iE = new IeReferenceSignalDataBlock();
				iE.Decode(frame, cursor, context, DataMode);
				list.Add(iE);
			}
			ReferenceSignalData = new ReadOnlyCollection<IeReferenceSignalDataBlock>(list);
		}
	}
}
