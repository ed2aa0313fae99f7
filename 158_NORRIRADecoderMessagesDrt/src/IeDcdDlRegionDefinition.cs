using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public class IeDcdDlRegionDefinition
    {
        #region Public Properties
    
        private UInt16 m_numRegion;
        public UInt16 NumRegion
        {
            get { return m_numRegion; }
            internal set
            {
                m_numRegion = value;
            }
        }
        
        private UInt16 m_numberOfRegionData;
        public UInt16 numberOfRegionData
        {
            get { return m_numberOfRegionData; }
            internal set
            {
                m_numberOfRegionData = value;
            }
        }
        
        private ReadOnlyCollection< IeDcdRegionData > m_regionDataList;
        public ReadOnlyCollection< IeDcdRegionData > RegionDataList
        {
            get {
                if(m_regionDataList == null)
                {
                    m_regionDataList = new ReadOnlyCollection< IeDcdRegionData >(new List< IeDcdRegionData >( ));
                }
                
                return m_regionDataList;
            }
            internal set
            {
                m_regionDataList = value;
            }
        }
        
        #endregion Public Properties
        #region Implementing IPayload related members
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumRegion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            numberOfRegionData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List< IeDcdRegionData > regionDataList = new List< IeDcdRegionData >( Convert.ToInt32(numberOfRegionData));
            if (numberOfRegionData != 0)
            {
                for(int i = 0; i < numberOfRegionData; i++)
                {
                    IeDcdRegionData regionDataListItem = new IeDcdRegionData();
                    regionDataListItem.Decode(frame, cursor, context);
                    regionDataList.Add(regionDataListItem);
                }
            }
            RegionDataList = new ReadOnlyCollection< IeDcdRegionData >(regionDataList);
            
        }

        #endregion Implementing IPayload related members
    }

   
}
