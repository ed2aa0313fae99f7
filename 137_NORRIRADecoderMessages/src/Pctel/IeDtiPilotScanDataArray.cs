using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDtiPilotScanDataArray
    {
        private ReadOnlyCollection<ScanDataElement> m_scanData;

        public ReadOnlyCollection<ScanDataElement> ScanData
        {
            get
            {
                if (m_scanData == null)
                {
                    List<ScanDataElement> scanDataElementList = new List<ScanDataElement>();
                    m_scanData = new ReadOnlyCollection<ScanDataElement>((IList<ScanDataElement>)scanDataElementList);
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
            List<ScanDataElement> scanDataElementList = new List<ScanDataElement>((int)NofDataBlocks <= 1024 ? (int)NofDataBlocks : 1024);
            for (int index = 0; index < 1024 && index < (int)NofDataBlocks; ++index)
            {
                ScanDataElement scanDataElement = new ScanDataElement();
                scanDataElement.Decode(frame, cursor, context, DataMode, ProtocolScanned);
                scanDataElementList.Add(scanDataElement);
            }
            ScanData = new ReadOnlyCollection<ScanDataElement>((IList<ScanDataElement>)scanDataElementList);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ScanDataElement
        {
            private ushort m_pilotNumber;
            private byte m_pilotStatus;
            private IeDtiPilotDataBlock m_dataBlock;

            public ushort PilotNumber
            {
                get { return m_pilotNumber; }
                internal set { m_pilotNumber = value; }
            }

            public byte PilotStatus
            {
                get { return m_pilotStatus; }
                internal set { m_pilotStatus = value; }
            }

            public IeDtiPilotDataBlock dataBlock
            {
                get { return m_dataBlock; }
                internal set { m_dataBlock = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort DataMode, PctelProtocolCodes ProtocolScanned)
            {
                PilotNumber = frame.Data.ToUInt16LittleEndian(cursor);
                PilotStatus = frame.Data.ToByteLittleEndian(cursor);
                cursor.Move(8);

                IeDtiPilotDataBlock dataBlock = new IeDtiPilotDataBlock();
                dataBlock.Decode(frame, cursor, context, DataMode, ProtocolScanned);
                this.dataBlock = dataBlock;
            }
        }
    }
}
