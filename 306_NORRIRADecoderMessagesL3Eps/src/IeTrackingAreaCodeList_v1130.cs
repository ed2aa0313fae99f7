using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region Using Directives

    #endregion

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTrackingAreaCodeList_v1130
    {
        public byte _sequence_1_size { get; internal set; }

        ReadOnlyCollection<IePLMN_Identity> m__sequence_1;
        public ReadOnlyCollection<IePLMN_Identity> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePLMN_Identity>(new List<IePLMN_Identity>());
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
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3) + 1);

            var ieVar_81 = new List<IePLMN_Identity>(_sequence_1_size > 8 ? 8 : _sequence_1_size);
            for (int i = 0; (i < _sequence_1_size) && (i < 8); i++)
            {
                var ieVar_82 = new IePLMN_Identity();
                ieVar_82.Decode(frame, cursor, context);
                ieVar_81.Add(ieVar_82);
            }

            _sequence_1 = new ReadOnlyCollection<IePLMN_Identity>(ieVar_81);
        }
    }
}
