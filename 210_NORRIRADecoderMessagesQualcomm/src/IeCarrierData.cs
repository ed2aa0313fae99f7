/*
 * Holds one carrier's decoded block of counters and fills it from a frame in a single pass. Decode
 * reads a carrier identifier first, then thirteen little-endian 32-bit counters, then eight
 * packet-count arrays, passing the same cursor to every read, so the order of the statements must
 * match the order of the fields in the frame. Each property has a public getter and an internal
 * setter, so code outside the assembly can only read an instance, and its values are filled by
 * Decode or other code in the same assembly. Until Decode runs, every counter is zero and the
 * carrier ID and all arrays are null.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Because the class is marked Serializable, serializing an instance also serializes the nested
    /// carrier ID and the eight arrays, so their types must be serializable as well.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCarrierData
    {
        /// <summary>
        /// Stays null until Decode has run; Decode replaces it with a freshly decoded object rather
        /// than updating the old one.
        /// </summary>
        private IeQualcommCarrierID fieldCarrierID;
        /// <summary>
        /// The DRC 3 group has four Good counters, one for each of 128, 256, 512 and 1024, and one
        /// shared Bad counter. The DRC 5, 8, 10 and 13 groups each have one Good and one Bad
        /// counter.
        /// </summary>
        private uint fieldGood_CRC_DRC_3_128_4_256;
        private uint fieldGood_CRC_DRC_3_256_4_256;
        private uint fieldGood_CRC_DRC_3_512_4_256;
        private uint fieldGood_CRC_DRC_3_1024_4_256;
        /// <summary>
        /// The Bad counter for a group is read straight after that group's last Good counter.
        /// Moving it would shift every later field.
        /// </summary>
        private uint fieldBad_CRC_DRC_3;
        private uint fieldGood_CRC_DRC_5_2048_4_128;
        private uint fieldBad_CRC_DRC_5;
        private uint fieldGood_CRC_DRC_8_3072_2_64;
        private uint fieldBad_CRC_DRC_8;
        private uint fieldGood_CRC_DRC_10_4096_2_64;
        private uint fieldBad_CRC_DRC_10;
        private uint fieldGood_CRC_DRC_13_5120_2_64;
        private uint fieldBad_CRC_DRC_13;
        /// <summary>
        /// Eight arrays appear in the same order Decode reads them. Each name ends with the numbers
        /// of its matching Good counter, without the DRC index.
        /// </summary>
        private IeQualcommEvdoRevBPacketCountArray fieldEarly_Decode_Counts_128_4_256;
        private IeQualcommEvdoRevBPacketCountArray fieldEarly_Decode_Counts_256_4_256;
        private IeQualcommEvdoRevBPacketCountArray fieldEarly_Decode_Counts_512_4_256;
        private IeQualcommEvdoRevBPacketCountArray fieldEarly_Decode_Counts_1024_4_256;
        private IeQualcommEvdoRevBPacketCountArray fieldEarly_Decode_Counts_2048_4_128;
        private IeQualcommEvdoRevBPacketCountArray fieldEarly_Decode_Counts_3072_2_64;
        private IeQualcommEvdoRevBPacketCountArray fieldEarly_Decode_Counts_4096_2_64;
        private IeQualcommEvdoRevBPacketCountArray fieldEarly_Decode_Counts_5120_2_64;

        /// <summary>
        /// The carrier identifier comes first in the decoded layout, ahead of all counters.
        /// </summary>
        public IeQualcommCarrierID CarrierID
        {
            get
            {
                {
                    return this.fieldCarrierID;
                }
            }

            // The internal setter keeps outside callers from replacing the decoded identifier, so
            // an instance stays consistent with the frame it was read from.
            internal set
            {
                {
                    this.fieldCarrierID = value;
                }
            }
        }

        /// <summary>
        /// Each Good and Bad counter is an unsigned 32-bit value, so it can never be negative, and
        /// a frame value above int.MaxValue is kept as it is.
        /// </summary>
        public uint Good_CRC_DRC_3_128_4_256
        {
            get
            {
                {
                    return this.fieldGood_CRC_DRC_3_128_4_256;
                }
            }

            internal set
            {
                {
                    this.fieldGood_CRC_DRC_3_128_4_256 = value;
                }
            }
        }

        public uint Good_CRC_DRC_3_256_4_256
        {
            get
            {
                {
                    return this.fieldGood_CRC_DRC_3_256_4_256;
                }
            }
            internal set
            {
                {
                    this.fieldGood_CRC_DRC_3_256_4_256 = value;
                }
            }
        }

        public uint Good_CRC_DRC_3_512_4_256
        {
            get
            {
                {
                    return this.fieldGood_CRC_DRC_3_512_4_256;
                }
            }

            internal set
            {
                {
                    this.fieldGood_CRC_DRC_3_512_4_256 = value;
                }
            }
        }

        public uint Good_CRC_DRC_3_1024_4_256
        {
            get
            {
                {
                    return this.fieldGood_CRC_DRC_3_1024_4_256;
                }
            }

            internal set
            {
                {
                    this.fieldGood_CRC_DRC_3_1024_4_256 = value;
                }
            }
        }

        /// <summary>
        /// This single Bad counter is shared by all four DRC 3 Good counters above it.
        /// </summary>
        public uint Bad_CRC_DRC_3
        {
            get
            {
                {
                    return this.fieldBad_CRC_DRC_3;
                }
            }

            internal set
            {
                {
                    this.fieldBad_CRC_DRC_3 = value;
                }
            }
        }

        /// <summary>
        /// DRC 5 has only one Good counter, unlike DRC 3, and the number after 2048 in its name is
        /// 4, the same as in the DRC 3 counters.
        /// </summary>
        public uint Good_CRC_DRC_5_2048_4_128
        {
            get
            {
                {
                    return this.fieldGood_CRC_DRC_5_2048_4_128;
                }
            }
            internal set
            {
                {
                    this.fieldGood_CRC_DRC_5_2048_4_128 = value;
                }
            }
        }

        public uint Bad_CRC_DRC_5
        {
            get
            {
                {
                    return this.fieldBad_CRC_DRC_5;
                }
            }

            internal set
            {
                {
                    this.fieldBad_CRC_DRC_5 = value;
                }
            }
        }

        public uint Good_CRC_DRC_8_3072_2_64
        {
            get
            {
                {
                    return this.fieldGood_CRC_DRC_8_3072_2_64;
                }
            }

            internal set
            {
                {
                    this.fieldGood_CRC_DRC_8_3072_2_64 = value;
                }
            }
        }

        public uint Bad_CRC_DRC_8
        {
            get
            {
                {
                    return this.fieldBad_CRC_DRC_8;
                }
            }

            internal set
            {
                {
                    this.fieldBad_CRC_DRC_8 = value;
                }
            }
        }
            
        public uint Good_CRC_DRC_10_4096_2_64
        {
            get
            {
                {
                    return this.fieldGood_CRC_DRC_10_4096_2_64;
                }
            }
            internal set
            {
                {
                    this.fieldGood_CRC_DRC_10_4096_2_64 = value;
                }
            }
        }

        public uint Bad_CRC_DRC_10
        {
            get
            {
                {
                    return this.fieldBad_CRC_DRC_10;
                }
            }

            internal set
            {
                {
                    this.fieldBad_CRC_DRC_10 = value;
                }
            }
        }

        public uint Good_CRC_DRC_13_5120_2_64
        {
            get
            {
                {
                    return this.fieldGood_CRC_DRC_13_5120_2_64;
                }
            }
            internal set
            {
                {
                    this.fieldGood_CRC_DRC_13_5120_2_64 = value;
                }
            }
        }

        /// <summary>
        /// Bad_CRC_DRC_13 is the last scalar counter read. Decode moves on to the arrays right
        /// after it.
        /// </summary>
        public uint Bad_CRC_DRC_13
        {
            get
            {
                {
                    return this.fieldBad_CRC_DRC_13;
                }
            }

            internal set
            {
                {
                    this.fieldBad_CRC_DRC_13 = value;
                }
            }
        }

        /// <summary>
        /// Decode passes 4 when it builds this array. That value matches the middle number in the
        /// property name.
        /// </summary>
        public IeQualcommEvdoRevBPacketCountArray Early_Decode_Counts_128_4_256
        {
            get
            {
                {
                    return this.fieldEarly_Decode_Counts_128_4_256;
                }
            }

            internal set
            {
                {
                    this.fieldEarly_Decode_Counts_128_4_256 = value;
                }
            }
        }

        public IeQualcommEvdoRevBPacketCountArray Early_Decode_Counts_256_4_256
        {
            get
            {
                {
                    return this.fieldEarly_Decode_Counts_256_4_256;
                }
            }

            internal set
            {
                {
                    this.fieldEarly_Decode_Counts_256_4_256 = value;
                }
            }
        }

        public IeQualcommEvdoRevBPacketCountArray Early_Decode_Counts_512_4_256
        {
            get
            {
                {
                    return this.fieldEarly_Decode_Counts_512_4_256;
                }
            }

            internal set
            {
                {
                    this.fieldEarly_Decode_Counts_512_4_256 = value;
                }
            }
        }

        public IeQualcommEvdoRevBPacketCountArray Early_Decode_Counts_1024_4_256
        {
            get
            {
                {
                    return this.fieldEarly_Decode_Counts_1024_4_256;
                }
            }

            internal set
            {
                {
                    this.fieldEarly_Decode_Counts_1024_4_256 = value;
                }
            }
        }

        /// <summary>
        /// This is the last of the five arrays decoded with the argument 4.
        /// </summary>
        public IeQualcommEvdoRevBPacketCountArray Early_Decode_Counts_2048_4_128
        {
            get
            {
                {
                    return this.fieldEarly_Decode_Counts_2048_4_128;
                }
            }

            internal set
            {
                {
                    this.fieldEarly_Decode_Counts_2048_4_128 = value;
                }
            }
        }

        /// <summary>
        /// From this array on, Decode passes 2 instead of 4, again matching the middle number in
        /// the name. Giving it the wrong argument would misread this array and every array after
        /// it.
        /// </summary>
        public IeQualcommEvdoRevBPacketCountArray Early_Decode_Counts_3072_2_64
        {
            get
            {
                {
                    return this.fieldEarly_Decode_Counts_3072_2_64;
                }
            }

            internal set
            {
                {
                    this.fieldEarly_Decode_Counts_3072_2_64 = value;
                }
            }
        }

        public IeQualcommEvdoRevBPacketCountArray Early_Decode_Counts_4096_2_64
        {
            get
            {
                {
                    return this.fieldEarly_Decode_Counts_4096_2_64;
                }
            }

            internal set
            {
                {
                    this.fieldEarly_Decode_Counts_4096_2_64 = value;
                }
            }
        }

        /// <summary>
        /// The last field decoded. Any data that follows it in the frame is left for the caller to
        /// handle through the shared cursor.
        /// </summary>
        public IeQualcommEvdoRevBPacketCountArray Early_Decode_Counts_5120_2_64
        {
            get
            {
                {
                    return this.fieldEarly_Decode_Counts_5120_2_64;
                }
            }

            internal set
            {
                {
                    this.fieldEarly_Decode_Counts_5120_2_64 = value;
                }
            }
        }

        /// <summary>
        /// Fills every property from the frame in one fixed order, sharing the cursor with the
        /// nested decoders. Calling it again builds fresh nested objects and overwrites all values,
        /// so an instance holds only the data of the last decode.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The carrier ID decodes itself with the same frame, cursor and context, so the
            // counter reads that follow pick up from whatever position it leaves the cursor at.
            IeQualcommCarrierID id = new IeQualcommCarrierID();
            id.Decode(frame, cursor, context);
            this.CarrierID = id;
            // The counters are read as little-endian 32-bit values. Their statement order fixes
            // which frame value lands in which property, so swapping two lines would silently swap
            // two counters.
            this.Good_CRC_DRC_3_128_4_256 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Good_CRC_DRC_3_256_4_256 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Good_CRC_DRC_3_512_4_256 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Good_CRC_DRC_3_1024_4_256 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // The DRC 3 Bad counter is read only after all four DRC 3 Good counters.
            this.Bad_CRC_DRC_3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // From DRC 5 on, reads alternate between one Good and one Bad counter per DRC index:
            // 5, 8, 10, 13.
            this.Good_CRC_DRC_5_2048_4_128 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Bad_CRC_DRC_5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Good_CRC_DRC_8_3072_2_64 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Bad_CRC_DRC_8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Good_CRC_DRC_10_4096_2_64 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Bad_CRC_DRC_10 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Good_CRC_DRC_13_5120_2_64 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Bad_CRC_DRC_13 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Each array gets a new instance that decodes itself at the current cursor. It is
            // assigned to its property only after its own Decode call returns.
            IeQualcommEvdoRevBPacketCountArray array = new IeQualcommEvdoRevBPacketCountArray();
            // The fourth argument is 4 for the first five arrays and 2 for the last three. It is
            // the only thing that differs between these otherwise identical decode calls.
            array.Decode(frame, cursor, context, 4);
            this.Early_Decode_Counts_128_4_256 = array;
            IeQualcommEvdoRevBPacketCountArray array2 = new IeQualcommEvdoRevBPacketCountArray();
            array2.Decode(frame, cursor, context, 4);
            this.Early_Decode_Counts_256_4_256 = array2;
            IeQualcommEvdoRevBPacketCountArray array3 = new IeQualcommEvdoRevBPacketCountArray();
            array3.Decode(frame, cursor, context, 4);
            this.Early_Decode_Counts_512_4_256 = array3;
            IeQualcommEvdoRevBPacketCountArray array4 = new IeQualcommEvdoRevBPacketCountArray();
            array4.Decode(frame, cursor, context, 4);
            this.Early_Decode_Counts_1024_4_256 = array4;
            // The 2048 array still uses 4, in line with the 4 in its property name, even though
            // its name ends in 128 rather than 256.
            IeQualcommEvdoRevBPacketCountArray array5 = new IeQualcommEvdoRevBPacketCountArray();
            array5.Decode(frame, cursor, context, 4);
            this.Early_Decode_Counts_2048_4_128 = array5;
            IeQualcommEvdoRevBPacketCountArray array6 = new IeQualcommEvdoRevBPacketCountArray();
            // Here the argument drops to 2 for the 3072, 4096 and 5120 arrays, matching the 2 in
            // their property names.
            array6.Decode(frame, cursor, context, 2);
            this.Early_Decode_Counts_3072_2_64 = array6;
            IeQualcommEvdoRevBPacketCountArray array7 = new IeQualcommEvdoRevBPacketCountArray();
            array7.Decode(frame, cursor, context, 2);
            this.Early_Decode_Counts_4096_2_64 = array7;
            // The final array read. After it, the cursor is left wherever this nested decode
            // stops, ready for the caller's next read.
            IeQualcommEvdoRevBPacketCountArray array8 = new IeQualcommEvdoRevBPacketCountArray();
            array8.Decode(frame, cursor, context, 2);
            this.Early_Decode_Counts_5120_2_64 = array8;
        }
    }
}
