using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellAllocationListsStruct
    {
        ReadOnlyCollection<byte> m_cellAllocationList;
        public ReadOnlyCollection<byte> cellAllocationList
        {
            get { return m_cellAllocationList ?? (m_cellAllocationList = new ReadOnlyCollection<byte>(new List<byte>())); }
            internal set { m_cellAllocationList = value; }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var cellAllocationListTemp = new List<byte>(16);
            for (var i = 0; i < 16 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++i)
            {
                cellAllocationListTemp.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
            cellAllocationList = new ReadOnlyCollection<byte>(cellAllocationListTemp);
        }
    }
}
