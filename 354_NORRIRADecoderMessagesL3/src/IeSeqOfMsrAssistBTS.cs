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
    public class IeSeqOfMsrAssistBTS
    {
        public IeSeqOfMsrAssistBTS() { }

        public byte _tmp_size { get; internal set; } //value: 1-(4+1)
        private ReadOnlyCollection<IeMsrAssistBTS> m__tmp; //value: 1-15
        public ReadOnlyCollection<IeMsrAssistBTS> _tmp
        {
            get
            {
                if (m__tmp == null)
                {
                    m__tmp = new ReadOnlyCollection<IeMsrAssistBTS>(new List<IeMsrAssistBTS>());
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
            //TypeName :IeSeqOfMsrAssistBTS
            this._tmp_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1); //_tmp _tmp_size Valuelimits Lower1Upper15

            int _tmpsize;
            if ((UInt64)_tmp_size > 15)
            {
                _tmpsize = 15;
            }
            else
            {
                _tmpsize = _tmp_size;
            }
            List<IeMsrAssistBTS> collection = new List<IeMsrAssistBTS>(_tmpsize);

            for (int i = 0; i < 15 && i < _tmp_size; i++)
            {
                var item = new IeMsrAssistBTS();
                item.Decode(frame, cursor, context);
                collection.Add(item); //SequenceOfElement
            }
            _tmp = new ReadOnlyCollection<IeMsrAssistBTS>(collection);
        }

    }
}
