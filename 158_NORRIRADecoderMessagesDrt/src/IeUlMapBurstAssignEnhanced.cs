using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapBurstAssignEnhanced
	{
			ReadOnlyCollection<IeUlMapCidData> m_cidDataList;
			ushort m_numCid;
			ushort m_numberOfCidData;
			ushort m_duration;
			
			/// <summary>
			///Member NumCid 
			/// </summary>
			public ushort NumCid
			{
				get { return m_numCid; }
				
				internal set 
				{
					m_numCid = value;
				}
			}
			
			/// <summary>
			///Member numberOfCidData 
			/// </summary>
			public ushort numberOfCidData
			{
				get { return m_numberOfCidData; }
				
				internal set 
				{
					m_numberOfCidData = value;
				}
			}
			
			/// <summary>
			/// Member m_cidDataList 
			/// </summary>
			public ReadOnlyCollection<IeUlMapCidData> CidDataList
			{
				get
				{
					if (null == m_cidDataList)
						m_cidDataList = new ReadOnlyCollection<IeUlMapCidData>(new List<IeUlMapCidData>());
					return m_cidDataList;
				}
				
				internal set 
				{m_cidDataList = value;
				}

			}

			
			/// <summary>
			///Member Duration 
			/// </summary>
			public ushort Duration
			{
				get { return m_duration; }
				
				internal set 
				{
					m_duration = value;
				}
			}

	
			/// <summary>
			/// Decodes a IeUlMapBurstAssignEnhanced.<br />
			/// Puts the decoded data into the generated class IeUlMapBurstAssignEnhanced.
			/// </summary>
			/// <param name="frame">A DataFrame with the data to decode.</param>
			/// <param name="cursor">The cursor pointing to where the decoding should start.</param>
			/// <param name="context">Decoding context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NumCid=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				numberOfCidData=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				List<IeUlMapCidData> tempCidDataList = new List<IeUlMapCidData>(65536 > numberOfCidData ? numberOfCidData : 65536);


				for (int i = 0; i < numberOfCidData && i < 65536; i++)
				{
					IeUlMapCidData cidData = new IeUlMapCidData();
						cidData.Decode(frame, cursor, context);
					tempCidDataList.Add(cidData);
				}
				CidDataList = new ReadOnlyCollection<IeUlMapCidData>(tempCidDataList);
				Duration=DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
		}
		/// <summary>
		/// Constructor of IeUlMapBurstAssignEnhanced
		/// </summary>
		public IeUlMapBurstAssignEnhanced()
		{
		}
	}
}
