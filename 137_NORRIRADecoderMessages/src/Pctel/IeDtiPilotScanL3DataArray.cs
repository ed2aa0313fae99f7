using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDtiPilotScanL3DataArray
    {
        private ReadOnlyCollection<IeDtiScanL3Data> m_scanData;

        public ReadOnlyCollection<IeDtiScanL3Data> ScanData
        {
            get
            {
                if (m_scanData == null)
                {
                    List<IeDtiScanL3Data> ieDtiScanL3DataList = new List<IeDtiScanL3Data>();
                    m_scanData = new ReadOnlyCollection<IeDtiScanL3Data>((IList<IeDtiScanL3Data>)ieDtiScanL3DataList);
                }
                return m_scanData;
            }
            internal set
            {
                m_scanData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort NofDataBlocks, ushort DataMode, PctelProtocolCodes ProtocolScanned)
        {
            List<IeDtiScanL3Data> ieDtiScanL3DataList = new List<IeDtiScanL3Data>((int)NofDataBlocks <= 65536 ? (int)NofDataBlocks : 65536);
            for (int index = 0; index < 65536 && index < (int)NofDataBlocks; ++index)
            {
                IeDtiScanL3Data ieDtiScanL3Data = new IeDtiScanL3Data();
                ieDtiScanL3Data.Decode(frame, cursor, context, DataMode, ProtocolScanned);
                ieDtiScanL3DataList.Add(ieDtiScanL3Data);
            }
            ScanData = new ReadOnlyCollection<IeDtiScanL3Data>((IList<IeDtiScanL3Data>)ieDtiScanL3DataList);
        }
    }
}
