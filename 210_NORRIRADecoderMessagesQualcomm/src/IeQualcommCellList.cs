// Written: one cell selection of the NORRIRA WCDMA cell control set request / get response (their cellList); it
// stood nowhere. Fields as 082's formatter lists them; the layout as 029's NorriraWcdmaCellCtrlSet writes it: the
// UARFCN, the number of scrambling codes and the codes, each a little-endian UInt16.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommCellList
    {
        private ReadOnlyCollection<ushort> m_scList;

        public ushort UARFCN { get; internal set; }

        public ushort SC_LIST_LENGTH { get; internal set; }

        public ReadOnlyCollection<ushort> scList
        {
            get
            {
                if (m_scList == null)
                    m_scList = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_scList;
            }
            internal set { m_scList = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SC_LIST_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<ushort> codes = new List<ushort>(SC_LIST_LENGTH);
            for (int i = 0; i < SC_LIST_LENGTH; i++)
            {
                codes.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            scList = new ReadOnlyCollection<ushort>(codes);
        }
    }
}
