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
    public class IePRACH_RACH_Info_LCR_r4
    {
        private ReadOnlyCollection<IePRACH_Definition_LCR_r4> m__sequence_1;

        public IeSYNC_UL_Info_r4 sync_UL_Info { get; internal set; }

        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IePRACH_Definition_LCR_r4> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IePRACH_Definition_LCR_r4>(new List<IePRACH_Definition_LCR_r4>());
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
            IeSYNC_UL_Info_r4 O1 = new IeSYNC_UL_Info_r4();
            O1.Decode(frame, cursor, context);
            this.sync_UL_Info = O1;
            this._sequence_1_size = ((byte)(((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
            System.Int32 sz1 = ((this._sequence_1_size > 8) ? 8 : (this._sequence_1_size));
            List<IePRACH_Definition_LCR_r4> O2 = new List<IePRACH_Definition_LCR_r4>(sz1);
            for (int i = 0; ((i < 8) && (i < this._sequence_1_size)); i = (i + 1))
            {
                IePRACH_Definition_LCR_r4 O3 = new IePRACH_Definition_LCR_r4();
                O3.Decode(frame, cursor, context);
                O2.Add(O3);
            }
            this._sequence_1 = new ReadOnlyCollection<IePRACH_Definition_LCR_r4>(O2);
        }
    }
}
