using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeROHC_PacketSizeList_r4
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeROHC_PacketSize_r4> m__sequence_1;
        public System.Byte _sequence_1_size
        { get; internal set; }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeROHC_PacketSize_r4> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeROHC_PacketSize_r4>(new System.Collections.Generic.List<IeROHC_PacketSize_r4>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

// ---------

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = (System.Byte)((System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

            int capacity;

            if ((ulong)this._sequence_1_size > 16)
            {
                capacity = 16; // max value in expanded range
            }
            else
            {
                capacity = this._sequence_1_size;
            }

            System.Collections.Generic.List<IeROHC_PacketSize_r4> tmp_sequence_1 = new System.Collections.Generic.List<IeROHC_PacketSize_r4>(capacity);

            for (int i0 = 0; i0 < 16 && i0 < this._sequence_1_size; i0++)
            {
                IeROHC_PacketSize_r4 tmpItem = new IeROHC_PacketSize_r4();
                tmpItem.Decode(frame, cursor, context);
                tmp_sequence_1.Add(tmpItem);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeROHC_PacketSize_r4>(tmp_sequence_1);
        }
    }
}
