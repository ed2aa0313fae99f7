/*
 * Decodes a WCDMA Step 3 search log record into a message object. After the base class consumes
 * its part of the frame, DecodeMessage reads the header fields from one shared cursor. It then
 * reads two count-prefixed lists: ReservedStructArrayElement entries keyed by NumResStruct,
 * followed by IeFinishedTaskAndSc entries keyed by NumTask. Each list is capped at 41 entries and
 * stops early when too few bits remain. Each task entry is decoded with the header's NoncInt and
 * NcInt, so the header must be read before the task list. Range problems add warnings to the
 * decoder context and do not stop the decode.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #pragma warning disable 0168

    #pragma warning restore 0168

    /// <summary>
    /// The attributes tie this type to the LOG_WCDMA_STEP3_SEARCH_C identity and to
    /// QualcommWcdmaLogrecordMessage as its parent with the code 0x4102.
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentity.LOG_WCDMA_STEP3_SEARCH_C)]
    [DisplayName("Step 3 Search")]
    [ParentMessageAttribute(0x4102, typeof(QualcommWcdmaLogrecordMessage))]

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", "2.0 (C#.NET)")] public  class QualcommStep3Search : QualcommWcdmaLogrecordMessage
    {
        /* fields */
        private ushort m_reserved1;
        private byte m_lpqHpq;
        private ushort m_windSz;
        private ushort m_ncInt;
        private byte m_noncInt;
        private ushort m_reserved2;
        private byte m_reserved3;
        private byte m_numResStruct;
        /// <summary>
        /// Filled by DecodeMessage with at most 41 entries. A short frame can leave it with fewer
        /// entries than NumResStruct.
        /// </summary>
        private ReadOnlyCollection<ReservedStructArrayElement> m_reservedStructArray;/*cDeclarationType='LimitArray'*/
        private byte m_numTask;
        /// <summary>
        /// Filled with at most 41 entries. Each entry is decoded with the NoncInt and NcInt values
        /// read earlier.
        /// </summary>
        private ReadOnlyCollection<IeFinishedTaskAndSc> m_taskFinishedArray;/*cDeclarationType='LimitArray'*/

        /* constructor */
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #pragma warning disable 0162

            // The framework builds the instance from the type, with no check of the cursor or
            // context first.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommStep3Search));

            #pragma warning restore 0162
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The condition is constant, so every call returns a new instance built from the given
            // identity and frame.
            if (true)
            {
                return new QualcommStep3Search(identity, data);
            }
        }

        protected QualcommStep3Search(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        /* properties */
        public ushort Reserved1
        {
            get
            {
                return this.m_reserved1;
            }

            internal set
            {
                this.m_reserved1 = value;
            }

        }


        public byte LpqHpq
        {
            get
            {
                return this.m_lpqHpq;
            }

            internal set
            {
                this.m_lpqHpq = value;
            }

        }


        public ushort WindSz
        {
            get
            {
                return this.m_windSz;
            }

            internal set
            {
                this.m_windSz = value;
            }

        }


        public ushort NcInt
        {
            get
            {
                return this.m_ncInt;
            }

            internal set
            {
                this.m_ncInt = value;
            }

        }


        public byte NoncInt
        {
            get
            {
                return this.m_noncInt;
            }

            internal set
            {
                this.m_noncInt = value;
            }

        }


        public ushort Reserved2
        {
            get
            {
                return this.m_reserved2;
            }

            internal set
            {
                this.m_reserved2 = value;
            }

        }


        public byte Reserved3
        {
            get
            {
                return this.m_reserved3;
            }

            internal set
            {
                this.m_reserved3 = value;
            }

        }


        public byte NumResStruct
        {
            get
            {
                return this.m_numResStruct;
            }

            internal set
            {
                this.m_numResStruct = value;
            }

        }


        #region limit array ReservedStructArray
        /// <summary>
        /// ReservedStructArray
        /// </summary>
        public ReadOnlyCollection<ReservedStructArrayElement> ReservedStructArray
        {
            get
            {
                // Returns a cached empty read-only list instead of null when DecodeMessage has not
                // assigned one.
                if (m_reservedStructArray == null)
                {
                    m_reservedStructArray = new ReadOnlyCollection<ReservedStructArrayElement>(new List<ReservedStructArrayElement>());
                }
                return m_reservedStructArray;
            }
            internal set
            {
                this.m_reservedStructArray = value;
            }
        }
        #endregion

        public byte NumTask
        {
            get
            {
                return this.m_numTask;
            }

            internal set
            {
                this.m_numTask = value;
            }

        }


        #region limit array TaskFinishedArray
        /// <summary>
        /// TaskFinishedArray
        /// </summary>
        public ReadOnlyCollection<IeFinishedTaskAndSc> TaskFinishedArray
        {
            get
            {
                // Same lazy empty default as ReservedStructArray, so callers never receive null.
                if (m_taskFinishedArray == null)
                {
                    m_taskFinishedArray = new ReadOnlyCollection<IeFinishedTaskAndSc>(new List<IeFinishedTaskAndSc>());
                }
                return m_taskFinishedArray;
            }
            internal set
            {
                this.m_taskFinishedArray = value;
            }
        }
        #endregion

        #region Decode
        //single message structure

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class reads its fields first, and the reads below continue from where it
            // leaves the shared cursor, so this call must stay first.
            base.DecodeMessage(frame, cursor, context);

            // Multi-byte fields here are read little-endian. Single-byte fields use the big-endian
            // byte reader, where byte order has no effect on one byte.
            Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            LpqHpq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Only a warning is added, for the eight bits just read; decoding continues with
            // WindSz.
            if (LpqHpq > 1)
                context.AddRangeFaultWarning("max 'LpqHpq' (8) should be 1. Setting to 1.", LpqHpq, " (bitOffsetRelativeToStart=", cursor.BitPosition - 8, cursor.BitPosition - 1);


            WindSz = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Both 0 and any value above 38400 draw a warning. The reported bit range covers the
            // sixteen bits just consumed.
            if (WindSz > 38400 || WindSz < 1)
                context.AddRangeFaultWarning("'WindSz' (16) should be between 1 and 38400. Setting to 1 and 38400, respectively.", WindSz, " (bitOffsetRelativeToStart=", cursor.BitPosition - 16, cursor.BitPosition - 1);


            // NcInt and NoncInt are kept because they are passed into every task entry's decode
            // later in this method.
            NcInt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            NoncInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            NumResStruct = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Unlike the other counts, zero also draws a warning here. A NumResStruct of 0 still
            // results in an empty list and no element reads.
            if (NumResStruct < 1 || NumResStruct > 41)
            {
                context.AddRangeFaultWarning("'NumResStruct' (8) should be between 1 and 41.", NumResStruct, " (bitOffsetRelativeToStart=", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            #region limit array '50' (key NumResStruct, 41) for ReservedStructArray


            int resCount;

            // Sets the list capacity to the smaller of NumResStruct and 41. For example,
            // NumResStruct = 50 gives 41 and NumResStruct = 3 gives 3.
            if ((ulong)NumResStruct > 41)
            {
                resCount = 41;
            }
            else
            {
                resCount = NumResStruct;
            }

            List<ReservedStructArrayElement> reservedStructArrayList = new List<ReservedStructArrayElement>(resCount);

            for (var i = 0; i < 41 && i < NumResStruct; i += 1)
            {
                // The element is created before the bit check, so on a break the new element is
                // dropped and never added to the list.
                ReservedStructArrayElement tempA = new ReservedStructArrayElement();


                // Stops when 55 or fewer bits remain, so a short frame yields fewer reserved
                // entries than NumResStruct.
                if (cursor.BitsLeft <= 55)
                {
                    break;
                }
                tempA.Decode(frame, cursor, context);
                reservedStructArrayList.Add(tempA);
                #pragma warning disable 162
            }

            // Assigned after the loop, so the property reflects exactly the entries that were
            // decoded.
            ReservedStructArray = new ReadOnlyCollection<ReservedStructArrayElement>(reservedStructArrayList);

            #pragma warning restore 162
            #endregion

            // Read only after the whole reserved list. The cursor position here therefore depends
            // on how many reserved entries were decoded, including after an early break.
            NumTask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Only a warning is added; the loop below caps the task count at 41 by itself.
            if (NumTask > 41)
                context.AddRangeFaultWarning("max 'NumTask' (8) should be 41. Setting to 41.", NumTask, " (bitOffsetRelativeToStart=", cursor.BitPosition - 8, cursor.BitPosition - 1);


            #region limit array '57' (key NumTask, 41) for TaskFinishedArray


            int taskCount;

            // Sets the list capacity to the smaller of NumTask and 41. For example, NumTask = 45
            // gives 41 and NumTask = 0 gives an empty list.
            if ((ulong)NumTask > 41)
            {
                taskCount = 41;
            }
            else
            {
                taskCount = NumTask;
            }

            List<IeFinishedTaskAndSc> taskFinishedArrayList = new List<IeFinishedTaskAndSc>(taskCount);

            for (var i = 0; i < 41 && i < NumTask; i += 1)
            {
                IeFinishedTaskAndSc tempD = new IeFinishedTaskAndSc();


                // Stops when 207 or fewer bits remain, so a short frame yields fewer task entries
                // than NumTask.
                if (cursor.BitsLeft <= 207)
                {
                    break;
                }
                // Each task entry receives the header's NoncInt and then NcInt as extra decode
                // inputs, in that order.
                tempD.Decode(frame, cursor, context, NoncInt, NcInt);
                taskFinishedArrayList.Add(tempD);
                #pragma warning disable 162
            }

            // Replaced on every decode with the entries actually read, which may be an empty list.
            TaskFinishedArray = new ReadOnlyCollection<IeFinishedTaskAndSc>(taskFinishedArrayList);

            #pragma warning restore 162
            #endregion
        }
        #endregion

        #region struct ReservedStructArrayElement

        /// <summary>
        /// Holds one reserved entry: a byte, a little-endian 32-bit value and two more bytes. The
        /// values are only stored, and no range is checked.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] public class ReservedStructArrayElement
        {
            /* fields */
            private byte m_reserved4;
            private uint m_reserved5;
            private byte m_reserved6;
            private byte m_reserved7;

            /* properties */
            public byte Reserved4
            {
                get
                {
                    return this.m_reserved4;
                }
                internal set
                {
                    this.m_reserved4 = value;
                }
            }


            public uint Reserved5
            {
                get
                {
                    return this.m_reserved5;
                }
                internal set
                {
                    this.m_reserved5 = value;
                }
            }


            public byte Reserved6
            {
                get
                {
                    return this.m_reserved6;
                }
                internal set
                {
                    this.m_reserved6 = value;
                }
            }


            public byte Reserved7
            {
                get
                {
                    return this.m_reserved7;
                }
                internal set
                {
                    this.m_reserved7 = value;
                }
            }

            #region Decode

            /// <summary>
            /// Reads the four fields in layout order from the shared cursor, so the next entry or
            /// NumTask starts right after Reserved7.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Reserved4

                Reserved4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);



                #endregion
                #region Reserved5

                // The entry's only multi-byte field, read little-endian like the 16-bit header
                // fields.
                Reserved5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);



                #endregion
                #region Reserved6

                Reserved6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);



                #endregion
                #region Reserved7

                Reserved7 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);



                #endregion
            }
            #endregion

        }
        #endregion

    }
}
