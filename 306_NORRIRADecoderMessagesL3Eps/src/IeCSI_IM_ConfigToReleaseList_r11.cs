using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Implement IeCSI_IM_ConfigToReleaseList_r11 coding/decoding.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCSI_IM_ConfigToReleaseList_r11 //SEQUENCE (SIZE (1..maxCSI_IM_Config_r11)) OF CSI_IM_ConfigId_r11
    {
        private byte _Sequence_1_size;

        //NOTE: The use of ReadOnly list from a Get property is used to ensure
        //decoding can only be done via the Decode method.
        private ReadOnlyCollection<IeCSI_IM_ConfigId_r11> m__Sequence_1;
        public byte _sequence_1_size 
        { 
            get 
            {
                return _Sequence_1_size;
            } 
            internal set
            {
                _Sequence_1_size = value;
            }
        }

        public ReadOnlyCollection<IeCSI_IM_ConfigId_r11> _sequence_1
        {
            get
            {
                if (m__Sequence_1 == null)
                {
                    m__Sequence_1 = new ReadOnlyCollection<IeCSI_IM_ConfigId_r11>(new List<IeCSI_IM_ConfigId_r11>());
                }
                return m__Sequence_1;
            }

            internal set 
            {
                m__Sequence_1 = value;
            }
        }

        /// <summary>
        /// Perform the LTE RRC PDU Decoding of IeCSI_IM_ConfigToReleaseList_r11
        /// </summary>
        /// <param name="frame">The data of type DataFrame</param>
        /// <param name="cursor">DataFrame Position and bookmarks</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = 
                (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,
                cursor, 2) + (uint)1);          

            var count = _sequence_1_size > 
                3 ? 
                3: 
                _sequence_1_size;

            List<IeCSI_IM_ConfigId_r11> items = new List<IeCSI_IM_ConfigId_r11>(count);
            for (int i = 0; i < 3 && i < _sequence_1_size; i++)
            {
                IeCSI_IM_ConfigId_r11 item = new IeCSI_IM_ConfigId_r11();
                item.Decode(frame, cursor, context);
                items.Add(item);
            }
            _sequence_1 = new ReadOnlyCollection<IeCSI_IM_ConfigId_r11>(items);
        }
    }
}
