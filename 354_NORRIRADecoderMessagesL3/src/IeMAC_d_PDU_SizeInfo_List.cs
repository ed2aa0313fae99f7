 using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMAC_d_PDU_SizeInfo_List
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeMAC_d_PDUsizeInfo> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMAC_d_PDUsizeInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMAC_d_PDUsizeInfo>(new  System.Collections.Generic.List<IeMAC_d_PDUsizeInfo>());
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = ((byte)((DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 3) + 1)));
            int _sequence_1_count = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
            System.Collections.Generic.List<IeMAC_d_PDUsizeInfo> _sequence_1_ = new System.Collections.Generic.List<IeMAC_d_PDUsizeInfo>(_sequence_1_count);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IeMAC_d_PDUsizeInfo _sequence_1___tmp__ = new IeMAC_d_PDUsizeInfo();
                _sequence_1___tmp__.Decode(frame, cursor, context);
                _sequence_1_.Add(_sequence_1___tmp__);
            }
            _sequence_1 = (new System.Collections.ObjectModel.ReadOnlyCollection<IeMAC_d_PDUsizeInfo>(_sequence_1_));
        }
    }
}
