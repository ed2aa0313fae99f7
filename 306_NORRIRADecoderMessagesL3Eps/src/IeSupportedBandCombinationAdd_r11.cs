using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Implement IeSupportedBandCombinationAdd_r11 coding/decoding.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedBandCombinationAdd_r11 //SEQUENCE (SIZE (1..maxBandComb)) OF BandCombinationParameters-r11
    {
        private UInt16 _Sequence_1_size;

        //NOTE: The use of ReadOnly list from a Get property is used to ensure
        //decoding can only be done via the Decode method.
        private ReadOnlyCollection<IeBandCombinationParameters_r11> m__Sequence_1;
        public UInt16 _sequence_1_size 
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

        public ReadOnlyCollection<IeBandCombinationParameters_r11> _sequence_1
        {
            get
            {
                if (m__Sequence_1 == null)
                {
                    m__Sequence_1 = new ReadOnlyCollection<IeBandCombinationParameters_r11>(new List<IeBandCombinationParameters_r11>());
                }
                return m__Sequence_1;
            }

            internal set 
            {
                m__Sequence_1 = value;
            }
        }

        /// <summary>
        /// Perform the LTE RRC PDU Decoding of IeSupportedBandCombinationAdd_r11
        /// </summary>
        /// <param name="frame">The data of type DataFrame</param>
        /// <param name="cursor">DataFrame Position and bookmarks</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = 
                (UInt16)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + (uint)1);          

            var count = _sequence_1_size > 
                256 ? 
                256: 
                _sequence_1_size;

            List<IeBandCombinationParameters_r11> items = new List<IeBandCombinationParameters_r11>(count);
            for (int i = 0; i < 256 && i < _sequence_1_size; i++)
            {
                IeBandCombinationParameters_r11 item = new IeBandCombinationParameters_r11();
                item.Decode(frame, cursor, context);
                items.Add(item);
            }
            _sequence_1 = new ReadOnlyCollection<IeBandCombinationParameters_r11>(items);
        }
    }
}
