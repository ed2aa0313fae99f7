using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighCellsPerBandclassCDMA2000_r11
    {
        ReadOnlyCollection<IePhysCellIdCDMA2000> m__sequence_1;
        IeARFCN_ValueCDMA2000 m__arfcn;
        byte m__sequence_1_size;
        public IeARFCN_ValueCDMA2000 arfcn
        {
            get
            {
                return m__arfcn;
            }
            internal set
            {
                m__arfcn = value;
            }
        }
        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size = value;
            }
        }
        public ReadOnlyCollection<IePhysCellIdCDMA2000> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null) {
                  m__sequence_1 = new ReadOnlyCollection<IePhysCellIdCDMA2000>( new List<IePhysCellIdCDMA2000>() );
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeARFCN_ValueCDMA2000 __arfcn = new IeARFCN_ValueCDMA2000();
            __arfcn.Decode(
                frame,
                cursor,
                context
            );
            this.arfcn = __arfcn;
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            int arrayBound_1 = _sequence_1_size <= 40 ? _sequence_1_size : 40;
            List<IePhysCellIdCDMA2000> _sequence_1 = new List<IePhysCellIdCDMA2000>(arrayBound_1);
            for (int idx = 0; idx < _sequence_1_size && idx < 40; ++idx)
            {
                IePhysCellIdCDMA2000 __sequence_1 = new IePhysCellIdCDMA2000();
                __sequence_1.Decode(
                    frame,
                    cursor,
                    context
                );
                _sequence_1.Add(__sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IePhysCellIdCDMA2000>(_sequence_1);
        }
    }
}
