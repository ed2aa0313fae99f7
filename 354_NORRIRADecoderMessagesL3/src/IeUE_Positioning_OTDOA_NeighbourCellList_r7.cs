namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeUE_Positioning_OTDOA_NeighbourCellList_r7
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_r7> m__sequence_1;
        public ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_r7> _sequence_1 { get { if (m__sequence_1 == null) m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_r7>(new List<IeUE_Positioning_OTDOA_NeighbourCellInfo_r7>()); return m__sequence_1; } internal set { m__sequence_1 = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1);
            {
                var value_array = new List<IeUE_Positioning_OTDOA_NeighbourCellInfo_r7>(_sequence_1_size > 32 ? 32 : _sequence_1_size);
                for (System.Int32 i = 0; ((i < 32) && (i < _sequence_1_size)); i++)
                {
                    var value = new IeUE_Positioning_OTDOA_NeighbourCellInfo_r7();
                    value.Decode(frame, cursor, context);
                    value_array.Add(value);
                }
                _sequence_1 = new ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_r7>(value_array);
            }
        }
    }
}
