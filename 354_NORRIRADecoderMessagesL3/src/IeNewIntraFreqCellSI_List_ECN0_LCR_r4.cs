namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using System.Collections.Generic;

    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewIntraFreqCellSI_List_ECN0_LCR_r4
    {
        private ReadOnlyCollection<IeNewIntraFreqCellSI_ECN0_LCR_r4> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IeNewIntraFreqCellSI_ECN0_LCR_r4> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_ECN0_LCR_r4>(new List<IeNewIntraFreqCellSI_ECN0_LCR_r4>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = ((byte)(((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))) + 1));
            System.Int32 sz1 = ((this._sequence_1_size > 32) ? 32 : (this._sequence_1_size));
            List<IeNewIntraFreqCellSI_ECN0_LCR_r4> O1 = new List<IeNewIntraFreqCellSI_ECN0_LCR_r4>(sz1);
            for (int i = 0; ((i < 32) && (i < this._sequence_1_size)); i = (i + 1))
            {
                IeNewIntraFreqCellSI_ECN0_LCR_r4 O2 = new IeNewIntraFreqCellSI_ECN0_LCR_r4();
                O2.Decode(frame, cursor, context);
                O1.Add(O2);
            }
            this._sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_ECN0_LCR_r4>(O1);
        }
    }
}
