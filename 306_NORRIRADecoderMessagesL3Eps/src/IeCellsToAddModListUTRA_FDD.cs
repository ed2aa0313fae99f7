namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellsToAddModListUTRA_FDD
    {
        private byte m__sequence_1_size;
        private ReadOnlyCollection<IeCellsToAddModUTRA_FDD> m__sequence_1;

        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size = value;
            }
        }

        public ReadOnlyCollection<IeCellsToAddModUTRA_FDD> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeCellsToAddModUTRA_FDD>(new List<IeCellsToAddModUTRA_FDD>());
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
            this._sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))) + 1);
            int initialCapacity0;
            if (((long)(this._sequence_1_size)) > 32)
            {
                initialCapacity0 = 32;
            }
            else
            {
                initialCapacity0 = this._sequence_1_size;
            }
            List<IeCellsToAddModUTRA_FDD> tmp0 = new List<IeCellsToAddModUTRA_FDD>(initialCapacity0);
            for (int i0 = 0; (i0 < 32); i0 = (i0 + 1))
            {
                if ((i0 >= this._sequence_1_size))
                {
                    break;
                }
                IeCellsToAddModUTRA_FDD tmp1 = new IeCellsToAddModUTRA_FDD();
                tmp1.Decode(frame, cursor, context);
                tmp0.Add(tmp1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeCellsToAddModUTRA_FDD>(tmp0);
        }
    }
}
