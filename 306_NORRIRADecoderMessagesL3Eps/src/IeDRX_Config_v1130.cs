using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// This IE represents a DRX-Config_v1130 from the Eps sib2 message (BCCH).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDRX_Config_v1130
    {
        // Properties of DRX-Config_v1130 element of the message.
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeDummyIE drxRetransmissionTimer;
        private TaglongDRX_CycleStartOffset_v1130 longDrxCycleStartOffset;
        private IeDummyIE shortDrxCycle;
        /// <summary>
        /// [BITMAP] Represents the optional flags that represent the optional IEs in this IE.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return bitmapOfOptionalFlags;
            }
            internal set
            {
                bitmapOfOptionalFlags = value;
            }
        }
        /// <summary>
        /// Optional. Represents the value of drx-RetransmissionTimer.
        /// </summary>
        public IeDummyIE Optionaldrx_RetransmissionTimer_v1130
        {
            get
            {
                return drxRetransmissionTimer;
            }
            internal set
            {
                drxRetransmissionTimer = value;
            }
        }
        /// <summary>
        /// Optional. Represents the value of longDRX-CycleStartOffset.
        /// </summary>
        public TaglongDRX_CycleStartOffset_v1130 OptionallongDRX_CycleStartOffset_v1130
        {
            get
            {
                return longDrxCycleStartOffset;
            }
            internal set
            {
                longDrxCycleStartOffset = value;
            }
        }
        /// <summary>
        /// Optional. Represents the value of shortDRX-Cycle.
        /// </summary>
        public IeDummyIE OptionalshortDRX_Cycle_v1130
        {
            get
            {
                return shortDrxCycle;
            }
            internal set
            {
                shortDrxCycle = value;
            }
        }
        /// <summary>
        /// Decodes the specified data frame.
        /// </summary>
        /// <param name="frame"> The data frame. </param>
        /// <param name="cursor"> Cursor to the position of this data element in the message. </param>
        /// <param name="context"> The decoder context. </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE retransmissionTimer = new IeDummyIE();
                retransmissionTimer.Decode(frame, cursor, context);
                this.Optionaldrx_RetransmissionTimer_v1130 = retransmissionTimer;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TaglongDRX_CycleStartOffset_v1130 cycleStartOffset = new TaglongDRX_CycleStartOffset_v1130();
                cycleStartOffset.Decode(frame, cursor, context);
                this.OptionallongDRX_CycleStartOffset_v1130 = cycleStartOffset;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDummyIE shortCycle = new IeDummyIE();
                shortCycle.Decode(frame, cursor, context);
                this.OptionalshortDRX_Cycle_v1130 = shortCycle;
            }
        }
        #region Members corresponding to CHOICE list
        /// <summary>
        /// Members corresponding to CHOICE list.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TaglongDRX_CycleStartOffset_v1130
        {
            // Choice element corresponding to choice list.
            private byte choice;
            // Properties of all members of the CHOICE list.
            private System.Nullable<byte> sf60;
            private System.Nullable<byte> sf70;
            /// <summary>
            /// Required. Choice.
            /// </summary>
            public byte _choice_2
            {
                get
                {
                    return choice;
                }
                internal set
                {
                    choice = value;
                }
            }
            /// <summary>
            /// Optional. The explicit value signalled.
            /// </summary>
            public System.Nullable<byte> Optionalsf60_v1130
            {
                get
                {
                    return sf60;
                }
                internal set
                {
                    sf60 = value;
                }
            }
            /// <summary>
            /// Optional. The explicit value signalled.
            /// </summary>
            public System.Nullable<byte> Optionalsf70_v1130
            {
                get
                {
                    return sf70;
                }
                internal set
                {
                    sf70 = value;
                }
            }
            /// <summary>
            /// Decodes the specified data frame.
            /// </summary>
            /// <param name="frame"> The data frame. </param>
            /// <param name="cursor"> Cursor to the position of this data element in the message. </param>
            /// <param name="context"> The decoder context. </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_2)
                {
                    case 0:
                        {
                            Optionalsf60_v1130 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                            break;
                        }
                    case 1:
                        {
                            Optionalsf70_v1130 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                            break;
                        }
                }
            }
        }
        #endregion
    }
}
