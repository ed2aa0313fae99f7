using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary />
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCodeDomainScanDataArray
    {
        private ReadOnlyCollection<ScanDataElement> m_scanData;

        /// <summary />
        public ReadOnlyCollection<ScanDataElement> ScanData
        {
            get
            {
                if (m_scanData == null)
                {
                    m_scanData = new ReadOnlyCollection<ScanDataElement>(new List<ScanDataElement>());
                }
                return m_scanData;
            }
            internal set
            {
                m_scanData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 NofDataBlocksReturned, UInt16 DataMode,PctelProtocolCodes ProtocolScanned)
        {
            int maxCount = NofDataBlocksReturned > 1024 ? 1024 : NofDataBlocksReturned;
            List<ScanDataElement> scanData = new List<ScanDataElement>(maxCount);
            for (int i = 0; i < maxCount; i++)
            {
                ScanDataElement temp = new ScanDataElement();
                temp.Decode(frame, cursor, context, DataMode,ProtocolScanned);
                scanData.Add(temp);
            }
            ScanData = new ReadOnlyCollection<ScanDataElement>(scanData);
        }

        /// <summary />
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ScanDataElement
        {
            private UInt16 m_CodeChannel;
            private Byte m_CodeChannelStatus;
            private IeCodeDomainDataBlock m_dataBlock;

            /// <summary />
            public UInt16 CodeChannel
            {
                get
                {
                    return m_CodeChannel;
                }
                internal set
                {
                    m_CodeChannel = value;
                }
            }

            /// <summary />
            public Byte CodeChannelStatus
            {
                get
                {
                    return m_CodeChannelStatus;
                }
                internal set
                {
                    m_CodeChannelStatus = value;
                }
            }

            /// <summary />
            public IeCodeDomainDataBlock dataBlock
            {
                get
                {
                    return m_dataBlock;
                }
                internal set
                {
                    m_dataBlock = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 DataMode,PctelProtocolCodes ProtocolScanned)
            {
                CodeChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CodeChannelStatus = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                cursor.Move(8); //Reserved
                IeCodeDomainDataBlock block = new IeCodeDomainDataBlock();
                block.Decode(frame, cursor, context, DataMode, ProtocolScanned);
                dataBlock = block;
            }
        }
    }
}
