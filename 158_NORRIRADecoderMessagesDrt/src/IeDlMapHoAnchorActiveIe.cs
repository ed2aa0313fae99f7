using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeDlMapHoAnchorActiveIe
	{
		private ushort m_diuc;

		private ushort m_extended2Diuc;

		private ushort m_length;

		private ushort m_numberOfDlMapHoAnchorActData;

		private ReadOnlyCollection<IeDlMapHoAnchorActData> m_dlMapHoAnchorActDataList;

		public ushort Diuc
		{
			get
			{
				return m_diuc;
			}
			internal set
			{
				m_diuc = value;
			}
		}

		public ushort Extended2Diuc
		{
			get
			{
				return m_extended2Diuc;
			}
			internal set
			{
				m_extended2Diuc = value;
			}
		}

		public ushort Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		public ushort numberOfDlMapHoAnchorActData
		{
			get
			{
				return m_numberOfDlMapHoAnchorActData;
			}
			internal set
			{
				m_numberOfDlMapHoAnchorActData = value;
			}
		}

		public ReadOnlyCollection<IeDlMapHoAnchorActData> DlMapHoAnchorActDataList
		{
			get
			{
				if (m_dlMapHoAnchorActDataList == null)
				{
					m_dlMapHoAnchorActDataList = new ReadOnlyCollection<IeDlMapHoAnchorActData>(new List<IeDlMapHoAnchorActData>());
				}
				return m_dlMapHoAnchorActDataList;
			}
			internal set
			{
				m_dlMapHoAnchorActDataList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			numberOfDlMapHoAnchorActData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int num = ((numberOfDlMapHoAnchorActData <= 65536) ? numberOfDlMapHoAnchorActData : 65536);
			List<IeDlMapHoAnchorActData> list = new List<IeDlMapHoAnchorActData>(num);
			for (int i = 0; i < numberOfDlMapHoAnchorActData; i++)
			{
				IeDlMapHoAnchorActData ieDlMapHoAnchorActData = new IeDlMapHoAnchorActData();
				ieDlMapHoAnchorActData.Decode(frame, cursor, context);
				list.Add(ieDlMapHoAnchorActData);
			}
			DlMapHoAnchorActDataList = new ReadOnlyCollection<IeDlMapHoAnchorActData>(list);
		}

		public IeDlMapHoAnchorActiveIe()
		{
		}
	}
}
