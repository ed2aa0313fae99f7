using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: UL_DeletedTransChInfoList_r6
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_DeletedTransChInfoList_r6 
    {
        private ReadOnlyCollection<IeUL_TransportChannelIdentity_r6> m__sequence_1;
        #region Choice & Optional Properties
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeUL_TransportChannelIdentity_r6> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeUL_TransportChannelIdentity_r6>(new List<IeUL_TransportChannelIdentity_r6>()));}
            internal set { m__sequence_1 = value; }
        }
        #endregion

        /// <summary>
        /// IE: UL_DeletedTransChInfoList_r6
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var capacity = _sequence_1_size > 32 ? 32 : _sequence_1_size;
            var s__sequence_1 = new List<IeUL_TransportChannelIdentity_r6>(capacity);
            for (var i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                var ie = new IeUL_TransportChannelIdentity_r6();
                ie.Decode(frame, cursor, context);
                s__sequence_1.Add(ie);
            }
            _sequence_1 = new ReadOnlyCollection<IeUL_TransportChannelIdentity_r6>(s__sequence_1);
        }

    }
}
