using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSeqOfGPS_MsrSetElement
    {
        public IeSeqOfGPS_MsrSetElement() { }

        public byte _tmp_size { get; internal set; } //value: 1-(2+1)
        private ReadOnlyCollection<IeGPS_MsrSetElement> m__tmp; //value: 1-3
        public ReadOnlyCollection<IeGPS_MsrSetElement> _tmp
        {
            get
            {
                if (m__tmp == null)
                {
                    m__tmp = new ReadOnlyCollection<IeGPS_MsrSetElement>(new List<IeGPS_MsrSetElement>());
                }
                return m__tmp;
            }
            internal set
            {
                m__tmp = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ///*******[Debug info]*******
            //TypeName :IeSeqOfGPS_MsrSetElement
            this._tmp_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1); //_tmp _tmp_size Valuelimits Lower1Upper3

            int _tmpsize;
            if ((UInt64)_tmp_size > 3)
            {
                _tmpsize = 3;
            }
            else
            {
                _tmpsize = _tmp_size;
            }
            List<IeGPS_MsrSetElement> collection = new List<IeGPS_MsrSetElement>(_tmpsize);

            for (int i = 0; i < 3 && i < _tmp_size; i++)
            {
                var item = new IeGPS_MsrSetElement();
                item.Decode(frame, cursor, context);
                collection.Add(item); //SequenceOfElement
            }
            _tmp = new ReadOnlyCollection<IeGPS_MsrSetElement>(collection);
        }

    }
}
