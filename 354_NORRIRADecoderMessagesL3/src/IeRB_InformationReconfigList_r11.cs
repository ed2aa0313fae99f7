using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_InformationReconfigList_r11
    {
        public byte _sequence_1_size{ get; internal set; }

        ReadOnlyCollection<IeRB_InformationReconfig_r11> m__sequence_1;
        public ReadOnlyCollection<IeRB_InformationReconfig_r11> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeRB_InformationReconfig_r11>(new List<IeRB_InformationReconfig_r11>());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

            int capacity;
            if (_sequence_1_size > 32) capacity = 32;
            else capacity = _sequence_1_size;
            var list = new List<IeRB_InformationReconfig_r11>(capacity);
            for (int i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                var newItem = new IeRB_InformationReconfig_r11();
                newItem.Decode(frame, cursor, context);
                list.Add(newItem);
            }

            _sequence_1 = new ReadOnlyCollection<IeRB_InformationReconfig_r11>(list);
        }
    }
}
