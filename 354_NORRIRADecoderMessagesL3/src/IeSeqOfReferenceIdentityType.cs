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
    public class IeSeqOfReferenceIdentityType
    {
        public IeSeqOfReferenceIdentityType() { }

        public byte _tmp_size { get; internal set; } //value: 1-(2+1)
        private ReadOnlyCollection<IeReferenceIdentityType> m__tmp; //value: 1-3
        public ReadOnlyCollection<IeReferenceIdentityType> _tmp
        {
            get
            {
                if (m__tmp == null)
                {
                    m__tmp = new ReadOnlyCollection<IeReferenceIdentityType>(new List<IeReferenceIdentityType>());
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
            //TypeName :IeSeqOfReferenceIdentityType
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
            List<IeReferenceIdentityType> collection = new List<IeReferenceIdentityType>(_tmpsize);

            for (int i = 0; i < 3 && i < _tmp_size; i++)
            {
                var item = new IeReferenceIdentityType();
                item.Decode(frame, cursor, context);
                collection.Add(item); //SequenceOfElement
            }
            _tmp = new ReadOnlyCollection<IeReferenceIdentityType>(collection);
        }

    }
}
