/*
 * Decodes a list of RAT entries. A count field is read and offset by one, then elements are
 * decoded in turn from the shared cursor into a read-only collection, stopping at 8. Each element
 * begins with one extension bit. When that bit is 0, a value is read and stored as a RAT_Type.
 * Otherwise a semi-constrained whole number is decoded into a separate extension property. After
 * decoding, each element has exactly one of those two properties set and the other left null.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Collections.Generic;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_CapabilityRequest
    {
        /// <summary>
        /// Count as read plus one; it can exceed the number of decoded elements, because decoding
        /// stops at 8.
        /// </summary>
        private byte _sequence_1_size_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public byte _sequence_1_size
        {
            get
            {
                // The cast through UInt32 and back to byte returns the stored value unchanged.
                return (Byte)(((UInt32)(_sequence_1_size_backingField)));
            }
            internal set
            {
                _sequence_1_size_backingField = value;
            }
        }

        /// <summary>
        /// One list entry: either a RAT_Type value or, when the leading bit is 1, an extension
        /// number.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            /// <summary>
            /// Raw extension flag: 0 selects Optionalitem, and any other value selects
            /// OptionalitemExtension.
            /// </summary>
            private byte extensionBit0_backingField;

            /// <summary>
            /// Version: 0
            /// </summary>
            public byte extensionBit0
            {
                get
                {
                    return extensionBit0_backingField;
                }
                internal set
                {
                    extensionBit0_backingField = value;
                }
            }

            /// <summary>
            /// Nullable so it can stay null for entries decoded through the extension path.
            /// </summary>
            private Nullable<RAT_Type> Optionalitem_backingField;

            /// <summary>
            /// Version: 0
            /// </summary>
            public Nullable<RAT_Type> Optionalitem
            {
                get
                {
                    return Optionalitem_backingField;
                }
                internal set
                {
                    Optionalitem_backingField = value;
                }
            }

            /// <summary>
            /// Set only when extensionBit0 is non-zero; otherwise it stays null.
            /// </summary>
            private IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension_backingField;

            /// <summary>
            /// Version: 0
            /// </summary>
            public IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension
            {
                get
                {
                    return OptionalitemExtension_backingField;
                }
                internal set
                {
                    OptionalitemExtension_backingField = value;
                }
            }

            /// <summary>
            /// Version: 0
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Read first because it decides which of the two layouts follows in the frame.
                extensionBit0 = ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                Int32 tmp1;
                if (extensionBit0 == 0)
                {
                    // Read with width argument 3 and cast to RAT_Type as is. For example, raw 2
                    // becomes (RAT_Type)2; a C# cast does not check the value against the enum's
                    // defined members.
                    tmp1 = (Int32) ((UInt32) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    Optionalitem = (RAT_Type?) ((Int32) tmp1);
                    // Returns early so that no extension number is read for a plain entry.
                    return;
                }
                // Reached only when extensionBit0 is non-zero.
                IeAsn1PerSemiConstrainedWholeNumber tmp2 = new IeAsn1PerSemiConstrainedWholeNumber();
                tmp2.Decode(frame, cursor, context);
                OptionalitemExtension = tmp2;
            }
        }

        private ReadOnlyCollection<IeUE_CapabilityRequest._sequence_1Element> m__sequence_1;

        /// <summary>
        /// Version: 0
        /// </summary>
        public ReadOnlyCollection<IeUE_CapabilityRequest._sequence_1Element> _sequence_1
        {
            get
            {
                // A null field is replaced by an empty collection, so callers never get null, even
                // before Decode.
                if (m__sequence_1 != null)
                {
                    return m__sequence_1;
                }
                m__sequence_1 = new ReadOnlyCollection<IeUE_CapabilityRequest._sequence_1Element>(new List<IeUE_CapabilityRequest._sequence_1Element>());
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        /// <summary>
        /// Version: 0
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The raw count is offset by one: raw 0 gives size 1 and raw 7 gives size 8.
            _sequence_1_size = ((byte) ((UInt64) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + ((byte) (1))));
            {
                // Capacity and loop bound are both min(size, 8), so no more than eight elements
                // are ever decoded.
                List<IeUE_CapabilityRequest._sequence_1Element> items = new List<IeUE_CapabilityRequest._sequence_1Element>(_sequence_1_size <= 8 ? _sequence_1_size : 8);
                Int32 count = default(Int32);
                for (count = 0; (UInt32) count < (UInt32) 8 && (UInt32) count < (UInt32) _sequence_1_size; count = (Int32 ) ((UInt32) count + 1))
                {
                    IeUE_CapabilityRequest._sequence_1Element tmp = new IeUE_CapabilityRequest._sequence_1Element();
                    // Each element continues from the cursor the previous one left, so elements
                    // must be decoded in sequence.
                    tmp.Decode(frame, cursor, context);
                    items.Add(tmp);
                }
                _sequence_1 = new ReadOnlyCollection<IeUE_CapabilityRequest._sequence_1Element>(items);
            }
        }
    }
}
