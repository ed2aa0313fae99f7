using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResultList2EUTRA_v9e0
    {
        /// <summary> The number of elements in the collection whose backing member variable is m__sequence_1 </summary>
        public byte _sequence_1_size { internal set; get; }

        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0> m__sequence_1;
        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0>(new List<NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0>())); }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var array = new List<NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0>(System.Convert.ToInt32(this._sequence_1_size > 8 ? 8 : this._sequence_1_size));
            for (int x = 0; x < 8 && x < this._sequence_1_size; x++)
            {
                var element = new NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0();
                element.Decode(frame, cursor, context);
                array.Add(element);
            }
            this._sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0>(array);
        }
	}
}
