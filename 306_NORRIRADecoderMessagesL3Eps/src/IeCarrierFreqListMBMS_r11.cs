using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeCarrierFreqListMBMS_r11
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeARFCN_ValueEUTRA_r9> m__sequence_1;
        public ReadOnlyCollection<IeARFCN_ValueEUTRA_r9> _sequence_1 { get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeARFCN_ValueEUTRA_r9>(new System.Collections.Generic.List<IeARFCN_ValueEUTRA_r9>())); } internal set { m__sequence_1 = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var count = this._sequence_1_size;
            var collection = new System.Collections.Generic.List<IeARFCN_ValueEUTRA_r9>(count);
            for (int i = 0; ((i < count) 
                        && (i < 5)); i++)
            {
                var ie = new IeARFCN_ValueEUTRA_r9();
                ie.Decode(frame, cursor, context);
                collection.Add(ie);
            }
            this._sequence_1 = new ReadOnlyCollection<IeARFCN_ValueEUTRA_r9>(collection);
        }
    }
}
