/*
 * Decodes a list of EPDCCH set configurations. A count field is read first. Then up to two
 * IeEPDCCH_SetConfig_r11 elements are decoded one after another with the shared cursor and stored
 * as a read-only collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// Description of IeEPDCCH_SetConfigToAddModList_r11.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEPDCCH_SetConfigToAddModList_r11
	{
        private ReadOnlyCollection<IeEPDCCH_SetConfig_r11> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeEPDCCH_SetConfig_r11> _sequence_1
        {
            get
            {
                // Before Decode runs, the getter creates, caches and returns an empty collection,
                // so callers never get null.
                return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeEPDCCH_SetConfig_r11>(new List<IeEPDCCH_SetConfig_r11>()));
            }
            internal set { m__sequence_1 = value; }
        }


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            // The frame holds the count minus one, so a raw 0 gives one element and a raw 1 gives
            // two.
            this._sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) + 1);
            List<IeEPDCCH_SetConfig_r11> ieSequence_1;
            ieSequence_1 = new List<IeEPDCCH_SetConfig_r11>(_sequence_1_size > 2 ? 2 : this._sequence_1_size);

            // The bound of 2 caps the loop even when _sequence_1_size is larger, and
            // _sequence_1_size keeps its unclamped value.
            for (int i = 0; i < 2 && i < this._sequence_1_size; ++i)
            {
                IeEPDCCH_SetConfig_r11 temp = new IeEPDCCH_SetConfig_r11();
                temp.Decode(frame, cursor, context);
                ieSequence_1.Add(temp);
            }

            this._sequence_1 = new ReadOnlyCollection<IeEPDCCH_SetConfig_r11>(ieSequence_1);
		}
	}

}
