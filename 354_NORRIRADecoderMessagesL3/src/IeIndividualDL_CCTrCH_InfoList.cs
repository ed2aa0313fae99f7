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
    public class IeIndividualDL_CCTrCH_InfoList
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeIndividualDL_CCTrCH_Info> m__sequence_1;
        public ReadOnlyCollection<IeIndividualDL_CCTrCH_Info> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1
                        = new ReadOnlyCollection<IeIndividualDL_CCTrCH_Info>(
                            new List<IeIndividualDL_CCTrCH_Info>());
                }
                return m__sequence_1;
            }

            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte) ((byte) frame.Data.ToUInt32BigEndian(cursor, 3) + 1);

            var items = new List<IeIndividualDL_CCTrCH_Info>(Math.Min(8, (int) _sequence_1_size));

            for (var idx = 0; idx < 8
                && idx < _sequence_1_size; idx++)
            {
                var element = new IeIndividualDL_CCTrCH_Info();
                element.Decode(frame, cursor, context);
                items.Add(element);
            }
            _sequence_1 = new ReadOnlyCollection<IeIndividualDL_CCTrCH_Info>(items);
        }
    }
}
