using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    //6.2.5.3 InterRAT-BandList
    //The InterRAT-BandList lists the bands supported by the UE for the UTRA/E-UTRA frequency band.
    //An entry is included for each band as defined in [32].
    //-- ASN1START
    //
    //InterRAT-BandList::= SEQUENCE(SIZE (1..maxBands)) OF InterRAT-BandInfo
    //
    //-- ASN1STOP
    //
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRAT_BandList
    {
        byte m__sequence_1_size;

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

        ReadOnlyCollection<IeInterRAT_BandInfo> m__sequence_1;

        public ReadOnlyCollection<IeInterRAT_BandInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null) m__sequence_1 = new List<IeInterRAT_BandInfo>().AsReadOnly();
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Sequence size
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);


            if (_sequence_1_size > 64)
            {
                var count = 64;
                var tmp = new List<IeInterRAT_BandInfo>(count);

                for (int i = 0; (i < 64) && (i < _sequence_1_size); i++)
                {
                    var item = new IeInterRAT_BandInfo();
                    item.Decode(frame, cursor, context);
                    tmp.Add(item);
                }

                _sequence_1 = tmp.AsReadOnly();

            }
            else
            {

                var count = _sequence_1_size;
                var tmp = new List<IeInterRAT_BandInfo>(count);

                for (int i = 0; i < _sequence_1_size; i++)
                {
                    var item = new IeInterRAT_BandInfo();
                    item.Decode(frame, cursor, context);
                    tmp.Add(item);
                }

                _sequence_1 = tmp.AsReadOnly();
            }
        }
    }
}
