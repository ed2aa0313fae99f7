namespace NORRIRA.Decoder.Messages.Qualcomm
{

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable, ParentMessage(0x414e, typeof(QualcommWcdmaLogrecordMessage)), MessageAttribute((MessageIdentity)0x414e), DisplayName("Step 3 Search 5.x"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommStep3Search2 : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<ReservedStructArrayElement> m_reservedStructArray;

        private ReadOnlyCollection<IeFinishedTaskAndSc2> m_taskFinishedArray;

        #region Member variables
        ushort m_windSz;

        /// <summary>
        /// This field specifies the window size in chips used for step 3 search.
        /// </summary>
        public ushort WindSz
        {
            get
            {
                return this.m_windSz;
            }
            internal set
            {
                m_windSz = value;
            }
        }

        ushort m_ncInt;

        /// <summary>
        /// This field specifies the number of cells to search (N-chips).
        /// </summary>
        public ushort NcInt
        {
            get
            {
                return this.m_ncInt;
            }
            internal set
            {
                m_ncInt = value;
            }
        }

        byte m_noncInt;

        /// <summary>
        /// This field specifies the non-coherent integration value in slots.
        /// </summary>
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

        ushort m_reserved1;

        /// <summary>
        /// This parameter is used to pad the structure to the 4-byte boundary.
        /// </summary>
        public ushort Reserved1
        {
            get
            {
                return this.m_reserved1;
            }
            internal set
            {
                m_reserved1 = value;
            }
        }

        byte m_reserved2;

        /// <summary>
        /// This parameter is used to pad the structure to the 4-byte boundary.
        /// </summary>
        public byte Reserved2
        {
            get
            {
                return this.m_reserved2;
            }
            internal set
            {
                m_reserved2 = value;
            }
        }

        byte m_numResStruct;

        /// <summary>
        /// This field specifies the number of reserved structures.
        /// </summary>
        public byte NumResStruct
        {
            get
            {
                return this.m_numResStruct;
            }
            internal set
            {
                m_numResStruct = value;
            }
        }

        /// <summary>
        /// This structure consists of 4 bytes used to pad the message to a 4-byteboundary.
        /// </summary>
        public ReadOnlyCollection<ReservedStructArrayElement> ReservedStructArray
        {
            get
            {
                if (this.m_reservedStructArray == null)
                {
                    this.m_reservedStructArray =
                        new ReadOnlyCollection<ReservedStructArrayElement>(new List<ReservedStructArrayElement>());
                }

                return this.m_reservedStructArray;
            }
            internal set
            {
                this.m_reservedStructArray = value;
            }
        }

        byte m_numTask;

        /// <summary>
        /// This field specifies the number of tasks finished in step 3 search.
        /// </summary>
        public byte NumTask
        {
            get
            {
                return this.m_numTask;
            }
            internal set
            {
                m_numTask = value;
            }
        }

        /// <summary>
        /// This structure specifies the values after step 3 search.
        /// </summary>
        public ReadOnlyCollection<IeFinishedTaskAndSc2> TaskFinishedArray
        {
            get
            {
                if (this.m_taskFinishedArray == null)
                {
                    this.m_taskFinishedArray =
                        new ReadOnlyCollection<IeFinishedTaskAndSc2>(new List<IeFinishedTaskAndSc2>());
                }

                return this.m_taskFinishedArray;
            }
            internal set
            {
                m_taskFinishedArray = value;
            }
        }
        #endregion

        /// <summary>
        /// Identifies QualcommStep3Search2 messages.
        /// </summary>
        /// <param name="manager">Message Hierarchy Manager.</param>
        /// <param name="cursor">Frame cursor used to identify messages.</param>
        /// <param name="data">Frame containing message.</param>
        /// <param name="context">Message Identification Context.</param>
        /// <returns>Message or null if no match exists.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommStep3Search2));
        }

        /// <summary>
        /// Instantiates a QualcommStep3Search2 message.
        /// </summary>
        /// <param name="identity">Identity of message to create.</param>
        /// <param name="data">Frame containing Message.</param>
        /// <returns>QualcommStep3Search2 message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommStep3Search2(identity, data);
        }

        protected QualcommStep3Search2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes message fields from the underlying frame.
        /// </summary>
        /// <param name="context">Decoder context.</param>
        /// <param name="cursor">Cursor pointing at message.</param>
        /// <param name="frame">Frame containing message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.WindSz = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.WindSz < 1 || this.WindSz > 38400)
            {
                context.AddRangeFaultWarning("WindSz", this.WindSz, "50..38400"
                    , cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            this.NcInt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NoncInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Reserved2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumResStruct = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (!(this.NumResStruct >= 1 && this.NumResStruct <= 41))
            {
                context.AddRangeFaultWarning(
                    "NumResStruct",
                    this.NumResStruct,
                    "1..41",
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);
            }

            int reservedCount = this.NumResStruct > 41 ? 41 : this.NumResStruct;
            List<ReservedStructArrayElement> reservedList =
                new List<ReservedStructArrayElement>(reservedCount);
            for (int i = 0; i < 41 && i < this.NumResStruct && cursor.BitsLeft > 55; i++)
            {
                ReservedStructArrayElement element = new ReservedStructArrayElement();
                element.Decode(frame, cursor, context);
                reservedList.Add(element);
            }

            ReservedStructArray = new ReadOnlyCollection<ReservedStructArrayElement>(reservedList);

            this.NumTask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int taskCount = this.NumTask > 256 ? 256 : this.NumTask;
            List<IeFinishedTaskAndSc2> taskList = new List<IeFinishedTaskAndSc2>(taskCount);
            for (int x = 0; x < 256 && x < this.NumTask && cursor.BitsLeft > 271; x++)
            {
                IeFinishedTaskAndSc2 task = new IeFinishedTaskAndSc2();
                task.Decode(frame, cursor, context, this.NoncInt, this.NcInt);
                taskList.Add(task);
            }

            TaskFinishedArray = new ReadOnlyCollection<IeFinishedTaskAndSc2>(taskList);
        }

        #region Nested type ReservedStructArrayElement

        /// <summary>
        /// This structure consists of 4 bytes used to pad the message to a 4-byteboundary.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ReservedStructArrayElement
        {
            byte m_reserved3;

            /// <summary>
            /// <para>Pad structure with 1 byte so that the next field is on a 4-bytealigned boundary.</para> <para>This unitless 1-byte field is reserved for future use.</para> <para>Legal values for this field are: </para> <para> 255 = Reserved</para> <para>Default value: 255</para>
            /// </summary>
            public byte Reserved3
            {
                get
                {
                    return this.m_reserved3;
                }

                internal set
                {
                    m_reserved3 = value;
                }
            }

            uint m_reserved4;

            /// <summary>
            /// <para>This unitless 4-byte field is reserved for future use.Reserved</para> <para>Legal values for this field are: </para> <para> 0xFFFFFFFFDefault value: 0xFFFFFFFF</para>
            /// </summary>
            public uint Reserved4
            {
                get
                {
                    return this.m_reserved4;
                }

                internal set
                {
                    m_reserved4 = value;
                }
            }

            byte m_reserved5;

            /// <summary>
            /// <para>Pad structure with 1 byte so that the next field is on a 4-bytealigned boundary.</para> <para>This unitless 1-byte field is reserved for future use.</para> <para>Legal values for this field are: </para> <para> 255 = Reserved</para> <para>Default value: 255</para>
            /// </summary>
            public byte Reserved5
            {
                get
                {
                    return this.m_reserved5;
                }

                internal set
                {
                    m_reserved5 = value;
                }
            }

            byte m_reserved6;

            /// <summary>
            /// <para>Pad structure with 1 byte so that the next field is on a 4-bytealigned boundary.</para> <para>This unitless 1-byte field is reserved for future use.</para> <para>Legal values for this field are: </para> <para> 255 = Pad structure with 1 byte so that the next field is on a 4-byte aligned boundary.Reserved</para> <para>Default value: 255</para>
            /// </summary>
            public byte Reserved6
            {
                get
                {
                    return this.m_reserved6;
                }

                internal set
                {
                    m_reserved6 = value;
                }
            }

            /// <summary>
            /// Decodes message fields from the underlying frame.
            /// </summary>
            /// <param name="context">Decoder context.</param>
            /// <param name="cursor">Cursor pointing at message.</param>
            /// <param name="frame">Frame containing message.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Reserved3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Reserved4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Reserved5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Reserved6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            public ReservedStructArrayElement()
            {
            }
        }
        #endregion Nested type ReservedStructArrayElement
    }
}
