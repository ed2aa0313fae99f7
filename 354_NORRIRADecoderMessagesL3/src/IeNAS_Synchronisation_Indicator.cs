using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNAS_Synchronisation_Indicator
    {
        ReadOnlyCollection<byte> m__BitStringArray_NAS_Synchronisation_Indicator;
        public ReadOnlyCollection<byte> _BitStringArray_NAS_Synchronisation_Indicator
        {
            get
            {
                if (m__BitStringArray_NAS_Synchronisation_Indicator == null)
                {
                    m__BitStringArray_NAS_Synchronisation_Indicator = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_NAS_Synchronisation_Indicator;
            }
            internal set
            {
                m__BitStringArray_NAS_Synchronisation_Indicator = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            List<byte> _list = new List<byte>(4);
            for (int num1 = 0; num1 < 4; num1++)
            {
                _list.Add((byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_NAS_Synchronisation_Indicator = new ReadOnlyCollection<byte>(_list);
        }
    }
}
