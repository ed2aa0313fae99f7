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
    public class IePRACH_PreambleForEnhancedUplinkExtList
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IePRACH_PreambleForEnhancedUplinkExtWithWeight> m__sequence_1 = null;
        public ReadOnlyCollection<IePRACH_PreambleForEnhancedUplinkExtWithWeight> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePRACH_PreambleForEnhancedUplinkExtWithWeight>(new List<IePRACH_PreambleForEnhancedUplinkExtWithWeight>());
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
            _sequence_1_size = (byte)(1 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)); // (1, 4, ), IntLen = 2

            var _sequence_1_items = new List<IePRACH_PreambleForEnhancedUplinkExtWithWeight>(Math.Min(4, (int)_sequence_1_size));
            for (int _i_sequence_1 = 0; (_i_sequence_1 < 4 && _i_sequence_1 < _sequence_1_size); _i_sequence_1++)
            {
                var itemNewItem = new IePRACH_PreambleForEnhancedUplinkExtWithWeight();
                itemNewItem.Decode(frame, cursor, context);
                _sequence_1_items.Add(itemNewItem);
            }
            _sequence_1 = new ReadOnlyCollection<IePRACH_PreambleForEnhancedUplinkExtWithWeight>(_sequence_1_items);
        }
        #endregion


    }
    #endregion
}
