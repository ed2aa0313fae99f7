/*
 * Decodes a length-prefixed list of intra-frequency cell entries. A 5-bit count gives the number
 * of elements, and each element then decodes itself in turn from the shared cursor. The result is
 * published as a read-only collection once the whole loop finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewIntraFreqCellSI_List_RSCP
    {
        #region Members

        /// <summary>
        /// Backing store for _sequence_1. It stays null until Decode or the getter assigns it.
        /// </summary>
        ReadOnlyCollection<IeNewIntraFreqCellSI_RSCP> m__sequence_1;

        /// <summary>
        /// The decoded element count, from 1 to 32.
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IeNewIntraFreqCellSI_RSCP> _sequence_1
        {
            get
            {
                // If nothing has been assigned, the getter returns an empty read-only list instead
                // of null.
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_RSCP>(new List<IeNewIntraFreqCellSI_RSCP>() { });
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 5-bit field stores the size minus one. Raw 0 gives 1 element and raw 31 gives
            // 32, so Decode never produces an empty list.
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int _sequence_1_Capacity = (_sequence_1_size > 32) ? 32 : _sequence_1_size;
            List<IeNewIntraFreqCellSI_RSCP> _sequence_1_LocalList = new List<IeNewIntraFreqCellSI_RSCP>(_sequence_1_Capacity);
            // The loop runs exactly _sequence_1_size times, since the size never exceeds the 32
            // limit. Every element consumes its bits before the next one starts.
            for (int _sequence_1_Index = 0; (_sequence_1_Index < 32) && (_sequence_1_Index < _sequence_1_size); _sequence_1_Index++)
            {
                IeNewIntraFreqCellSI_RSCP _sequence_1Element = new IeNewIntraFreqCellSI_RSCP();
                _sequence_1Element.Decode(frame, cursor, context);
                _sequence_1_LocalList.Add(_sequence_1Element);
            }
            _sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_RSCP>(_sequence_1_LocalList);
        }
        #endregion

        #region Constructor
        #endregion

    }
}
