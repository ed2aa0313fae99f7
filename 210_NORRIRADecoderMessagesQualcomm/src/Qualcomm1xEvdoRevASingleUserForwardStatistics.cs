/*
 * Decodes one log record, selected under the parent record type QualcommCdmaLogrecordMessage by
 * the attributes below, into a flat set of unsigned 32-bit counters and
 * IeQualcommEvdoRevAPacketCountArray objects. The framework obtains an instance through the static
 * IdentifyMessage or CreateMessage. Both reach the protected constructor, and DecodeMessage then
 * fills every property. DecodeMessage runs the base decode first and then reads from one shared
 * cursor in a fixed order: 57 little-endian 32-bit values, 41 arrays for the TC groups, eight more
 * 32-bit values for the CC groups and five closing arrays. The setters are internal, so code
 * outside the assembly can only read what the last DecodeMessage call stored.
 */
using System;
using System.Text;
using NORRIRA.IdentityRepository;

// EMPSL Object Wrapper
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Serializable lets field-based runtime serializers store the private backing fields below.
    /// Renaming or retyping one of those fields changes the serialized form even if the public
    /// property keeps its name.
    /// </summary>
    [global::System.Serializable]
    [global::System.ComponentModel.DisplayName("EV-DO Rev A Single-User Forward Statistics")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Qualcomm1xEvdoRevASingleUserForwardStatistics)]
    // Mended: the parent value is the log code (it stood under the identity QualcommCdmaLogrecordMessage, shared with two
    // other records); 0x1192 is the EV-DO Rev A single user forward statistics record (029's LogDictionary).
    [ParentMessageAttribute(0x1192, typeof(QualcommCdmaLogrecordMessage))]
    public class Qualcomm1xEvdoRevASingleUserForwardStatistics
        : QualcommCdmaLogrecordMessage
    {

        /// <summary>
        /// Builds the message object for this record type. It passes this class's Type, together
        /// with the hierarchy manager and the frame, to DecodedMessage.InternalCreateMessage. It
        /// does not read the payload itself, so the record type is already settled by whatever
        /// chose to call this method.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            // Supplying typeof of this class, rather than a base type, makes the created object
            // carry all the properties declared below.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRevASingleUserForwardStatistics));
        }

        /// <summary>
        /// Factory used when the identity is already known. As a static member of this class it can
        /// call the protected constructor that outside code cannot reach.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // The object comes back with every counter at zero and every array property null. The
            // fields stay that way until DecodeMessage runs on it.
            return new NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevASingleUserForwardStatistics(identity, data);
        }

        /// <summary>
        /// Protected, so instances come only from the two factory methods above or from a derived
        /// class. Identity and frame go straight to the base constructor, and nothing is decoded
        /// here.
        /// </summary>
        protected Qualcomm1xEvdoRevASingleUserForwardStatistics(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// Backing store for the first value that DecodeMessage reads after the base step. It stays
        /// zero until then.
        /// </summary>
        private uint sequenceNumberQ;

        /// <summary>
        /// Holds the first 32-bit value after the base decode, exactly as read, with no range check
        /// or adjustment.
        /// </summary>
        public  uint SequenceNumberQ
        {
            get
            {
                return this.sequenceNumberQ;
            }
            internal set
            {
                this.sequenceNumberQ = value;
            }
        }

        /// <summary>
        /// Start of the TC0 counters. For each numbered TC group, the code keeps one uint per
        /// bit-size suffix plus one Bad uint, all read as plain 32-bit values.
        /// </summary>
        private uint tc0_128bits_Good;

        /// <summary>
        /// Public getter and internal setter, the same shape as every other property here. Only
        /// DecodeMessage in this file assigns it.
        /// </summary>
        public  uint TC0_128bits_Good
        {
            get
            {
                return this.tc0_128bits_Good;
            }
            internal set
            {
                this.tc0_128bits_Good = value;
            }
        }

        private uint tc0_256bits_Good;

        public  uint TC0_256bits_Good
        {
            get
            {
                return this.tc0_256bits_Good;
            }
            internal set
            {
                this.tc0_256bits_Good = value;
            }
        }

        private uint tc0_512bits_Good;

        public  uint TC0_512bits_Good
        {
            get
            {
                return this.tc0_512bits_Good;
            }
            internal set
            {
                this.tc0_512bits_Good = value;
            }
        }

        private uint tc0_1024bits_Good;

        public  uint TC0_1024bits_Good
        {
            get
            {
                return this.tc0_1024bits_Good;
            }
            internal set
            {
                this.tc0_1024bits_Good = value;
            }
        }

        /// <summary>
        /// Closes the TC0 counter group. In the read order it comes right after the four Good
        /// counters, 128 through 1024.
        /// </summary>
        private uint tc0_Bad;

        public  uint TC0_Bad
        {
            get
            {
                return this.tc0_Bad;
            }
            internal set
            {
                this.tc0_Bad = value;
            }
        }

        /// <summary>
        /// The TC1 counters use the same four suffixes as TC0 (128, 256, 512, 1024) plus Bad, so
        /// the two groups have identical shapes in the record.
        /// </summary>
        private uint tc1_128bits_Good;

        public  uint TC1_128bits_Good
        {
            get
            {
                return this.tc1_128bits_Good;
            }
            internal set
            {
                this.tc1_128bits_Good = value;
            }
        }

        private uint tc1_256bits_Good;

        public  uint TC1_256bits_Good
        {
            get
            {
                return this.tc1_256bits_Good;
            }
            internal set
            {
                this.tc1_256bits_Good = value;
            }
        }

        private uint tc1_512bits_Good;

        public  uint TC1_512bits_Good
        {
            get
            {
                return this.tc1_512bits_Good;
            }
            internal set
            {
                this.tc1_512bits_Good = value;
            }
        }

        private uint tc1_1024bits_Good;

        public  uint TC1_1024bits_Good
        {
            get
            {
                return this.tc1_1024bits_Good;
            }
            internal set
            {
                this.tc1_1024bits_Good = value;
            }
        }

        private uint tc1_Bad;

        public  uint TC1_Bad
        {
            get
            {
                return this.tc1_Bad;
            }
            internal set
            {
                this.tc1_Bad = value;
            }
        }

        /// <summary>
        /// The TC2 counters repeat the 128 to 1024 suffix set with a trailing Bad value.
        /// </summary>
        private uint tc2_128bits_Good;

        public  uint TC2_128bits_Good
        {
            get
            {
                return this.tc2_128bits_Good;
            }
            internal set
            {
                this.tc2_128bits_Good = value;
            }
        }

        private uint tc2_256bits_Good;

        public  uint TC2_256bits_Good
        {
            get
            {
                return this.tc2_256bits_Good;
            }
            internal set
            {
                this.tc2_256bits_Good = value;
            }
        }

        private uint tc2_512bits_Good;

        public  uint TC2_512bits_Good
        {
            get
            {
                return this.tc2_512bits_Good;
            }
            internal set
            {
                this.tc2_512bits_Good = value;
            }
        }

        private uint tc2_1024bits_Good;

        public  uint TC2_1024bits_Good
        {
            get
            {
                return this.tc2_1024bits_Good;
            }
            internal set
            {
                this.tc2_1024bits_Good = value;
            }
        }

        private uint tc2_Bad;

        public  uint TC2_Bad
        {
            get
            {
                return this.tc2_Bad;
            }
            internal set
            {
                this.tc2_Bad = value;
            }
        }

        /// <summary>
        /// The TC3 counters again use the four suffixes 128 to 1024 followed by Bad.
        /// </summary>
        private uint tc3_128bits_Good;

        public  uint TC3_128bits_Good
        {
            get
            {
                return this.tc3_128bits_Good;
            }
            internal set
            {
                this.tc3_128bits_Good = value;
            }
        }

        private uint tc3_256bits_Good;

        public  uint TC3_256bits_Good
        {
            get
            {
                return this.tc3_256bits_Good;
            }
            internal set
            {
                this.tc3_256bits_Good = value;
            }
        }

        private uint tc3_512bits_Good;

        public  uint TC3_512bits_Good
        {
            get
            {
                return this.tc3_512bits_Good;
            }
            internal set
            {
                this.tc3_512bits_Good = value;
            }
        }

        private uint tc3_1024bits_Good;

        public  uint TC3_1024bits_Good
        {
            get
            {
                return this.tc3_1024bits_Good;
            }
            internal set
            {
                this.tc3_1024bits_Good = value;
            }
        }

        private uint tc3_Bad;

        public  uint TC3_Bad
        {
            get
            {
                return this.tc3_Bad;
            }
            internal set
            {
                this.tc3_Bad = value;
            }
        }

        /// <summary>
        /// The TC4 counters are the last group here with the full 128 to 1024 suffix set.
        /// </summary>
        private uint tc4_128bits_Good;

        public  uint TC4_128bits_Good
        {
            get
            {
                return this.tc4_128bits_Good;
            }
            internal set
            {
                this.tc4_128bits_Good = value;
            }
        }

        private uint tc4_256bits_Good;

        public  uint TC4_256bits_Good
        {
            get
            {
                return this.tc4_256bits_Good;
            }
            internal set
            {
                this.tc4_256bits_Good = value;
            }
        }

        private uint tc4_512bits_Good;

        public  uint TC4_512bits_Good
        {
            get
            {
                return this.tc4_512bits_Good;
            }
            internal set
            {
                this.tc4_512bits_Good = value;
            }
        }

        private uint tc4_1024bits_Good;

        public  uint TC4_1024bits_Good
        {
            get
            {
                return this.tc4_1024bits_Good;
            }
            internal set
            {
                this.tc4_1024bits_Good = value;
            }
        }

        private uint tc4_Bad;

        public  uint TC4_Bad
        {
            get
            {
                return this.tc4_Bad;
            }
            internal set
            {
                this.tc4_Bad = value;
            }
        }

        /// <summary>
        /// TC5 breaks the pattern. It has no 128 or 256 counters and instead uses 512, 1024 and
        /// 2048, followed by Bad, so it occupies four values rather than five.
        /// </summary>
        private uint tc5_512bits_Good;

        public  uint TC5_512bits_Good
        {
            get
            {
                return this.tc5_512bits_Good;
            }
            internal set
            {
                this.tc5_512bits_Good = value;
            }
        }

        private uint tc5_1024bits_Good;

        public  uint TC5_1024bits_Good
        {
            get
            {
                return this.tc5_1024bits_Good;
            }
            internal set
            {
                this.tc5_1024bits_Good = value;
            }
        }

        private uint tc5_2048bits_Good;

        public  uint TC5_2048bits_Good
        {
            get
            {
                return this.tc5_2048bits_Good;
            }
            internal set
            {
                this.tc5_2048bits_Good = value;
            }
        }

        private uint tc5_Bad;

        public  uint TC5_Bad
        {
            get
            {
                return this.tc5_Bad;
            }
            internal set
            {
                this.tc5_Bad = value;
            }
        }

        /// <summary>
        /// TC6 returns to the 128, 256, 512 and 1024 suffixes plus Bad.
        /// </summary>
        private uint tc6_128bits_Good;

        public  uint TC6_128bits_Good
        {
            get
            {
                return this.tc6_128bits_Good;
            }
            internal set
            {
                this.tc6_128bits_Good = value;
            }
        }

        private uint tc6_256bits_Good;

        public  uint TC6_256bits_Good
        {
            get
            {
                return this.tc6_256bits_Good;
            }
            internal set
            {
                this.tc6_256bits_Good = value;
            }
        }

        private uint tc6_512bits_Good;

        public  uint TC6_512bits_Good
        {
            get
            {
                return this.tc6_512bits_Good;
            }
            internal set
            {
                this.tc6_512bits_Good = value;
            }
        }

        private uint tc6_1024bits_Good;

        public  uint TC6_1024bits_Good
        {
            get
            {
                return this.tc6_1024bits_Good;
            }
            internal set
            {
                this.tc6_1024bits_Good = value;
            }
        }

        private uint tc6_Bad;

        public  uint TC6_Bad
        {
            get
            {
                return this.tc6_Bad;
            }
            internal set
            {
                this.tc6_Bad = value;
            }
        }

        /// <summary>
        /// TC7 has the same three suffixes as TC5 (512, 1024, 2048) plus Bad.
        /// </summary>
        private uint tc7_512bits_Good;

        public  uint TC7_512bits_Good
        {
            get
            {
                return this.tc7_512bits_Good;
            }
            internal set
            {
                this.tc7_512bits_Good = value;
            }
        }

        private uint tc7_1024bits_Good;

        public  uint TC7_1024bits_Good
        {
            get
            {
                return this.tc7_1024bits_Good;
            }
            internal set
            {
                this.tc7_1024bits_Good = value;
            }
        }

        private uint tc7_2048bits_Good;

        public  uint TC7_2048bits_Good
        {
            get
            {
                return this.tc7_2048bits_Good;
            }
            internal set
            {
                this.tc7_2048bits_Good = value;
            }
        }

        private uint tc7_Bad;

        public  uint TC7_Bad
        {
            get
            {
                return this.tc7_Bad;
            }
            internal set
            {
                this.tc7_Bad = value;
            }
        }

        /// <summary>
        /// TC8 has only two Good counters, 1024 and 3072, plus Bad, so its group is three values
        /// long.
        /// </summary>
        private uint tc8_1024bits_Good;

        public  uint TC8_1024bits_Good
        {
            get
            {
                return this.tc8_1024bits_Good;
            }
            internal set
            {
                this.tc8_1024bits_Good = value;
            }
        }

        private uint tc8_3072bits_Good;

        public  uint TC8_3072bits_Good
        {
            get
            {
                return this.tc8_3072bits_Good;
            }
            internal set
            {
                this.tc8_3072bits_Good = value;
            }
        }

        private uint tc8_Bad;

        public  uint TC8_Bad
        {
            get
            {
                return this.tc8_Bad;
            }
            internal set
            {
                this.tc8_Bad = value;
            }
        }

        /// <summary>
        /// TC9 uses the 512, 1024 and 2048 suffixes plus Bad, like TC5 and TC7.
        /// </summary>
        private uint tc9_512bits_Good;

        public  uint TC9_512bits_Good
        {
            get
            {
                return this.tc9_512bits_Good;
            }
            internal set
            {
                this.tc9_512bits_Good = value;
            }
        }

        private uint tc9_1024bits_Good;

        public  uint TC9_1024bits_Good
        {
            get
            {
                return this.tc9_1024bits_Good;
            }
            internal set
            {
                this.tc9_1024bits_Good = value;
            }
        }

        private uint tc9_2048bits_Good;

        public  uint TC9_2048bits_Good
        {
            get
            {
                return this.tc9_2048bits_Good;
            }
            internal set
            {
                this.tc9_2048bits_Good = value;
            }
        }

        private uint tc9_Bad;

        public  uint TC9_Bad
        {
            get
            {
                return this.tc9_Bad;
            }
            internal set
            {
                this.tc9_Bad = value;
            }
        }

        /// <summary>
        /// TC10 has a single Good counter, 4096, plus Bad.
        /// </summary>
        private uint tc10_4096bits_Good;

        public  uint TC10_4096bits_Good
        {
            get
            {
                return this.tc10_4096bits_Good;
            }
            internal set
            {
                this.tc10_4096bits_Good = value;
            }
        }

        private uint tc10_Bad;

        public  uint TC10_Bad
        {
            get
            {
                return this.tc10_Bad;
            }
            internal set
            {
                this.tc10_Bad = value;
            }
        }

        /// <summary>
        /// TC11 pairs 1024 and 3072 with Bad, the same shape as TC8.
        /// </summary>
        private uint tc11_1024bits_Good;

        public  uint TC11_1024bits_Good
        {
            get
            {
                return this.tc11_1024bits_Good;
            }
            internal set
            {
                this.tc11_1024bits_Good = value;
            }
        }

        private uint tc11_3072bits_Good;

        public  uint TC11_3072bits_Good
        {
            get
            {
                return this.tc11_3072bits_Good;
            }
            internal set
            {
                this.tc11_3072bits_Good = value;
            }
        }

        private uint tc11_Bad;

        public  uint TC11_Bad
        {
            get
            {
                return this.tc11_Bad;
            }
            internal set
            {
                this.tc11_Bad = value;
            }
        }

        /// <summary>
        /// TC12 has a single Good counter, 4096, plus Bad, like TC10.
        /// </summary>
        private uint tc12_4096bits_Good;

        public  uint TC12_4096bits_Good
        {
            get
            {
                return this.tc12_4096bits_Good;
            }
            internal set
            {
                this.tc12_4096bits_Good = value;
            }
        }

        private uint tc12_Bad;

        public  uint TC12_Bad
        {
            get
            {
                return this.tc12_Bad;
            }
            internal set
            {
                this.tc12_Bad = value;
            }
        }

        /// <summary>
        /// TC13 has a single Good counter, 5120, plus Bad.
        /// </summary>
        private uint tc13_5120bits_Good;

        public  uint TC13_5120bits_Good
        {
            get
            {
                return this.tc13_5120bits_Good;
            }
            internal set
            {
                this.tc13_5120bits_Good = value;
            }
        }

        private uint tc13_Bad;

        public  uint TC13_Bad
        {
            get
            {
                return this.tc13_Bad;
            }
            internal set
            {
                this.tc13_Bad = value;
            }
        }

        /// <summary>
        /// TC14 mirrors TC13 with a 5120 counter and a Bad counter.
        /// </summary>
        private uint tc14_5120bits_Good;

        public  uint TC14_5120bits_Good
        {
            get
            {
                return this.tc14_5120bits_Good;
            }
            internal set
            {
                this.tc14_5120bits_Good = value;
            }
        }

        /// <summary>
        /// Last of the TC counters. After TC14_Bad, DecodeMessage switches from plain 32-bit reads
        /// to array decodes.
        /// </summary>
        private uint tc14_Bad;

        public  uint TC14_Bad
        {
            get
            {
                return this.tc14_Bad;
            }
            internal set
            {
                this.tc14_Bad = value;
            }
        }

        /// <summary>
        /// Start of the TC array properties. Each holds an IeQualcommEvdoRevAPacketCountArray and
        /// is null until DecodeMessage assigns a decoded instance. Their names match the Good
        /// counters without the _Good suffix.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc0_128bits;

        /// <summary>
        /// The object itself is returned, so a caller holding it sees the same instance the message
        /// stores. Replacing it is possible only inside the assembly.
        /// </summary>
        public  IeQualcommEvdoRevAPacketCountArray TC0_128bits
        {
            get
            {
                return this.tc0_128bits;
            }
            internal set
            {
                this.tc0_128bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc0_256bits;

        public  IeQualcommEvdoRevAPacketCountArray TC0_256bits
        {
            get
            {
                return this.tc0_256bits;
            }
            internal set
            {
                this.tc0_256bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc0_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC0_512bits
        {
            get
            {
                return this.tc0_512bits;
            }
            internal set
            {
                this.tc0_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc0_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC0_1024bits
        {
            get
            {
                return this.tc0_1024bits;
            }
            internal set
            {
                this.tc0_1024bits = value;
            }
        }

        /// <summary>
        /// The TC1 arrays cover the same four suffixes as TC0. In DecodeMessage both groups receive
        /// 16 as the final Decode argument.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc1_128bits;

        public  IeQualcommEvdoRevAPacketCountArray TC1_128bits
        {
            get
            {
                return this.tc1_128bits;
            }
            internal set
            {
                this.tc1_128bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc1_256bits;

        public  IeQualcommEvdoRevAPacketCountArray TC1_256bits
        {
            get
            {
                return this.tc1_256bits;
            }
            internal set
            {
                this.tc1_256bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc1_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC1_512bits
        {
            get
            {
                return this.tc1_512bits;
            }
            internal set
            {
                this.tc1_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc1_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC1_1024bits
        {
            get
            {
                return this.tc1_1024bits;
            }
            internal set
            {
                this.tc1_1024bits = value;
            }
        }

        /// <summary>
        /// The TC2 arrays, one per suffix from 128 to 1024. Their Decode calls pass 8.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc2_128bits;

        public  IeQualcommEvdoRevAPacketCountArray TC2_128bits
        {
            get
            {
                return this.tc2_128bits;
            }
            internal set
            {
                this.tc2_128bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc2_256bits;

        public  IeQualcommEvdoRevAPacketCountArray TC2_256bits
        {
            get
            {
                return this.tc2_256bits;
            }
            internal set
            {
                this.tc2_256bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc2_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC2_512bits
        {
            get
            {
                return this.tc2_512bits;
            }
            internal set
            {
                this.tc2_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc2_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC2_1024bits
        {
            get
            {
                return this.tc2_1024bits;
            }
            internal set
            {
                this.tc2_1024bits = value;
            }
        }

        /// <summary>
        /// The TC3 arrays, decoded with the value 4.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc3_128bits;

        public  IeQualcommEvdoRevAPacketCountArray TC3_128bits
        {
            get
            {
                return this.tc3_128bits;
            }
            internal set
            {
                this.tc3_128bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc3_256bits;

        public  IeQualcommEvdoRevAPacketCountArray TC3_256bits
        {
            get
            {
                return this.tc3_256bits;
            }
            internal set
            {
                this.tc3_256bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc3_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC3_512bits
        {
            get
            {
                return this.tc3_512bits;
            }
            internal set
            {
                this.tc3_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc3_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC3_1024bits
        {
            get
            {
                return this.tc3_1024bits;
            }
            internal set
            {
                this.tc3_1024bits = value;
            }
        }

        /// <summary>
        /// The TC4 arrays, decoded with the value 2.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc4_128bits;

        public  IeQualcommEvdoRevAPacketCountArray TC4_128bits
        {
            get
            {
                return this.tc4_128bits;
            }
            internal set
            {
                this.tc4_128bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc4_256bits;

        public  IeQualcommEvdoRevAPacketCountArray TC4_256bits
        {
            get
            {
                return this.tc4_256bits;
            }
            internal set
            {
                this.tc4_256bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc4_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC4_512bits
        {
            get
            {
                return this.tc4_512bits;
            }
            internal set
            {
                this.tc4_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc4_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC4_1024bits
        {
            get
            {
                return this.tc4_1024bits;
            }
            internal set
            {
                this.tc4_1024bits = value;
            }
        }

        /// <summary>
        /// The TC5 arrays follow the group's 512, 1024 and 2048 suffixes rather than starting at
        /// 128, so this group has three arrays, not four.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc5_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC5_512bits
        {
            get
            {
                return this.tc5_512bits;
            }
            internal set
            {
                this.tc5_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc5_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC5_1024bits
        {
            get
            {
                return this.tc5_1024bits;
            }
            internal set
            {
                this.tc5_1024bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc5_2048bits;

        public  IeQualcommEvdoRevAPacketCountArray TC5_2048bits
        {
            get
            {
                return this.tc5_2048bits;
            }
            internal set
            {
                this.tc5_2048bits = value;
            }
        }

        /// <summary>
        /// The TC6 arrays return to 128 through 1024, and each is decoded with the value 1.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc6_128bits;

        public  IeQualcommEvdoRevAPacketCountArray TC6_128bits
        {
            get
            {
                return this.tc6_128bits;
            }
            internal set
            {
                this.tc6_128bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc6_256bits;

        public  IeQualcommEvdoRevAPacketCountArray TC6_256bits
        {
            get
            {
                return this.tc6_256bits;
            }
            internal set
            {
                this.tc6_256bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc6_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC6_512bits
        {
            get
            {
                return this.tc6_512bits;
            }
            internal set
            {
                this.tc6_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc6_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC6_1024bits
        {
            get
            {
                return this.tc6_1024bits;
            }
            internal set
            {
                this.tc6_1024bits = value;
            }
        }

        /// <summary>
        /// The TC7 arrays use the 512 to 2048 suffixes, each decoded with 2.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc7_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC7_512bits
        {
            get
            {
                return this.tc7_512bits;
            }
            internal set
            {
                this.tc7_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc7_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC7_1024bits
        {
            get
            {
                return this.tc7_1024bits;
            }
            internal set
            {
                this.tc7_1024bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc7_2048bits;

        public  IeQualcommEvdoRevAPacketCountArray TC7_2048bits
        {
            get
            {
                return this.tc7_2048bits;
            }
            internal set
            {
                this.tc7_2048bits = value;
            }
        }

        /// <summary>
        /// The TC8 arrays are only two, 1024 and 3072, matching its counters.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc8_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC8_1024bits
        {
            get
            {
                return this.tc8_1024bits;
            }
            internal set
            {
                this.tc8_1024bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc8_3072bits;

        public  IeQualcommEvdoRevAPacketCountArray TC8_3072bits
        {
            get
            {
                return this.tc8_3072bits;
            }
            internal set
            {
                this.tc8_3072bits = value;
            }
        }

        /// <summary>
        /// The TC9 arrays cover 512, 1024 and 2048, each decoded with 1.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc9_512bits;

        public  IeQualcommEvdoRevAPacketCountArray TC9_512bits
        {
            get
            {
                return this.tc9_512bits;
            }
            internal set
            {
                this.tc9_512bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc9_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC9_1024bits
        {
            get
            {
                return this.tc9_1024bits;
            }
            internal set
            {
                this.tc9_1024bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc9_2048bits;

        public  IeQualcommEvdoRevAPacketCountArray TC9_2048bits
        {
            get
            {
                return this.tc9_2048bits;
            }
            internal set
            {
                this.tc9_2048bits = value;
            }
        }

        /// <summary>
        /// The single TC10 array, decoded with 2.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc10_4096bits;

        public  IeQualcommEvdoRevAPacketCountArray TC10_4096bits
        {
            get
            {
                return this.tc10_4096bits;
            }
            internal set
            {
                this.tc10_4096bits = value;
            }
        }

        /// <summary>
        /// The TC11 arrays for 1024 and 3072, each decoded with 1.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc11_1024bits;

        public  IeQualcommEvdoRevAPacketCountArray TC11_1024bits
        {
            get
            {
                return this.tc11_1024bits;
            }
            internal set
            {
                this.tc11_1024bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray tc11_3072bits;

        public  IeQualcommEvdoRevAPacketCountArray TC11_3072bits
        {
            get
            {
                return this.tc11_3072bits;
            }
            internal set
            {
                this.tc11_3072bits = value;
            }
        }

        /// <summary>
        /// The single TC12 array, decoded with 1.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc12_4096bits;

        public  IeQualcommEvdoRevAPacketCountArray TC12_4096bits
        {
            get
            {
                return this.tc12_4096bits;
            }
            internal set
            {
                this.tc12_4096bits = value;
            }
        }

        /// <summary>
        /// The single TC13 array, decoded with 2, unlike TC14 which uses 1.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc13_5120bits;

        public  IeQualcommEvdoRevAPacketCountArray TC13_5120bits
        {
            get
            {
                return this.tc13_5120bits;
            }
            internal set
            {
                this.tc13_5120bits = value;
            }
        }

        /// <summary>
        /// The last TC array. The CC counters are read straight after it.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray tc14_5120bits;

        public  IeQualcommEvdoRevAPacketCountArray TC14_5120bits
        {
            get
            {
                return this.tc14_5120bits;
            }
            internal set
            {
                this.tc14_5120bits = value;
            }
        }

        /// <summary>
        /// Start of the CC counters. The backing fields use a ccShort prefix while the public
        /// properties use CC_Short, so a search for one spelling will not find the other.
        /// </summary>
        private uint ccShort_128bits_Good;

        /// <summary>
        /// Read as a plain 32-bit value, after all 41 TC arrays, not next to the TC counters.
        /// </summary>
        public  uint CC_Short_128bits_Good
        {
            get
            {
                return this.ccShort_128bits_Good;
            }
            internal set
            {
                this.ccShort_128bits_Good = value;
            }
        }

        private uint ccShort_256bits_Good;

        public  uint CC_Short_256bits_Good
        {
            get
            {
                return this.ccShort_256bits_Good;
            }
            internal set
            {
                this.ccShort_256bits_Good = value;
            }
        }

        private uint ccShort_512bits_Good;

        public  uint CC_Short_512bits_Good
        {
            get
            {
                return this.ccShort_512bits_Good;
            }
            internal set
            {
                this.ccShort_512bits_Good = value;
            }
        }

        /// <summary>
        /// Closes the three CC_Short Good counters, which use suffixes 128 to 512 only.
        /// </summary>
        private uint ccShort_Bad;

        public  uint CC_Short_Bad
        {
            get
            {
                return this.ccShort_Bad;
            }
            internal set
            {
                this.ccShort_Bad = value;
            }
        }

        /// <summary>
        /// The CCRate38400 pair is a Good value and a Bad value read back to back. The 38400 is
        /// part of the name and plays no part in any calculation.
        /// </summary>
        private uint ccRate38400_Good;

        public  uint CCRate38400_Good
        {
            get
            {
                return this.ccRate38400_Good;
            }
            internal set
            {
                this.ccRate38400_Good = value;
            }
        }

        private uint ccRate38400_Bad;

        public  uint CCRate38400_Bad
        {
            get
            {
                return this.ccRate38400_Bad;
            }
            internal set
            {
                this.ccRate38400_Bad = value;
            }
        }

        /// <summary>
        /// The CCRate76800 pair has the same Good-then-Bad layout as CCRate38400.
        /// </summary>
        private uint ccRate76800_Good;

        public  uint CCRate76800_Good
        {
            get
            {
                return this.ccRate76800_Good;
            }
            internal set
            {
                this.ccRate76800_Good = value;
            }
        }

        private uint ccRate76800_Bad;

        public  uint CCRate76800_Bad
        {
            get
            {
                return this.ccRate76800_Bad;
            }
            internal set
            {
                this.ccRate76800_Bad = value;
            }
        }

        /// <summary>
        /// The CC_Short arrays come after all eight CC counters, following the same
        /// counters-then-arrays pattern as the TC section.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray ccShort_128bits;

        public  IeQualcommEvdoRevAPacketCountArray CC_Short_128bits
        {
            get
            {
                return this.ccShort_128bits;
            }
            internal set
            {
                this.ccShort_128bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray ccShort_256bits;

        public  IeQualcommEvdoRevAPacketCountArray CC_Short_256bits
        {
            get
            {
                return this.ccShort_256bits;
            }
            internal set
            {
                this.ccShort_256bits = value;
            }
        }

        private IeQualcommEvdoRevAPacketCountArray ccShort_512bits;

        public  IeQualcommEvdoRevAPacketCountArray CC_Short_512bits
        {
            get
            {
                return this.ccShort_512bits;
            }
            internal set
            {
                this.ccShort_512bits = value;
            }
        }

        /// <summary>
        /// Decoded with 16, the same value the TC0 and TC1 arrays use.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray ccRate38400;

        public  IeQualcommEvdoRevAPacketCountArray CCRate38400
        {
            get
            {
                return this.ccRate38400;
            }
            internal set
            {
                this.ccRate38400 = value;
            }
        }

        /// <summary>
        /// The final array property, decoded last with the value 8.
        /// </summary>
        private IeQualcommEvdoRevAPacketCountArray ccRate76800;

        public  IeQualcommEvdoRevAPacketCountArray CCRate76800
        {
            get
            {
                return this.ccRate76800;
            }
            internal set
            {
                this.ccRate76800 = value;
            }
        }

        /// <summary>
        /// Fills every property from the frame in one pass. All reads share one cursor, so the
        /// order of the statements is the record layout: reordering, adding or removing a line
        /// shifts every field after it. Nothing is wrapped in try or catch. If a read throws, the
        /// properties already assigned keep their new values and the later ones keep their defaults
        /// (zero or null).
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must run before the reads below. The base class consumes its own part of the frame
            // first, so the cursor points at this record's body when SequenceNumberQ is read.
            base.DecodeMessage(frame, cursor, context);
            // Little-endian means the first byte is the least significant. The bytes 10 27 00 00
            // give 0x00002710, which is 10000, and 01 00 00 00 gives 1.
            this.SequenceNumberQ = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // First TC counter. With four bytes per 32-bit value, it sits 4 bytes past the
            // position where SequenceNumberQ started.
            this.TC0_128bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC0_256bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC0_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC0_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // The Bad counter is read after the four Good counters of its group. The same
            // Good-then-Bad order holds for every TC group below.
            this.TC0_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC1_128bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC1_256bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC1_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC1_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC1_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC2_128bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC2_256bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC2_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC2_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC2_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_128bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_256bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC3_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC4_128bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC4_256bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC4_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC4_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC4_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // TC5 reads three Good values before Bad, because the group has no 128 or 256
            // counters.
            this.TC5_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC5_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC5_2048bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC5_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC6_128bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC6_256bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC6_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC6_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC6_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC7_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC7_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC7_2048bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC7_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // TC8 reads only two Good values, 1024 and 3072, before Bad.
            this.TC8_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC8_3072bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC8_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC9_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC9_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC9_2048bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC9_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // TC10 and TC12 each read one Good value followed by Bad.
            this.TC10_4096bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC10_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC11_1024bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC11_3072bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC11_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC12_4096bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC12_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC13_5120bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC13_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TC14_5120bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Last plain read of the TC section. Counting from SequenceNumberQ at offset 0, this
            // is value 57, so it starts at offset 224 and the first array begins at offset 228.
            this.TC14_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            {
                // Each array is built in its own block so that the name val can be reused. The
                // object is assigned to the property only after Decode returns, so a Decode that
                // throws leaves the property null rather than half filled.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                // Decodes from the same cursor the counters used, so the array starts directly
                // after TC14_Bad. The final argument, 16, is the value shared by the TC0 and TC1
                // arrays.
                val.Decode(frame, cursor, context, 16);
                // Assigning through the internal setter stores the reference itself. Later changes
                // to this object are visible through TC0_128bits.
                this.TC0_128bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 16);
                this.TC0_256bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 16);
                this.TC0_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 16);
                this.TC0_1024bits = val;
            }
            {
                // The TC1 arrays follow the TC0 arrays in the same suffix order, 128 to 1024, each
                // with 16.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 16);
                this.TC1_128bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 16);
                this.TC1_256bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 16);
                this.TC1_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 16);
                this.TC1_1024bits = val;
            }
            {
                // The value passed drops to 8 for the TC2 arrays. Across TC0 to TC4 it halves with
                // each group: 16, 16, 8, 4, 2.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 8);
                this.TC2_128bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 8);
                this.TC2_256bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 8);
                this.TC2_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 8);
                this.TC2_1024bits = val;
            }
            {
                // The TC3 arrays are decoded with 4, following the halving sequence.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.TC3_128bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.TC3_256bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.TC3_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.TC3_1024bits = val;
            }
            {
                // The TC4 arrays use 2, the end of the halving run for the groups with 128 to 1024
                // suffixes.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC4_128bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC4_256bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC4_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC4_1024bits = val;
            }
            {
                // TC5 breaks the halving run with 4, and it decodes only three arrays because the
                // group has no 128 or 256 entries.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.TC5_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.TC5_1024bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.TC5_2048bits = val;
            }
            {
                // The TC6 arrays each use 1 although the group has the same suffixes as TC0 to
                // TC4. The value is set per group, not derived from the suffix.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC6_128bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC6_256bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC6_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC6_1024bits = val;
            }
            {
                // The TC7 arrays use 2, half the TC5 value, for the same three suffixes.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC7_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC7_1024bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC7_2048bits = val;
            }
            {
                // The TC8 arrays decode 1024 and then 3072, each with 2.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC8_1024bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC8_3072bits = val;
            }
            {
                // The TC9 arrays use 1 for each of the 512, 1024 and 2048 entries.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC9_512bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC9_1024bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC9_2048bits = val;
            }
            {
                // TC10 has a single array, decoded with 2.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC10_4096bits = val;
            }
            {
                // The TC11 arrays, 1024 then 3072, each use 1.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC11_1024bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC11_3072bits = val;
            }
            {
                // TC12 has a single array, decoded with 1.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC12_4096bits = val;
            }
            {
                // TC13 has a single array, decoded with 2.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 2);
                this.TC13_5120bits = val;
            }
            {
                // The last TC array. After it, the code switches back to plain 32-bit reads for
                // the CC counters.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 1);
                this.TC14_5120bits = val;
            }
            // The CC counters are read only after all 41 TC arrays. Moving them next to the TC
            // counters would make every CC value and CC array come from the wrong bytes.
            this.CC_Short_128bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CC_Short_256bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CC_Short_512bits_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Closes the CC_Short counters. Like the TC groups, the three Good values come before
            // Bad.
            this.CC_Short_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Each rate pair is read Good first, then Bad. CCRate38400 comes before CCRate76800.
            this.CCRate38400_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CCRate38400_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // The last two plain reads in the method. The CC arrays follow directly from the same
            // cursor.
            this.CCRate76800_Good = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CCRate76800_Bad = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            {
                // The CC_Short arrays are decoded in the same suffix order as their counters, each
                // with the value 4.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.CC_Short_128bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.CC_Short_256bits = val;
            }
            {
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 4);
                this.CC_Short_512bits = val;
            }
            {
                // Decoded with 16, the largest value passed in this method, also used by the TC0
                // and TC1 arrays.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 16);
                this.CCRate38400 = val;
            }
            {
                // The final read. The method ends after this array, and any bytes the frame holds
                // beyond it are left unread by this class.
                IeQualcommEvdoRevAPacketCountArray val = new IeQualcommEvdoRevAPacketCountArray();
                val.Decode(frame, cursor, context, 8);
                this.CCRate76800 = val;
            }
        }
    }
}
