/*
 * Decodes a WCDMA dedicated physical channels downlink log record into a message object.
 * DecodeMessage first lets the base class consume its part of the frame. It then reads CctrchId,
 * DivMode and ChanState in order from the same cursor. Only when ChanState is exactly 1 does it
 * decode a nested TagCHAN_ADDED block, which reads SltFmtDp, NumRl and up to six radio-link
 * elements. Out-of-range values add warnings to the decoder context and do not stop the decode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #pragma warning disable 0168

    #pragma warning restore 0168

    /// <summary>
    /// The attributes tie this type to the LOG_WCDMA_DEDICATED_PHYSICAL_CHANNELS_DOWNLINK_C
    /// identity and to QualcommWcdmaLogrecordMessage as its parent with the code 0x410b. Decoded
    /// values are kept in the private fields and exposed through properties whose setters are
    /// internal.
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentity.LOG_WCDMA_DEDICATED_PHYSICAL_CHANNELS_DOWNLINK_C)]
    [DisplayName("Dedicated Physical Channels Downlink")]
    [ParentMessageAttribute(0x410b, typeof(QualcommWcdmaLogrecordMessage))]

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", "2.0 (C#.NET)")] public  class QualcommDedicatedPhysicalChannelsDownlink : QualcommWcdmaLogrecordMessage
    {
        /* fields */
        private byte m_cctrchId;
        private byte m_divMode;
        private byte m_chanState;
        /// <summary>
        /// Stays null unless ChanState decodes as 1, since that branch is the only place it is
        /// assigned.
        /// </summary>
        private TagCHAN_ADDED m_optionalCHAN_ADDED;

        /* constructor */
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #pragma warning disable 0162

            // The framework builds the instance from the type, so no cursor or context check
            // happens before it is created.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDedicatedPhysicalChannelsDownlink));

            #pragma warning restore 0162
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The condition is constant, so every call returns a new instance built from the given
            // identity and frame.
            if (true)
            {
                return new QualcommDedicatedPhysicalChannelsDownlink(identity, data);
            }
        }

        protected QualcommDedicatedPhysicalChannelsDownlink(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        /* properties */
        public byte CctrchId
        {
            get
            {
                return this.m_cctrchId;
            }

            internal set
            {
                this.m_cctrchId = value;
            }

        }


        public byte DivMode
        {
            get
            {
                return this.m_divMode;
            }

            internal set
            {
                this.m_divMode = value;
            }

        }


        public byte ChanState
        {
            get
            {
                return this.m_chanState;
            }

            internal set
            {
                this.m_chanState = value;
            }

        }

        #region condition

        // condition: @m_chanState == 1
        public TagCHAN_ADDED OptionalCHAN_ADDED
        {
            get
            {
                return this.m_optionalCHAN_ADDED;
            }

            internal set
            {
                this.m_optionalCHAN_ADDED = value;
            }

        }
        #endregion

        #region Decode
        //single message structure

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class reads its own fields first, and every read below continues from where
            // it leaves the cursor, so this call must stay first.
            base.DecodeMessage(frame, cursor, context);

            // Each value is read with the width argument 4 and then cast to byte, which keeps only
            // the low eight bits of the returned value.
            CctrchId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            DivMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            ChanState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Only a warning is added, and it points at the eight bits just consumed (BitPosition
            // - 8 to BitPosition - 1). For example, a ChanState of 2 is warned about here and then
            // skips the block below, because that block needs exactly 1.
            if (ChanState > 1)
                context.AddRangeFaultWarning("min 'ChanState' (8) should be 1. Setting to 1", ChanState, " (bitOffsetRelativeToStart=", cursor.BitPosition - 8, cursor.BitPosition - 1);

            if (ChanState == 1)
            {
                // The nested block is read straight after ChanState from the same cursor. It is
                // stored only after it has been fully decoded.
                TagCHAN_ADDED tagCHAN_ADDED = new TagCHAN_ADDED();
                tagCHAN_ADDED.Decode(frame, cursor, context);
                OptionalCHAN_ADDED = tagCHAN_ADDED;
            }
        }
        #endregion

        #region struct TagCHAN_ADDED

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] public class TagCHAN_ADDED
        {
            /* fields */
            private byte m_sltFmtDp;
            private byte m_numRl;
            /// <summary>
            /// Never holds more than six elements, because the decode loop stops at six whatever
            /// NumRl says.
            /// </summary>
            private ReadOnlyCollection<IePhysicalChannelsRadioLink> m_radioLinkArray;/*cDeclarationType='FixedArray'*/

            /* properties */
            public byte SltFmtDp
            {
                get
                {
                    return this.m_sltFmtDp;
                }
                internal set
                {
                    this.m_sltFmtDp = value;
                }
            }


            public byte NumRl
            {
                get
                {
                    return this.m_numRl;
                }
                internal set
                {
                    this.m_numRl = value;
                }
            }


            #region fixed array RadioLinkArray

            public ReadOnlyCollection<IePhysicalChannelsRadioLink> RadioLinkArray
            {
                get
                {
                    // Returns a cached empty read-only list instead of null when Decode has not
                    // assigned one, so callers can enumerate it without a null check.
                    if (m_radioLinkArray == null)
                    {
                        m_radioLinkArray = new ReadOnlyCollection<IePhysicalChannelsRadioLink>(new List<IePhysicalChannelsRadioLink>());
                    }
                    return m_radioLinkArray;
                }
                internal set
                {
                    this.m_radioLinkArray = value;
                }
            }
            #endregion

            #region Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region SltFmtDp

                SltFmtDp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // A value above 16 only adds a warning for the byte just read, and decoding goes
                // on to NumRl.
                if (SltFmtDp > 16)
                    context.AddRangeFaultWarning("max 'SltFmtDp' (16) should be 16. Setting to 16.", SltFmtDp, " (bitOffsetRelativeToStart=", cursor.BitPosition - 8, cursor.BitPosition - 1);



                #endregion
                #region NumRl

                NumRl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


                // The warning is only a report; the loop below caps the element count at 6 on its
                // own.
                if (NumRl > 6)
                    context.AddRangeFaultWarning("max 'NumRl' (8) should be 6. Setting to 6.", NumRl, " (bitOffsetRelativeToStart=", cursor.BitPosition - 8, cursor.BitPosition - 1);


                #endregion
                #region RadioLinkArray IePhysicalChannelsRadioLink RadioLinkArray (6)

                int expectedCount;

                // Sets the list capacity to the smaller of NumRl and 6. For example, NumRl = 9
                // gives 6 and NumRl = 0 gives an empty list.
                if ((ulong)NumRl > 6)
                {
                    expectedCount = 6;
                }
                else
                {
                    expectedCount = NumRl;
                }

                List<IePhysicalChannelsRadioLink> radioLinkArrayList = new List<IePhysicalChannelsRadioLink>(expectedCount);

                for (var i = 0; i < 6 && i < NumRl; i += 1)
                {
                    // Stops early when 87 or fewer bits remain, so a short frame yields fewer
                    // elements than NumRl.
                    if (cursor.BitsLeft <= 87)
                    {
                        break;
                    }

                    IePhysicalChannelsRadioLink tempA = new IePhysicalChannelsRadioLink();
                    // Each element continues from the shared cursor, so the elements are read back
                    // to back in array order.
                    tempA.Decode(frame, cursor, context);
                    radioLinkArrayList.Add(tempA);
                    #pragma warning disable 162
                }

                // The collection is replaced on every Decode, including when the list is empty.
                RadioLinkArray = new ReadOnlyCollection<IePhysicalChannelsRadioLink>(radioLinkArrayList);

                #endregion
            }
            #endregion

        }
        #endregion
    }
}
