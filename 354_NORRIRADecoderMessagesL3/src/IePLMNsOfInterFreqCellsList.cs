/*
 * Decodes a list of 1 to 32 entries, each of which may carry a PLMN identity. A 5-bit count comes
 * first. The nested element class then decodes each entry in turn from the shared cursor: it reads
 * a one-flag presence bitmap and, only when the flag is set, the identity. The list is built
 * locally and published as a read-only collection after the loop, so the getter returns either the
 * finished list or an empty one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePLMNsOfInterFreqCellsList
    {
        #region Members

        /// <summary>
        /// Backing field for the element list. The getter replaces null with an empty collection.
        /// </summary>
        ReadOnlyCollection<IePLMNsOfInterFreqCellsList._sequence_1Element> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IePLMNsOfInterFreqCellsList._sequence_1Element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePLMNsOfInterFreqCellsList._sequence_1Element>(new List<IePLMNsOfInterFreqCellsList._sequence_1Element>() { });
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
            // The size is stored minus one, so raw values 0 to 31 map to 1 to 32 entries. Example:
            // raw 4 gives 5 entries.
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            // The capacity is clamped to 32 to match the loop bound below.
            int _sequence_1_Capacity = (_sequence_1_size > 32) ? 32 : _sequence_1_size;
            List<IePLMNsOfInterFreqCellsList._sequence_1Element> _sequence_1_LocalList = new List<IePLMNsOfInterFreqCellsList._sequence_1Element>(_sequence_1_Capacity);
            // Each iteration creates a new element and lets it decode from the shared cursor. That
            // makes later entries depend on earlier ones consuming exactly their own bits.
            for (int _sequence_1_Index = 0; (_sequence_1_Index < 32) && (_sequence_1_Index < _sequence_1_size); _sequence_1_Index++)
            {
                IePLMNsOfInterFreqCellsList._sequence_1Element _sequence_1Element = new IePLMNsOfInterFreqCellsList._sequence_1Element();
                _sequence_1Element.Decode(frame, cursor, context);
                _sequence_1_LocalList.Add(_sequence_1Element);
            }
            // The list is wrapped only after every element has decoded, so readers never see a
            // partly filled collection.
            _sequence_1 = new ReadOnlyCollection<IePLMNsOfInterFreqCellsList._sequence_1Element>(_sequence_1_LocalList);
        }
        #endregion

        #region Constructor
        #endregion

        /// <summary>
        /// A single list entry: a one-flag presence bitmap followed by an optional PLMN identity.
        /// </summary>
        [System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            #region Members

            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

            public IePLMN_Identity Optionalplmn_Identity { get; internal set; }

            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap Datum00 = new IeAsn1OptionalBitmap();
                // A bitmap of a single flag covers the one optional member.
                Datum00.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = Datum00;
                // When the flag is clear, no identity bits are read and Optionalplmn_Identity
                // stays null. An entry can therefore hold only its bitmap.
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    IePLMN_Identity Datum01 = new IePLMN_Identity();
                    Datum01.Decode(frame, cursor, context);
                    Optionalplmn_Identity = Datum01;
                }
            }
            #endregion
        }

    }
}
