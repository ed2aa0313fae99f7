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
    //6.2.5.13 BandParametersUL-r10
    //The BandParametersUL-r10 contains possible values of UL CA bandwidth class and UL band.
    //--ASN1START
    //BandParametersUL-r10 ::= SEQUENCE(SIZE (1..maxBands)) OF CA-MIMO-ParametersUL-r10
    //--ASN1STOP
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBandParametersUL_r10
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

        ReadOnlyCollection<IeCA_MIMO_ParametersUL_r10> m__sequence_1;

        public ReadOnlyCollection<IeCA_MIMO_ParametersUL_r10> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null) m__sequence_1 = new List<IeCA_MIMO_ParametersUL_r10>().AsReadOnly();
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
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);


            if (_sequence_1_size > 16)
            {
                var count = 16;
                var tmp = new List<IeCA_MIMO_ParametersUL_r10>(count);

                for (int i = 0; (i < 16) && (i < _sequence_1_size); i++)
                {
                    var item = new IeCA_MIMO_ParametersUL_r10();
                    item.Decode(frame, cursor, context);
                    tmp.Add(item);
                }

                _sequence_1 = tmp.AsReadOnly();

            }
            else
            {

                var count = _sequence_1_size;
                var tmp = new List<IeCA_MIMO_ParametersUL_r10>(count);

                for (var i = 0; i < _sequence_1_size; i++)
                {
                    var item = new IeCA_MIMO_ParametersUL_r10();
                    item.Decode(frame, cursor, context);
                    tmp.Add(item);
                }

                _sequence_1 = tmp.AsReadOnly();
            }
        }
    }
}
