using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.LG
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeRlcThroughputItem
    {
        private ushort m_RadioBearerId;
        private ushort m_Index;
        private uint m_TotalByte;

        #region Properties
        
        public ushort RadioBearerId 
        { 
            get
            {
                return m_RadioBearerId;
            }
            internal set
            {
                
               m_RadioBearerId = value; 
            }
        }
        
        public ushort Index 
        { 
            get
            {
                return m_Index;
            }
            internal set
            {
                
                m_Index = value; 
            }
        }
        
        public uint TotalByte 
        { 
            get
            {
                return m_TotalByte;
            }
            internal set
            {
               m_TotalByte = value; 
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // RadioBearerId Decoder
            RadioBearerId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // Index Decoder
            Index = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
                        //DiagField constraint checking of Index
            {
                bool flag = false;
                if(Index <= 5)
                {
                    flag = true;
                }
                if(flag == false)
                {
                    context.AddRangeFaultWarning(NORRIRA.Decoder.Framework.LocalizedStrings.ValueMustNotBeGreaterThan, Index, 5, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
            
            // TotalByte Decoder
            TotalByte = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
