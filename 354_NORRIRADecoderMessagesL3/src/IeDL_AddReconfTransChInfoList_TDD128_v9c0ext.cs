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
    public class IeDL_AddReconfTransChInfoList_TDD128_v9c0ext
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeDL_AddReconfTransChInformation_TDD128_v9c0ext> m__sequence_1;
        public ReadOnlyCollection<IeDL_AddReconfTransChInformation_TDD128_v9c0ext> _sequence_1
        {
            get
            {
                if ((m__sequence_1 == null))
                {
                    m__sequence_1 = new ReadOnlyCollection<IeDL_AddReconfTransChInformation_TDD128_v9c0ext>(new List<IeDL_AddReconfTransChInformation_TDD128_v9c0ext>());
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
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            List<IeDL_AddReconfTransChInformation_TDD128_v9c0ext> sequence_1 = new List<IeDL_AddReconfTransChInformation_TDD128_v9c0ext>(_sequence_1_size > 32 ? 32 : _sequence_1_size);
            for (var i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                IeDL_AddReconfTransChInformation_TDD128_v9c0ext _sequence_1Local = new IeDL_AddReconfTransChInformation_TDD128_v9c0ext();
                _sequence_1Local.Decode(frame, cursor, context);
                sequence_1.Add(_sequence_1Local);
            }
            _sequence_1 = new ReadOnlyCollection<IeDL_AddReconfTransChInformation_TDD128_v9c0ext>(sequence_1);
        }
    }
}
