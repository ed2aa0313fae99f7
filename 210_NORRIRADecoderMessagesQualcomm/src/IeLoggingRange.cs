using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggingRange
    {
        uint m_EquipmentId;

        public uint EquipmentId
        {
            get { return m_EquipmentId; }
            internal set { m_EquipmentId = value; }
        }
        uint m_NumItems;

        public uint NumItems
        {
            get { return m_NumItems; }
            internal set { m_NumItems = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            EquipmentId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
 
            NumItems = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        
            if (NumItems > 4095)
            {
                context.AddRangeFaultWarning("LoggingMaskRange", NumItems, "NumItems", cursor.BitPosition - 32, cursor.BitPosition - 1);
                return;
            }
            
        }

    }
}
