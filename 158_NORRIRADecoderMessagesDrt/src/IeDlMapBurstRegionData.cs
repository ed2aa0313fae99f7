using System.CodeDom.Compiler;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapBurstRegionData
	{
		ReadOnlyCollection<IeDlMapUserData> m_dlMapUserDataList;
		ushort m_ofdmaSymbolOffset;
		ushort m_subchannelOffset;
		ushort m_numOfdmaSymbols;
		ushort m_numSubchannels;
		ushort m_numUsers;
		ushort m_numberOfDlMapUserData;

		public ushort OfdmaSymbolOffset
		{
			get { return m_ofdmaSymbolOffset; }

			internal set
			{
				m_ofdmaSymbolOffset = value;
			}
		}

		public ushort SubchannelOffset
		{
			get { return m_subchannelOffset; }

			internal set
			{
				m_subchannelOffset = value;
			}
		}

		public ushort NumOfdmaSymbols
		{
			get { return m_numOfdmaSymbols; }

			internal set
			{
				m_numOfdmaSymbols = value;
			}
		}

		public ushort NumSubchannels
		{
			get { return m_numSubchannels; }

			internal set
			{
				m_numSubchannels = value;
			}
		}

		public ushort NumUsers
		{
			get { return m_numUsers; }

			internal set
			{
				m_numUsers = value;
			}
		}

		public ushort numberOfDlMapUserData
		{
			get { return m_numberOfDlMapUserData; }

			internal set
			{
				m_numberOfDlMapUserData = value;
			}
		}

		public ReadOnlyCollection<IeDlMapUserData> DlMapUserDataList
		{
			get
			{
				if (null == m_dlMapUserDataList)
					m_dlMapUserDataList = new ReadOnlyCollection<IeDlMapUserData>(new List<IeDlMapUserData>());
				return m_dlMapUserDataList;
			}

			internal set 
			{m_dlMapUserDataList = value;
			}

		}

		/// <summary>
		/// Decodes a IeDlMapBurstRegionData.<br />
		/// Puts the decoded data into the generated class IeDlMapBurstRegionData.
		/// </summary>
		/// <param name="frame">A DataFrame with the data to decode.</param>
		/// <param name="cursor">The cursor pointing to where the decoding should start.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			OfdmaSymbolOffset=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SubchannelOffset=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumOfdmaSymbols=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumSubchannels=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumUsers=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			numberOfDlMapUserData=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeDlMapUserData> tempDlMapUserDataList = new List<IeDlMapUserData>(65536 > numberOfDlMapUserData ? numberOfDlMapUserData : 65536);

			for (int i = 0; i < numberOfDlMapUserData && i < 65536; i++)
			{
				IeDlMapUserData dlMapUserData = new IeDlMapUserData();

				dlMapUserData.Decode(frame, cursor, context);
				tempDlMapUserDataList.Add(dlMapUserData);
			}
			DlMapUserDataList = new ReadOnlyCollection<IeDlMapUserData>(tempDlMapUserDataList);
		}
		
		/// <summary>
		/// Constructor of IeDlMapBurstRegionData
		/// </summary>
		public IeDlMapBurstRegionData()
		{
		}
	}
}
