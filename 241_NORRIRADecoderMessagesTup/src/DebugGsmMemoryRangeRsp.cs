namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;                      
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    ///     The DBG_GSM_MEMORY_RANGE_RSP message provides the Designer&apos;s Notebook PC with answers to the measurements for dynamic memory checking. This check is a request from the workstation and the measurements are done on the phone.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(0xa2b9)]
    [ParentMessage(new byte[] {
            0x0f,
            0x85}, typeof(GsmIframe))]
    [DisplayName("DBG_GSM_MEMORY_RANGE_RSP")]
    public class DebugGsmMemoryRangeRsp : GsmIframe
    {
        /// <summary>
        /// Defines the memoryRange.
        /// </summary>
        private ReadOnlyCollection<MemoryRangeElement> memoryRange;

        /// <summary>
        /// Defines the responseResult.
        /// </summary>
        private IeGenericResponseResult responseResult;

        #region Construction, initialization, activation

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        /// <param name="context">The context<see cref="MessageIdentificationContext"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmMemoryRangeRsp));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new DebugGsmMemoryRangeRsp(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DebugGsmMemoryRangeRsp"/> class.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        protected DebugGsmMemoryRangeRsp(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }
        #endregion

        /// <summary>
        /// Gets the value of the result.
        /// </summary>
        public IeGenericResponseResult result
        {
            get
            {
                return this.responseResult;
            }

            internal set
            {
                this.responseResult = value;
            }
        }

        /// <summary>
        /// Gets the value of the MemoryRange.
        /// </summary>
        public ReadOnlyCollection<MemoryRangeElement> MemoryRange
        {
            get
            {
                if (null == this.memoryRange)
                {
                    this.memoryRange = new ReadOnlyCollection<MemoryRangeElement>(new List<MemoryRangeElement>());
                }

                return this.memoryRange;
            }

            internal set
            {
                this.memoryRange = value;
            }
        }

        /// <summary>
        /// The DecodeMessage
        /// </summary>
        /// <param name="frame">The frame<see cref="DataFrame"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="context">The context<see cref="DecoderContext"/></param>
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult __result = new IeGenericResponseResult();
            __result.Decode(frame, cursor, context);
            this.result = __result;
            List<MemoryRangeElement> tempMemoryRange = new List<MemoryRangeElement>(5);
            for (int i = 0; i < 5; i++)
            {
                if (cursor.BitsLeft < 72)
                {
                    break;
                }

                MemoryRangeElement tempMemoryRangeElement = new MemoryRangeElement();
                tempMemoryRangeElement.Decode(frame, cursor, context);
                tempMemoryRange.Add(tempMemoryRangeElement);
            }

            this.MemoryRange = new ReadOnlyCollection<MemoryRangeElement>(tempMemoryRange);
        }

        /// <summary>
        ///     (Not documented in the source message).
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MemoryRangeElement
        {
            /// <summary>
            /// Defines the type.
            /// </summary>
            private byte type;
            /// <summary>
            /// Defines the lowestAddress.
            /// </summary>
            private uint lowestAddress;
            /// <summary>
            /// Defines the highestAddress.
            /// </summary>
            private uint highestAddress;

            /// <summary>
            /// Gets the value of the Type.
            /// </summary>
            public byte Type
            {
                get
                {
                    return this.type;
                }

                internal set
                {
                    this.type = value;
                }
            }

            /// <summary>
            /// Gets the value of the LowestAddress.
            /// </summary>
            public uint LowestAddress
            {
                get
                {
                    return this.lowestAddress;
                }

                internal set
                {
                    this.lowestAddress = value;
                }
            }

            /// <summary>
            /// Gets the value of the HighestAddress.
            /// </summary>
            public uint HighestAddress
            {
                get
                {
                    return this.highestAddress;
                }

                internal set
                {
                    this.highestAddress = value;
                }
            }

            /// <summary>
            /// The Decode
            /// </summary>
            /// <param name="frame">The frame<see cref="DataFrame"/></param>
            /// <param name="cursor">The cursor<see cref="Cursor"/></param>
            /// <param name="context">The context<see cref="DecoderContext"/></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.LowestAddress = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.HighestAddress = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
}
