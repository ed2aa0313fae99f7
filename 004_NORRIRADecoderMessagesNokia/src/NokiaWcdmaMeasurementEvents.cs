/*
 * Decodes a WCDMA measurement events message that is a child of NokiaV3Message. After the parent
 * decodes its own part, DecodeMessage reads three big-endian 16-bit values from the shared cursor:
 * an event count, a measurement id and a measurement type. The type picks one of seven nested tag
 * classes. The chosen tag reads a 16-bit lead value (the UE position tag skips 16 instead) and
 * then exactly eventCount elements, all from that same cursor. Only the property for the chosen
 * tag is filled; the others stay null, and a type above 6 leaves all of them null.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Nokia
{
    #region Message Definition
    /// <summary>
    /// The attributes tie the class to its message identity and name NokiaV3Message, with a
    /// three-byte key, as its parent. The nested tag classes carry their own Serializable
    /// attribute, because their values hang off this message's fields.
    /// </summary>
    [
        Serializable,
        MessageAttribute(MessageIdentity.NOKIA_WCDMA_MEASUREMENT_EVENTS),
        ParentMessage(new byte[] { 0x04, 0x09, 0x00 }, typeof(NokiaV3Message)),
        DisplayName("WCDMA Measurement Events"),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")
    ]
    public class NokiaWcdmaMeasurementEvents : NokiaV3Message
    {
        #region Fields
        // Number of elements the selected tag decodes. It is read before measType, so it is ready
        // when the switch passes it on. Zero gives an empty array, but the tag's 16-bit lead field
        // is still consumed.
        private ushort m_eventCount; // 16 Bits -- 16 bit
        // Read and stored for callers; no decoding step below depends on its value.
        private ushort m_measId; // 16 Bits -- 16 bit
        // Selects the tag layout in DecodeMessage. Values 0 to 6 each map to one tag; any other
        // value ends decoding right after this field.
        private ushort m_measType; // 16 Bits -- 16 bit
        // Holders for the decoded tag. DecodeMessage assigns at most one of these seven, the one
        // matching measType, so callers must check for null before use.
        private TagWCDMA_INTRA_FREQ m_optionalWCDMA_INTRA_FREQ; // Escaped Entry
        private TagWCDMA_INTER_FREQ m_optionalWCDMA_INTER_FREQ; // Escaped Entry
        private TagWCDMA_INTER_RAT m_optionalWCDMA_INTER_RAT; // Escaped Entry
        private TagWCDMA_UE_POS m_optionalWCDMA_UE_POS; // Escaped Entry
        private TagWCDMA_TVM m_optionalWCDMA_TVM; // Escaped Entry
        private TagWCDMA_QUALITY m_optionalWCDMA_QUALITY; // Escaped Entry
        private TagWCDMA_UE_INTERNAL m_optionalWCDMA_UE_INTERNAL; // Escaped Entry
        #endregion
        #region Public Properties

        // Public getters with internal setters mean only code in this assembly, such as
        // DecodeMessage, assigns the decoded values.
        public ushort eventCount
        {
            get
            {
                return m_eventCount;
            }
            internal set
            {
                m_eventCount = value;
            }
        }
        public ushort measId
        {
            get
            {
                return m_measId;
            }
            internal set
            {
                m_measId = value;
            }
        }
        public ushort measType
        {
            get
            {
                return m_measType;
            }
            internal set
            {
                m_measType = value;
            }
        }
        // Non-null only after a decode with measType 0. The same pattern holds for each Optional
        // property below, with types 1 to 6 in declaration order.
        public TagWCDMA_INTRA_FREQ OptionalWCDMA_INTRA_FREQ
        {
            get
            {
                return m_optionalWCDMA_INTRA_FREQ;
            }
            internal set
            {
                m_optionalWCDMA_INTRA_FREQ = value;
            }
        }
        public TagWCDMA_INTER_FREQ OptionalWCDMA_INTER_FREQ
        {
            get
            {
                return m_optionalWCDMA_INTER_FREQ;
            }
            internal set
            {
                m_optionalWCDMA_INTER_FREQ = value;
            }
        }
        public TagWCDMA_INTER_RAT OptionalWCDMA_INTER_RAT
        {
            get
            {
                return m_optionalWCDMA_INTER_RAT;
            }
            internal set
            {
                m_optionalWCDMA_INTER_RAT = value;
            }
        }
        public TagWCDMA_UE_POS OptionalWCDMA_UE_POS
        {
            get
            {
                return m_optionalWCDMA_UE_POS;
            }
            internal set
            {
                m_optionalWCDMA_UE_POS = value;
            }
        }
        public TagWCDMA_TVM OptionalWCDMA_TVM
        {
            get
            {
                return m_optionalWCDMA_TVM;
            }
            internal set
            {
                m_optionalWCDMA_TVM = value;
            }
        }
        public TagWCDMA_QUALITY OptionalWCDMA_QUALITY
        {
            get
            {
                return m_optionalWCDMA_QUALITY;
            }
            internal set
            {
                m_optionalWCDMA_QUALITY = value;
            }
        }
        public TagWCDMA_UE_INTERNAL OptionalWCDMA_UE_INTERNAL
        {
            get
            {
                return m_optionalWCDMA_UE_INTERNAL;
            }
            internal set
            {
                m_optionalWCDMA_UE_INTERNAL = value;
            }
        }
        #endregion
        #region Construction
        // Identification hook that adds no checks of its own and relies on the parent match. It
        // passes this class's type to DecodedMessage.InternalCreateMessage along with the manager
        // and frame.
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Guaranteed by parent...
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaMeasurementEvents));
        }
        // Factory around the protected constructor, so framework code can create instances
        // although no public constructor exists.
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaMeasurementEvents(identity, data);
        }
        // Adds no state of its own; every field keeps its default until DecodeMessage runs.
        protected NokiaWcdmaMeasurementEvents(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        { 
        }
        #endregion
        /// <summary>
        /// Decode the parameters of the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Runs first so the parent consumes its part of the frame and the cursor sits at this
            // message's first field. Reordering would shift every read below.
            base.DecodeMessage(frame, cursor, context);
            // Three big-endian 16-bit reads in wire order from the shared cursor, so eventCount,
            // measId and measType must keep this order. For example, bytes 00 02 at the cursor
            // give eventCount 2.
            eventCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            measId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            measType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // Dispatch on measType: each case builds its tag, lets it decode from the current
            // cursor with eventCount, and stores it. A value above 6 matches no case, so nothing
            // more is read and every optional property stays null. For example, measType 9 ends
            // decoding after this message's six header bytes.
            switch (measType)
            {
                // WCDMA Intra frequency
                case (0):
                {
                    // The tag is fully decoded before it is assigned, so if its Decode throws, the
                    // property stays null rather than holding a half-filled tag.
                    TagWCDMA_INTRA_FREQ local = new TagWCDMA_INTRA_FREQ();
                    local.Decode(frame, cursor, context, eventCount);
                    OptionalWCDMA_INTRA_FREQ = local;
                    break;
                }
                // measType 1 uses the TagWCDMA_INTER_FREQ layout, which has the same shape as the
                // other tags: a 16-bit value, then eventCount elements.
                case (1):
                {
                    TagWCDMA_INTER_FREQ local = new TagWCDMA_INTER_FREQ();
                    local.Decode(frame, cursor, context, eventCount);
                    OptionalWCDMA_INTER_FREQ = local;
                    break;
                }
                // WCDMA Inter RAT
                case (2):
                {
                    TagWCDMA_INTER_RAT local = new TagWCDMA_INTER_RAT();
                    local.Decode(frame, cursor, context, eventCount);
                    OptionalWCDMA_INTER_RAT = local;
                    break;
                }
                // WCDMA UE position
                case (3):
                {
                    TagWCDMA_UE_POS local = new TagWCDMA_UE_POS();
                    local.Decode(frame, cursor, context, eventCount);
                    OptionalWCDMA_UE_POS = local;
                    break;
                }
                // WCDMA TVM
                case (4):
                {
                    TagWCDMA_TVM local = new TagWCDMA_TVM();
                    local.Decode(frame, cursor, context, eventCount);
                    OptionalWCDMA_TVM = local;
                    break;
                }
                // WCDMA quality
                case (5):
                {
                    TagWCDMA_QUALITY local = new TagWCDMA_QUALITY();
                    local.Decode(frame, cursor, context, eventCount);
                    OptionalWCDMA_QUALITY = local;
                    break;
                }
                // WCDMA UE internal
                case (6):
                {
                    TagWCDMA_UE_INTERNAL local = new TagWCDMA_UE_INTERNAL();
                    local.Decode(frame, cursor, context, eventCount);
                    OptionalWCDMA_UE_INTERNAL = local;
                    break;
                }
            }
        }
        #region Nested Message Structures
        // Tag for measType 0: a 16-bit event value followed by eventCount IeIntraFreqMeasEventInfo
        // elements, each decoding itself from the shared cursor.
        [
            Serializable,
            GeneratedCode("EMPSL", "2.0 (C#.NET)")
        ]
        public class TagWCDMA_INTRA_FREQ
        {
            /// <summary>
            /// Null until Decode or the setter runs; the getter substitutes an empty collection in
            /// that case.
            /// </summary>
            private ReadOnlyCollection<IeIntraFreqMeasEventInfo> m_intraFreqEventArray = null;
            private ushort m_intraFreqMeasEvent; // 16 Bits -- 16 bit
            public ushort intraFreqMeasEvent
            {
                get
                {
                    return m_intraFreqMeasEvent;
                }
                internal set
                {
                    m_intraFreqMeasEvent = value;
                }
            }
            public ReadOnlyCollection<IeIntraFreqMeasEventInfo> intraFreqEventArray
            {
                get
                {
                    // Lazily creates and caches an empty read-only collection, so callers never
                    // get null, even from a tag that was constructed but never decoded.
                    if (m_intraFreqEventArray == null)
                        m_intraFreqEventArray = new ReadOnlyCollection<IeIntraFreqMeasEventInfo>(new List<IeIntraFreqMeasEventInfo>());
                    return m_intraFreqEventArray;
                }
                internal set
                {
                    m_intraFreqEventArray = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort eventCount)
            {
                // The lead value must be read before the loop, because the elements follow it
                // directly on the wire.
                intraFreqMeasEvent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                // eventCount is a ushort, so it can never exceed UInt16.MaxValue and the capacity
                // is simply eventCount; for 3 events the list is sized for 3.
                List<IeIntraFreqMeasEventInfo> value = new List<IeIntraFreqMeasEventInfo>((eventCount > UInt16.MaxValue ? UInt16.MaxValue : eventCount));
                // The 65535 bound and the break at eventCount together read exactly eventCount
                // elements. For eventCount 3, i runs 0, 1, 2 and breaks at 3; for 0 it breaks at
                // once and the array is empty; for 65535 the bound ends the loop at the same
                // point.
                for (int i = 0; i < UInt16.MaxValue; i++)
                {
                    if (i >= eventCount)
                        break;
                    IeIntraFreqMeasEventInfo iieIntraFreqMeasEventInfo = new IeIntraFreqMeasEventInfo();
                    iieIntraFreqMeasEventInfo.Decode(frame, cursor, context);
                    value.Add(iieIntraFreqMeasEventInfo);
                }
                // Wrapping the list in a ReadOnlyCollection stops callers from adding or removing
                // elements through the public property.
                intraFreqEventArray = new ReadOnlyCollection<IeIntraFreqMeasEventInfo>(value);
            }
        }
        // Tag for measType 1, built like the measType 0 tag: a 16-bit value, then eventCount
        // IeInterFreqMeasEventInfo elements, using the same capacity and loop logic.
        [
            Serializable,
            GeneratedCode("EMPSL", "2.0 (C#.NET)")
        ]
        public class TagWCDMA_INTER_FREQ
        {
            private ReadOnlyCollection<IeInterFreqMeasEventInfo> m_interFreqEventArray = null;
            private ushort m_interFreqMeasEvent; // 16 Bits -- 16 bit
            public ushort interFreqMeasEvent
            {
                get
                {
                    return m_interFreqMeasEvent;
                }
                internal set
                {
                    m_interFreqMeasEvent = value;
                }
            }
            public ReadOnlyCollection<IeInterFreqMeasEventInfo> interFreqEventArray
            {
                get
                {
                    // Same lazy empty default as the other tags, so the getter never returns null.
                    if (m_interFreqEventArray == null)
                        m_interFreqEventArray = new ReadOnlyCollection<IeInterFreqMeasEventInfo>(new List<IeInterFreqMeasEventInfo>());
                    return m_interFreqEventArray;
                }
                internal set
                {
                    m_interFreqEventArray = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort eventCount)
            {
                interFreqMeasEvent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                List<IeInterFreqMeasEventInfo> value = new List<IeInterFreqMeasEventInfo>((eventCount > UInt16.MaxValue ? UInt16.MaxValue : eventCount));
                for (int i = 0; i < UInt16.MaxValue; i++)
                {
                    if (i >= eventCount)
                        break;
                    IeInterFreqMeasEventInfo iieInterFreqMeasEventInfo = new IeInterFreqMeasEventInfo();
                    iieInterFreqMeasEventInfo.Decode(frame, cursor, context);
                    value.Add(iieInterFreqMeasEventInfo);
                }
                interFreqEventArray = new ReadOnlyCollection<IeInterFreqMeasEventInfo>(value);
            }
        }
        // Tag for measType 2: a 16-bit value, then eventCount IeInterRatMeasEventInfo elements,
        // read in sequence from the shared cursor.
        [
            Serializable,
            GeneratedCode("EMPSL", "2.0 (C#.NET)")
        ]
        public class TagWCDMA_INTER_RAT
        {
            private ReadOnlyCollection<IeInterRatMeasEventInfo> m_interRatEventArray = null;
            private ushort m_interRatMeasEvent; // 16 Bits -- 16 bit
            public ushort interRatMeasEvent
            {
                get
                {
                    return m_interRatMeasEvent;
                }
                internal set
                {
                    m_interRatMeasEvent = value;
                }
            }
            public ReadOnlyCollection<IeInterRatMeasEventInfo> interRatEventArray
            {
                get
                {
                    if (m_interRatEventArray == null)
                        m_interRatEventArray = new ReadOnlyCollection<IeInterRatMeasEventInfo>(new List<IeInterRatMeasEventInfo>());
                    return m_interRatEventArray;
                }
                internal set
                {
                    m_interRatEventArray = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort eventCount)
            {
                interRatMeasEvent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                List<IeInterRatMeasEventInfo> value = new List<IeInterRatMeasEventInfo>((eventCount > UInt16.MaxValue ? UInt16.MaxValue : eventCount));
                for (int i = 0; i < UInt16.MaxValue; i++)
                {
                    if (i >= eventCount)
                        break;
                    IeInterRatMeasEventInfo interRatEventInfo = new IeInterRatMeasEventInfo();
                    interRatEventInfo.Decode(frame, cursor, context);
                    value.Add(interRatEventInfo);
                }
                interRatEventArray = new ReadOnlyCollection<IeInterRatMeasEventInfo>(value);
            }
        }
        // Tag for measType 3. Unlike the others, it stores no lead value and its elements hold no
        // data; Decode only advances the cursor, so the array length is the one thing it records.
        [
            Serializable,
            GeneratedCode("EMPSL", "2.0 (C#.NET)")
        ]
        public class TagWCDMA_UE_POS
        {
            private ReadOnlyCollection<uePosEventArrayElement> m_uePosEventArray = null;
            /// <summary>
            /// Element type whose Decode moves the cursor by 32 and keeps nothing. The number of
            /// such skipped elements is visible through uePosEventArray.Count.
            /// </summary>
            [
                Serializable,
                GeneratedCode("EMPSL", "2.0 (C#.NET)")
            ]
            public class uePosEventArrayElement
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    cursor.Move(32);
                }
            }
            public ReadOnlyCollection<uePosEventArrayElement> uePosEventArray
            {
                get
                {
                    // Same lazy empty default as the other tags, written with the null test
                    // reversed.
                    if (null != m_uePosEventArray)
                        return m_uePosEventArray;
                    m_uePosEventArray = new ReadOnlyCollection<uePosEventArrayElement>(new List<uePosEventArrayElement>());
                    return m_uePosEventArray;
                }
                internal set
                {
                    m_uePosEventArray = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort eventCount)
            {
                // Skips 16 at the spot where the other tags read their 16-bit lead value, so the
                // elements start at the same offset. With eventCount 2, the tag advances the
                // cursor by 16 + 2 × 32 = 80 in total.
                cursor.Move(16);
                List<uePosEventArrayElement> value = new List<uePosEventArrayElement>((eventCount > UInt16.MaxValue ? UInt16.MaxValue : eventCount));
                // Same bounded loop as the other tags; each pass creates an element only to move
                // the cursor past it.
                for (int i = 0; i < UInt16.MaxValue; i++)
                {
                    if (i >= eventCount)
                        break;
                    uePosEventArrayElement uePosEventArrayElement = new uePosEventArrayElement();
                    uePosEventArrayElement.Decode(frame, cursor, context);
                    value.Add(uePosEventArrayElement);
                }
                uePosEventArray = new ReadOnlyCollection<uePosEventArrayElement>(value);
            }
        }
        // Tag for measType 4: a 16-bit value, then eventCount IeTvmMeasEventInfo elements, with
        // the same read order and loop as the other tags.
        [
            Serializable,
            GeneratedCode("EMPSL", "2.0 (C#.NET)")
        ]
        public class TagWCDMA_TVM
        {
            private ReadOnlyCollection<IeTvmMeasEventInfo> m_tvmEventArray = null;
            private ushort m_tvmMeasEvent; // 16 Bits -- 16 bit
            public ushort tvmMeasEvent
            {
                get
                {
                    return m_tvmMeasEvent;
                }
                internal set
                {
                    m_tvmMeasEvent = value;
                }
            }
            public ReadOnlyCollection<IeTvmMeasEventInfo> tvmEventArray
            {
                get
                {
                    if (m_tvmEventArray == null)
                        m_tvmEventArray = new ReadOnlyCollection<IeTvmMeasEventInfo>(new List<IeTvmMeasEventInfo>());
                    return m_tvmEventArray;
                }
                internal set
                {
                    m_tvmEventArray = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort eventCount)
            {
                // Read before the elements; moving this line after the loop would misread every
                // element by two bytes.
                tvmMeasEvent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                List<IeTvmMeasEventInfo> value = new List<IeTvmMeasEventInfo>((eventCount > UInt16.MaxValue ? UInt16.MaxValue : eventCount));
                for (int i = 0; i < UInt16.MaxValue; i++)
                {
                    if (i >= eventCount)
                        break;
                    IeTvmMeasEventInfo tvmEventInfo = new IeTvmMeasEventInfo();
                    tvmEventInfo.Decode(frame, cursor, context);
                    value.Add(tvmEventInfo);
                }
                tvmEventArray = new ReadOnlyCollection<IeTvmMeasEventInfo>(value);
            }
        }
        // Tag for measType 5: a 16-bit value, then eventCount IeQualityMeasEventInfo elements,
        // with the same read order and loop as the other tags.
        [
            Serializable,
            GeneratedCode("EMPSL", "2.0 (C#.NET)")
        ]
        public class TagWCDMA_QUALITY
        {
            private ReadOnlyCollection<IeQualityMeasEventInfo> m_qualityEventArray = null;
            private ushort m_qualityMeasEvent; // 16 Bits -- 16 bit
            public ushort qualityMeasEvent
            {
                get
                {
                    return m_qualityMeasEvent;
                }
                internal set
                {
                    m_qualityMeasEvent = value;
                }
            }
            public ReadOnlyCollection<IeQualityMeasEventInfo> qualityEventArray
            {
                get
                {
                    if (m_qualityEventArray == null)
                        m_qualityEventArray = new ReadOnlyCollection<IeQualityMeasEventInfo>(new List<IeQualityMeasEventInfo>());
                    return m_qualityEventArray;
                }
                internal set
                {
                    m_qualityEventArray = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort eventCount)
            {
                // Lead value read first, so the cursor sits on the first quality element when the
                // loop starts.
                qualityMeasEvent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                List<IeQualityMeasEventInfo> value = new List<IeQualityMeasEventInfo>((eventCount > UInt16.MaxValue ? UInt16.MaxValue : eventCount));
                for (int i = 0; i < UInt16.MaxValue; i++)
                {
                    if (i >= eventCount)
                        break;
                    IeQualityMeasEventInfo qualityEventInfo = new IeQualityMeasEventInfo();
                    qualityEventInfo.Decode(frame, cursor, context);
                    value.Add(qualityEventInfo);
                }
                qualityEventArray = new ReadOnlyCollection<IeQualityMeasEventInfo>(value);
            }
        }
        // Tag for measType 6. Its lead value is exposed as ueInternalMeasEvent and its elements as
        // internalEventArray, holding eventCount IeUeInternalMeasEventInfo entries.
        [
            Serializable,
            GeneratedCode("EMPSL", "2.0 (C#.NET)")
        ]
        public class TagWCDMA_UE_INTERNAL
        {
            private ReadOnlyCollection<IeUeInternalMeasEventInfo> m_internalEventArray = null;
            private ushort m_ueInternalMeasEvent; // 16 Bits -- 16 bit
            public ushort ueInternalMeasEvent
            {
                get
                {
                    return m_ueInternalMeasEvent;
                }
                internal set
                {
                    m_ueInternalMeasEvent = value;
                }
            }
            public ReadOnlyCollection<IeUeInternalMeasEventInfo> internalEventArray
            {
                get
                {
                    if (m_internalEventArray == null)
                        m_internalEventArray = new ReadOnlyCollection<IeUeInternalMeasEventInfo>(new List<IeUeInternalMeasEventInfo>());
                    return m_internalEventArray;
                }
                internal set
                {
                    m_internalEventArray = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort eventCount)
            {
                // Lead value read first, so the cursor sits on the first element when the loop
                // starts.
                ueInternalMeasEvent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                List<IeUeInternalMeasEventInfo> value = new List<IeUeInternalMeasEventInfo>((eventCount > UInt16.MaxValue ? UInt16.MaxValue : eventCount));
                for (int i = 0; i < UInt16.MaxValue; i++)
                {
                    if (i >= eventCount)
                        break;
                    IeUeInternalMeasEventInfo iieUeInternalMeasEventInfo = new IeUeInternalMeasEventInfo();
                    iieUeInternalMeasEventInfo.Decode(frame, cursor, context);
                    value.Add(iieUeInternalMeasEventInfo);
                }
                // Replaces any previous array in full, so calling Decode twice on one tag keeps
                // only the second result.
                internalEventArray = new ReadOnlyCollection<IeUeInternalMeasEventInfo>(value);
            }
        }
        #endregion
    }
    #endregion
}
