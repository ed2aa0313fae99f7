using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeRemovedInterRATCellList
    {
        public byte _choice_2 { get; internal set; }
        public TagremoveAllInterRATCells OptionalremoveAllInterRATCells { get; internal set; }
        public TagremoveSomeInterRATCells OptionalremoveSomeInterRATCells { get; internal set; }
        public TagremoveNoInterRATCells OptionalremoveNoInterRATCells { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch((int)_choice_2)
            {
                case 0:
                    var removeAllInterRATCells = new TagremoveAllInterRATCells();
                    removeAllInterRATCells.Decode(frame, cursor, context);
                    OptionalremoveAllInterRATCells = removeAllInterRATCells;
                break;

                case 1:
                    var removeSomeInterRATCells = new TagremoveSomeInterRATCells();
                    removeSomeInterRATCells.Decode(frame, cursor, context);
                    OptionalremoveSomeInterRATCells = removeSomeInterRATCells;
                break;

                case 2:
                    var removeNoInterRATCells = new TagremoveNoInterRATCells();
                    removeNoInterRATCells.Decode(frame, cursor, context);
                    OptionalremoveNoInterRATCells = removeNoInterRATCells;
                break;
            }
        }
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class TagremoveAllInterRATCells
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class TagremoveSomeInterRATCells
        {
            public byte _sequence_1_size { get; internal set; }

            private ReadOnlyCollection<IeInterRATCellID> m__sequence_1;
            public ReadOnlyCollection<IeInterRATCellID> _sequence_1 
            { 
                get
                {
                    if(m__sequence_1 == null)
                    {
                        m__sequence_1 = new ReadOnlyCollection<IeInterRATCellID>(new List<IeInterRATCellID>());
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
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                 int sizeOfSequence1 = (_sequence_1_size>32)?32: _sequence_1_size;
                 List<IeInterRATCellID> seqT_sequence_1 = new List<IeInterRATCellID>(sizeOfSequence1);
                for(int i=0 ; i < Math.Min(32, (int)_sequence_1_size); i++)
                {
                    var item = new IeInterRATCellID();
                    item.Decode(frame, cursor, context);
                    seqT_sequence_1.Add(item);
                 }
                _sequence_1 = new ReadOnlyCollection<IeInterRATCellID>(seqT_sequence_1);
            }
        }
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class TagremoveNoInterRATCells
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
