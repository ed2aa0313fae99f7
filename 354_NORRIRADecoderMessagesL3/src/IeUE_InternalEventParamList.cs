using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This is the C# class for the IE IeUE_InternalEventParamList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUE_InternalEventParamList
    {
        private ReadOnlyCollection<IeUE_InternalEventParam> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeUE_InternalEventParam> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeUE_InternalEventParam>(new List<IeUE_InternalEventParam>());
                }
                return m__sequence_1;
            }
            internal set {
                 m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                _sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
                List<IeUE_InternalEventParam> _sequence_1list = new List<IeUE_InternalEventParam>(_sequence_1_size > 8 ? 8 : (int)_sequence_1_size);
                for (int index = 0; index < 8 && index < _sequence_1_size; index++)
                {
                    IeUE_InternalEventParam lIeUE_InternalEventParam = new IeUE_InternalEventParam();
                    lIeUE_InternalEventParam.Decode(frame, cursor, context);
                    _sequence_1list.Add(lIeUE_InternalEventParam);
                }
                _sequence_1 = new ReadOnlyCollection<IeUE_InternalEventParam>(_sequence_1list);
        }
    }
}
