using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasSubframeCellList_r10
    {
        /// <summary> The number of elements in the collection whose backing member variable is m__sequence_1 </summary>
        public byte _sequence_1_size { internal set; get; }

        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange> m__sequence_1;
        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange>(new List<NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange>())); }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var array = new List<NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange>(System.Convert.ToInt32(this._sequence_1_size > 32 ? 32 : this._sequence_1_size));
            for (int x = 0; x < 32 && x < this._sequence_1_size; x++)
            {
                var element = new NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange();
                element.Decode(frame, cursor, context);
                array.Add(element);
            }
            this._sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange>(array);
        }
	}
}
