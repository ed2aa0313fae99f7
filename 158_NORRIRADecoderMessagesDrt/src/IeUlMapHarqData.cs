using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapHarqData
	{
		 byte m_allocationStartInd;
		 ushort m_ofdmaSymbolOffset;
		 ushort m_subchannelOffset;
		 ushort m_numSubBurst;
		 IeUlMapSubBurstIeUnion m_subBurstIeInfo;
		public byte AllocationStartInd
		{
			get { return m_allocationStartInd; }

			internal set
			{
				m_allocationStartInd = value;
			}
		}
		
		/// <summary>
		///Member OfdmaSymbolOffset 
		/// </summary>
		public ushort OfdmaSymbolOffset
		{
			get { return m_ofdmaSymbolOffset; }
			
			internal set 
			{
				m_ofdmaSymbolOffset = value;
			}
		}
		
		/// <summary>
		///Member SubchannelOffset 
		/// </summary>
		public ushort SubchannelOffset
		{
			get { return m_subchannelOffset; }
			
			internal set 
			{
				m_subchannelOffset = value;
			}
		}
		
		/// <summary>
		///Member NumSubBurst 
		/// </summary>
		public ushort NumSubBurst
		{
			get { return m_numSubBurst; }
			
			internal set 
			{
				m_numSubBurst = value;
			}
		}
		
		/// <summary>
		///Member SubBurstIeInfo 
		/// </summary>
		public IeUlMapSubBurstIeUnion SubBurstIeInfo
		{
			get
			{
				return m_subBurstIeInfo;
			}

			internal set
			{
				m_subBurstIeInfo = value;
			}
		}

		/// <summary>
		/// Decodes a IeUlMapHarqData.<br />
		/// Puts the decoded data into the generated class IeUlMapHarqData.
		/// </summary>
		/// <param name="frame">A DataFrame with the data to decode.</param>
		/// <param name="cursor">The cursor pointing to where the decoding should start.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
		{
			AllocationStartInd=DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			OfdmaSymbolOffset=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SubchannelOffset=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumSubBurst=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeUlMapSubBurstIeUnion tempSubBurstIeInfo = new IeUlMapSubBurstIeUnion();

			tempSubBurstIeInfo.Decode(frame, cursor, context);
			SubBurstIeInfo = tempSubBurstIeInfo;
		}
		
		/// <summary>
		/// Constructor of IeUlMapHarqData
		/// </summary>
		public IeUlMapHarqData()
		{
		}
	}
}
