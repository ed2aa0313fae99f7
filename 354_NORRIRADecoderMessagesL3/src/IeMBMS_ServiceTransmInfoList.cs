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
    public class IeMBMS_ServiceTransmInfoList
    {
        public byte _sequence_1_size{ get; internal set; }

        ReadOnlyCollection<IeMBMS_ServiceTransmInfo> m__sequence_1;
        public ReadOnlyCollection<IeMBMS_ServiceTransmInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMBMS_ServiceTransmInfo>(new List<IeMBMS_ServiceTransmInfo>());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

            int capacity;
            if (_sequence_1_size > 4) capacity = 4;
            else capacity = _sequence_1_size;
            var list = new List<IeMBMS_ServiceTransmInfo>(capacity);
            for (int i = 0; i < 4 && i < _sequence_1_size; i++)
            {
                var newItem = new IeMBMS_ServiceTransmInfo();
                newItem.Decode(frame, cursor, context);
                list.Add(newItem);
            }

            _sequence_1 = new ReadOnlyCollection<IeMBMS_ServiceTransmInfo>(list);
        }
    }
}
