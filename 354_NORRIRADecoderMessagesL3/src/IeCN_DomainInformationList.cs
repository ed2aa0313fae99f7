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
    public class IeCN_DomainInformationList
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeCN_DomainInformation> m__sequence_1;
        public ReadOnlyCollection<IeCN_DomainInformation> _sequence_1
        {
            get
            {
                if ((m__sequence_1 == null))
                {
                    m__sequence_1 = new ReadOnlyCollection<IeCN_DomainInformation>(new List<IeCN_DomainInformation>());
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
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            List<IeCN_DomainInformation> sequence_1 = new List<IeCN_DomainInformation>(_sequence_1_size > 4 ? 4 : _sequence_1_size);
            for (var i = 0; i < 4 && i < _sequence_1_size; i++)
            {
                IeCN_DomainInformation _sequence_1Local = new IeCN_DomainInformation();
                _sequence_1Local.Decode(frame, cursor, context);
                sequence_1.Add(_sequence_1Local);
            }
            _sequence_1 = new ReadOnlyCollection<IeCN_DomainInformation>(sequence_1);
        }
    }
}
