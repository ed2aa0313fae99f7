using System;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMultipleFrequencyBandIndicatorListFDD
    {
        #region Properties

        public byte _sequence_1_size { get; internal set; }

        ReadOnlyCollection<IeFrequencyBandsIndicatorFDD> m__sequence_1;
        public ReadOnlyCollection<IeFrequencyBandsIndicatorFDD> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeFrequencyBandsIndicatorFDD>(new System.Collections.Generic.List<IeFrequencyBandsIndicatorFDD>());
                }

                return m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

            var list = new System.Collections.Generic.List<IeFrequencyBandsIndicatorFDD>(_sequence_1_size > (ulong)8 ? 8 : (int)_sequence_1_size);
            
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                var item = new IeFrequencyBandsIndicatorFDD();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
                
            _sequence_1 = new ReadOnlyCollection<IeFrequencyBandsIndicatorFDD>(list);
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}
