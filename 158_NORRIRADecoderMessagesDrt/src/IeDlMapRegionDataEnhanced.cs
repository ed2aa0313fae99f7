using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// IeDlMapRegionDataEnhanced implements the Information Element DL_MAP_RegionData_Enhanced.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapRegionDataEnhanced
	{
		ReadOnlyCollection<IeDlMapLayerDataEnhanced> m_dlMapLayerDataEnhancedList;
		ushort m_ofdmaSymbolOffset;
		ushort m_subchannelOffset;
		IeBoostingType m_boosting;
		ushort m_numOfdmaSymbols;
		ushort m_numSubchannels;
		IeMatrixIndType m_matrixInd;
		ushort m_numLayers;
		ushort m_numberOfLayerDataEnchanced;
		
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
		///Member Boosting 
		/// </summary>
		public IeBoostingType Boosting
		{
			get { return m_boosting; }
			
			internal set 
			{m_boosting = value;
			}
		}
		
		/// <summary>
		///Member NumOfdmaSymbols 
		/// </summary>
		public ushort NumOfdmaSymbols
		{
			get { return m_numOfdmaSymbols; }
			
			internal set 
			{
				m_numOfdmaSymbols = value;
			}
		}
		
		/// <summary>
		///Member NumSubchannels 
		/// </summary>
		public ushort NumSubchannels
		{
			get { return m_numSubchannels; }
			
			internal set 
			{
				m_numSubchannels = value;
			}
		}
		
		/// <summary>
		///Member MatrixInd 
		/// </summary>
		public IeMatrixIndType MatrixInd
		{
			get { return m_matrixInd; }
			
			internal set 
			{m_matrixInd = value;
			}
		}
		
		/// <summary>
		///Member NumLayers 
		/// </summary>
		public ushort NumLayers
		{
			get { return m_numLayers; }
			
			internal set 
			{
				m_numLayers = value;
			}
		}
		
		/// <summary>
		///Member numberOfLayerDataEnchanced 
		/// </summary>
		public ushort numberOfLayerDataEnchanced
		{
			get { return m_numberOfLayerDataEnchanced; }
			
			internal set 
			{
				m_numberOfLayerDataEnchanced = value;
			}
		}
		
		/// <summary>
		/// Member m_dlMapLayerDataEnhancedList 
		/// </summary>
		public ReadOnlyCollection<IeDlMapLayerDataEnhanced> DlMapLayerDataEnhancedList
		{
			get
			{
				if (null == m_dlMapLayerDataEnhancedList)
					m_dlMapLayerDataEnhancedList = new ReadOnlyCollection<IeDlMapLayerDataEnhanced>(new List<IeDlMapLayerDataEnhanced>());
				return m_dlMapLayerDataEnhancedList;
			}
			
			internal set 
			{m_dlMapLayerDataEnhancedList = value;
			}

		}


		/// <summary>
		/// Decodes a IeDlMapRegionDataEnhanced.<br />
		/// Puts the decoded data into the generated class IeDlMapRegionDataEnhanced.
		/// </summary>
		/// <param name="frame">A DataFrame with the data to decode.</param>
		/// <param name="cursor">The cursor pointing to where the decoding should start.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeBoostingType tempBoosting = new IeBoostingType();

			tempBoosting.Decode(frame, cursor, context);
			Boosting = tempBoosting;
			NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeMatrixIndType tempMatrixInd = new IeMatrixIndType();

			tempMatrixInd.Decode(frame, cursor, context);
			MatrixInd = tempMatrixInd;
			NumLayers = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			numberOfLayerDataEnchanced = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeDlMapLayerDataEnhanced> tempDlMapLayerDataEnhancedList = new List<IeDlMapLayerDataEnhanced>(65536 > numberOfLayerDataEnchanced ? numberOfLayerDataEnchanced : 65536);

			for (int i = 0; i < numberOfLayerDataEnchanced && i < 65536; i++)
			{
				IeDlMapLayerDataEnhanced dlMapLayerDataEnhanced = new IeDlMapLayerDataEnhanced();

				dlMapLayerDataEnhanced.Decode(frame, cursor, context);
				tempDlMapLayerDataEnhancedList.Add(dlMapLayerDataEnhanced);
			}
			DlMapLayerDataEnhancedList = new ReadOnlyCollection<IeDlMapLayerDataEnhanced>(tempDlMapLayerDataEnhancedList);
		}
		
		/// <summary>
		/// Constructor of IeDlMapRegionDataEnhanced
		/// </summary>
		public IeDlMapRegionDataEnhanced()
		{
		}
	}
}
