/*
 * Decodes a list of 1 to 8 IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext elements from a
 * count-minus-one prefix followed by the elements in order. Each element's Decode advances the
 * same cursor, so element boundaries depend on every earlier element being read fully.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable(),
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_FrequencyAndPriorityInfoExtensionList_vb80ext
    {
        private ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }
        /// <summary>
        /// Returns an empty list, never null, when Decode has not assigned one.
        /// </summary>
        public ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext>(new List<IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 3-bit prefix spans 0 to 7, and adding one gives 1 to 8, so a raw 2 means three
            // elements.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var _temp = new List<IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext>(Math.Min(8, (int)_sequence_1_size));
            // The bound of 8 equals the largest possible size.
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                var _item = new IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext();
                _item.Decode(frame, cursor, context);
                _temp.Add(_item);
            }
            _sequence_1 = new ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext>(_temp);
        }
    }
}
