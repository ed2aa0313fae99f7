using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSRB_ToAddModList
    {
        private ReadOnlyCollection<IeSRB_ToAddMod> m__sequence_1;
        private byte m__sequence_1_size;

        public byte _sequence_1_size { 
            get { return m__sequence_1_size; } 
            internal set { m__sequence_1_size = value; } 
        }
        
        public ReadOnlyCollection<IeSRB_ToAddMod> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeSRB_ToAddMod>(new List<IeSRB_ToAddMod>())); }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
            System.Collections.Generic.List<IeSRB_ToAddMod> _sequence_1;
            _sequence_1 = new List<IeSRB_ToAddMod>(_sequence_1_size <= 2 ? _sequence_1_size : 2);
            for (int i = 0; i < 2 && i < _sequence_1_size; i++)
            {
                IeSRB_ToAddMod _sequence_1_i = new IeSRB_ToAddMod();
                _sequence_1_i.Decode(frame, cursor, context);
                _sequence_1.Add(_sequence_1_i);
            }
            this._sequence_1 = new ReadOnlyCollection<IeSRB_ToAddMod>(_sequence_1);
        }
    }
}
