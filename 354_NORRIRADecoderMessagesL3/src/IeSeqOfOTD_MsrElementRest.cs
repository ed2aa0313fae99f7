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
    public class IeSeqOfOTD_MsrElementRest
    {
        public IeSeqOfOTD_MsrElementRest() { }

        public byte _tmp_size { get; internal set; } //value: 1-(1+1)
        private ReadOnlyCollection<IeOTD_MsrElementRest> m__tmp; //value: 1-2
        public ReadOnlyCollection<IeOTD_MsrElementRest> _tmp
        {
            get
            {
                if (m__tmp == null)
                {
                    m__tmp = new ReadOnlyCollection<IeOTD_MsrElementRest>(new List<IeOTD_MsrElementRest>());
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
            //TypeName :IeSeqOfOTD_MsrElementRest
            this._tmp_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1); //_tmp _tmp_size Valuelimits Lower1Upper2

            int _tmpsize;
            if ((UInt64)_tmp_size > 2)
            {
                _tmpsize = 2;
            }
            else
            {
                _tmpsize = _tmp_size;
            }
            List<IeOTD_MsrElementRest> collection = new List<IeOTD_MsrElementRest>(_tmpsize);

            for (int i = 0; i < 2 && i < _tmp_size; i++)
            {
                var item = new IeOTD_MsrElementRest();
                item.Decode(frame, cursor, context);
                collection.Add(item); //SequenceOfElement
            }
            _tmp = new ReadOnlyCollection<IeOTD_MsrElementRest>(collection);
        }

    }
}
