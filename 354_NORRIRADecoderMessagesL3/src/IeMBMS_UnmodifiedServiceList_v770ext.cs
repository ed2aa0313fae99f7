using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    #region PER Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_UnmodifiedServiceList_v770ext
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeMBMS_UnmodifiedService_v770ext> m__sequence_1 = null;
        public ReadOnlyCollection<IeMBMS_UnmodifiedService_v770ext> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMBMS_UnmodifiedService_v770ext>(new List<IeMBMS_UnmodifiedService_v770ext>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(1 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)); // (1, 64, ), IntLen = 6

            var _sequence_1_items = new List<IeMBMS_UnmodifiedService_v770ext>(Math.Min(64, (int)_sequence_1_size));
            for (int _i_sequence_1 = 0; (_i_sequence_1 < 64 && _i_sequence_1 < _sequence_1_size); _i_sequence_1++)
            {
                var itemNewItem = new IeMBMS_UnmodifiedService_v770ext();
                itemNewItem.Decode(frame, cursor, context);
                _sequence_1_items.Add(itemNewItem);
            }
            _sequence_1 = new ReadOnlyCollection<IeMBMS_UnmodifiedService_v770ext>(_sequence_1_items);
        }
        #endregion


    }
    #endregion
}
