using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// Type          Name           Description              
    ///========================================================
    /// byte          NUM_SVS        Records following              
    /// uint          REF_COUNT      Reference iteration            
    /// ushort        WEEK_NUMBER    GPS Week when GPS ref msmt taken
    /// uint          GPS_MS         GPS time in MS                 
    /// uint          TIME_BIAS      Clock Time Bias                
    /// uint          TIME_UNCERTAINTY Clock Time Uncertainty           
    /// ushort        MS_AMBIGUITY    Ambiguity of GPS MS            
    /// uint          FREQ_BIAS      Clock Frequency Bias           
    /// uint          FREQ_UNCERTAINTY Clock Frequency Uncertainty      
    /// byte          PRIVATE_1      Private Data 1                 
    /// uint          PRIVATE_2      Private Data 2                 
    /// uint          RESERVED_1     Reserved                       
    /// uint          RESERVED_2     Reserved                       
    /// uint          RESERVED_3     Reserved                       
    /// uint          RESERVED_4     Reserved                       
    /// variable      SV            SV cpdm data                  
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSearchResultsData
    {
        private byte m_nUM_SVS;
        public byte NUM_SVS
        {
            get
            {
                return m_nUM_SVS;
            }
            internal set
            {
                m_nUM_SVS = value;
            }
        }

        private uint m_rEF_COUNT;
        public uint REF_COUNT
        {
            get
            {
                return m_rEF_COUNT;
            }
            internal set
            {
                m_rEF_COUNT = value;
            }
        }

        private ushort m_wEEK_NUMBER;
        public ushort WEEK_NUMBER
        {
            get
            {
                return m_wEEK_NUMBER;
            }
            internal set
            {
                m_wEEK_NUMBER = value;
            }
        }

        private uint m_gPS_MS;
        public uint GPS_MS
        {
            get
            {
                return m_gPS_MS;
            }
            internal set
            {
                m_gPS_MS = value;
            }
        }

        private uint m_tIME_BIAS;
        public uint TIME_BIAS
        {
            get
            {
                return m_tIME_BIAS;
            }
            internal set
            {
                m_tIME_BIAS = value;
            }
        }

        private uint m_tIME_UNCERTAINTY;
        public uint TIME_UNCERTAINTY
        {
            get
            {
                return m_tIME_UNCERTAINTY;
            }
            internal set
            {
                m_tIME_UNCERTAINTY = value;
            }
        }

        private ushort m_mS_AMBIGUITY;
        public ushort MS_AMBIGUITY
        {
            get
            {
                return m_mS_AMBIGUITY;
            }
            internal set
            {
                m_mS_AMBIGUITY = value;
            }
        }

        private uint m_fREQ_BIAS;
        public uint FREQ_BIAS
        {
            get
            {
                return m_fREQ_BIAS;
            }
            internal set
            {
                m_fREQ_BIAS = value;
            }
        }

        private uint m_fREQ_UNCERTAINTY;
        public uint FREQ_UNCERTAINTY
        {
            get
            {
                return m_fREQ_UNCERTAINTY;
            }
            internal set
            {
                m_fREQ_UNCERTAINTY = value;
            }
        }

        private byte m_pRIVATE_1;
        public byte PRIVATE_1
        {
            get
            {
                return m_pRIVATE_1;
            }
            internal set
            {
                m_pRIVATE_1 = value;
            }
        }

        private uint m_pRIVATE_2;
        public uint PRIVATE_2
        {
            get
            {
                return m_pRIVATE_2;
            }
            internal set
            {
                m_pRIVATE_2 = value;
            }
        }

        private uint m_rESERVED_1;
        public uint RESERVED_1
        {
            get
            {
                return m_rESERVED_1;
            }
            internal set
            {
                m_rESERVED_1 = value;
            }
        }

        private uint m_rESERVED_2;
        public uint RESERVED_2
        {
            get
            {
                return m_rESERVED_2;
            }
            internal set
            {
                m_rESERVED_2 = value;
            }
        }

        private uint m_rESERVED_3;
        public uint RESERVED_3
        {
            get
            {
                return m_rESERVED_3;
            }
            internal set
            {
                m_rESERVED_3 = value;
            }
        }

        private uint m_rESERVED_4;
        public uint RESERVED_4
        {
            get
            {
                return m_rESERVED_4;
            }
            internal set
            {
                m_rESERVED_4 = value;
            }
        }

        private ReadOnlyCollection<IeSVS_2> m_nUM_SVS_ARRAY;
        public ReadOnlyCollection<IeSVS_2> NUM_SVS_ARRAY
        {
            get
            {
                if (m_nUM_SVS_ARRAY == null)
                    m_nUM_SVS_ARRAY = new ReadOnlyCollection<IeSVS_2>(new List<IeSVS_2>());

                return m_nUM_SVS_ARRAY;
            }
            internal set
            {
                m_nUM_SVS_ARRAY = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NUM_SVS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            REF_COUNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            WEEK_NUMBER = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            GPS_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TIME_BIAS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TIME_UNCERTAINTY = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            MS_AMBIGUITY = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FREQ_BIAS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            FREQ_UNCERTAINTY = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PRIVATE_1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PRIVATE_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RESERVED_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RESERVED_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RESERVED_3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RESERVED_4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            int count = NUM_SVS > 256 ? 256 : NUM_SVS;
            List<IeSVS_2> list = new List<IeSVS_2>(count);
            for (int i = 0; i < 256 && i < NUM_SVS; i++)
            {
                IeSVS_2 item = new IeSVS_2();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }

            NUM_SVS_ARRAY = new ReadOnlyCollection<IeSVS_2>(list);
            
        }
    }
}
