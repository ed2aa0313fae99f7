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
    public class IeIPv4StatisticsItem
    {
        private uint m_EpsId;
        private IeDimCount m_DimCount;

        #region Properties
        
        public uint EpsId 
        { 
            get
            {
                return m_EpsId;
            }
            internal set
            {
               m_EpsId = value; 
            }
        }
        
        public IeDimCount DimCount 
        { 
            get
            {
                return m_DimCount;
            }
            internal set
            {
               m_DimCount = value; 
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // EpsId Decoder
            EpsId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if(EpsId < 5 || EpsId > 15)
            {
                context.AddRangeFaultWarning(LocalizedStrings.InvalidValue, EpsId, LocalizedStrings.ValueRange, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            
            IeDimCount dimCount = new IeDimCount();
            dimCount.Decode(frame, cursor, context);
            DimCount = dimCount;
        }
    }
}
