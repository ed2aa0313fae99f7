using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighbourList_v390ext
    {
        public byte _sequence_1_size { get; internal set; }

        private System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbour_v390ext> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbour_v390ext> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1
                        = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbour_v390ext>(
                            new System.Collections.Generic.List<IeNeighbour_v390ext>());
                }
                return m__sequence_1;
            }

            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte) ((byte) frame.Data.ToUInt32BigEndian(cursor, 5) + 1);

            var items = new List<IeNeighbour_v390ext>(Math.Min(32, (int) _sequence_1_size));

            for (var idx = 0; idx < 32
                && idx < _sequence_1_size; idx++)
            {
                var element = new IeNeighbour_v390ext();
                element.Decode(frame, cursor, context);
                items.Add(element);
            }
            _sequence_1 = new ReadOnlyCollection<IeNeighbour_v390ext>(items);
        }
    }
}
