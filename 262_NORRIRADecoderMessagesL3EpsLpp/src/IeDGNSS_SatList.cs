using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDGNSS_SatList
    {
        private byte _sequence_1_sizeVar;
        /// <summary>
        /// IE _sequence_1_size of type byte 
        /// </summary>
        public byte _sequence_1_size
        {

            get { return _sequence_1_sizeVar; }
            internal set { _sequence_1_sizeVar = value; }
        }
        private ReadOnlyCollection<IeDGNSS_CorrectionsElement> _sequence_1Var;
        /// <summary>
        /// IE _sequence_1 of type IeDGNSS_CorrectionsElement 
        /// </summary>
        public ReadOnlyCollection<IeDGNSS_CorrectionsElement> _sequence_1
        {
            get
            {
                if (_sequence_1Var == null)
                {
                    _sequence_1Var = new ReadOnlyCollection<IeDGNSS_CorrectionsElement>(new List<IeDGNSS_CorrectionsElement>());
                }
                return _sequence_1Var;
            }
            internal set { _sequence_1Var = value; }
        }
        /// <summary>
        /// Decodes IeDGNSS_SatList
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            var _sequence_1_0 = new List<IeDGNSS_CorrectionsElement>(_sequence_1_size <= 64 ? _sequence_1_size : 64);
            for (int _sequence_1_index = 0; _sequence_1_index < 64 && _sequence_1_index < _sequence_1_size; ++_sequence_1_index)
            {
                IeDGNSS_CorrectionsElement lcl__sequence_1_0_dGNSS_CorrectionsElement = new IeDGNSS_CorrectionsElement();
                lcl__sequence_1_0_dGNSS_CorrectionsElement.Decode(frame, cursor, context);
                _sequence_1_0.Add(lcl__sequence_1_0_dGNSS_CorrectionsElement);
            }
            _sequence_1 = new ReadOnlyCollection<IeDGNSS_CorrectionsElement>(_sequence_1_0);
        }
    }
}
