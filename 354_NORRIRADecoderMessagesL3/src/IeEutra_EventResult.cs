namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeEutra_EventResult
    {
        public IeEARFCN earfcn { get; internal set; }

        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeEUTRA_PhysicalCellIdentity> m__sequence_1;
        public ReadOnlyCollection<IeEUTRA_PhysicalCellIdentity> _sequence_1
        {
            get
            {
                if ((m__sequence_1 == null))
                {
                    m__sequence_1 = new ReadOnlyCollection<IeEUTRA_PhysicalCellIdentity>(new List<IeEUTRA_PhysicalCellIdentity>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeEARFCN earfcnLocal = new IeEARFCN();
            earfcnLocal.Decode(frame, cursor, context);
            this.earfcn = earfcnLocal;
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            List<IeEUTRA_PhysicalCellIdentity> sequence_1 = new List<IeEUTRA_PhysicalCellIdentity>(_sequence_1_size > 4 ? 4 : _sequence_1_size);
            for (var i = 0; i < 4 && i < _sequence_1_size; i++)
            {
                IeEUTRA_PhysicalCellIdentity _sequence_1Local = new IeEUTRA_PhysicalCellIdentity();
                _sequence_1Local.Decode(frame, cursor, context);
                sequence_1.Add(_sequence_1Local);
            }
            _sequence_1 = new ReadOnlyCollection<IeEUTRA_PhysicalCellIdentity>(sequence_1);
        }
    }
}
