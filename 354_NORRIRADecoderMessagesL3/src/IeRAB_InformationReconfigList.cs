using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationReconfigList {
        public byte _sequence_1_size { get; internal set; }
        
        ReadOnlyCollection<IeRAB_InformationReconfig> m__sequence_1;
        public ReadOnlyCollection<IeRAB_InformationReconfig> _sequence_1 {
            get {
                if (m__sequence_1 == null) {
                    m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationReconfig>(new List<IeRAB_InformationReconfig>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        
        /// <summary>
        /// Decode the IeRAB_InformationReconfigList
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 4) + 1);
            var _sequence_1list = new List<IeRAB_InformationReconfig>(
                _sequence_1_size < 16
                    ? _sequence_1_size
                    : 16);
            for (int _sequence_1i = 0; _sequence_1i < 16 &&
                                       _sequence_1i < _sequence_1_size;
                 _sequence_1i++) {
                var item = new IeRAB_InformationReconfig();
                item.Decode(frame, cursor, context);
                _sequence_1list.Add(item);
            }
            _sequence_1 =
                new ReadOnlyCollection<IeRAB_InformationReconfig>(
                    _sequence_1list);
        }
    }
}
