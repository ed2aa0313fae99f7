using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePredefinedConfigValueTagList
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IePredefinedConfigValueTag> m__sequence_1;
        public ReadOnlyCollection<IePredefinedConfigValueTag> _sequence_1
        {
            get
            {
                if(m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePredefinedConfigValueTag>(new List<IePredefinedConfigValueTag>());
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
            this._sequence_1_size = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            List<IePredefinedConfigValueTag> temp__sequence_1 = new List<IePredefinedConfigValueTag>(this._sequence_1_size > 16 ? 16 : this._sequence_1_size);
            for (int ___sequence_1 = 0; ___sequence_1 < 16 && ___sequence_1 < this._sequence_1_size; ___sequence_1++)
            {
                IePredefinedConfigValueTag item = new IePredefinedConfigValueTag();
                item.Decode(frame, cursor, context);
                temp__sequence_1.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IePredefinedConfigValueTag>(temp__sequence_1);
        }
    }
}
