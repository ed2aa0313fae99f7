using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEPD_AckNack_ExtensionBits
    {
        /// <summary>
        /// Gets the length value.
        /// </summary>
        public byte length { get; internal set; }

        /// <summary>
        /// Gets the OptionaliuModeChReq value.
        /// </summary>
        public IeIuModeChannelRequestDescription OptionaliuModeChReq { get; internal set; }

        /// <summary>
        /// Gets the OptionalRBID value.
        /// </summary>
        public TagRBID OptionalRBID { get; internal set; }

        /// <summary>
        /// Gets the OptionalTS value.
        /// </summary>
        public TagTS OptionalTS { get; internal set; }

        /// <summary>
        /// Gets the OptionalextendedChannelRequestDescription value.
        /// </summary>
        public IeExtendedChannelRequestDescription OptionalextendedChannelRequestDescription { get; internal set; }

        /// <summary>
        /// Decode the IeEPD_AckNack_ExtensionBits instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            cursor.PushBitLimit(this.length + 1);
            try
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    IeIuModeChannelRequestDescription tmpOptionaliuModeChReq = new IeIuModeChannelRequestDescription();
                    tmpOptionaliuModeChReq.Decode(frame, cursor, context);
                    this.OptionaliuModeChReq = tmpOptionaliuModeChReq;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    TagRBID tmpOptionalRBID = new TagRBID();
                    tmpOptionalRBID.Decode(frame, cursor, context);
                    this.OptionalRBID = tmpOptionalRBID;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    TagTS tmpOptionalTS = new TagTS();
                    tmpOptionalTS.Decode(frame, cursor, context);
                    this.OptionalTS = tmpOptionalTS;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    IeExtendedChannelRequestDescription tmpOptionalextendedChannelRequestDescription = new IeExtendedChannelRequestDescription();
                    tmpOptionalextendedChannelRequestDescription.Decode(frame, cursor, context);
                    this.OptionalextendedChannelRequestDescription = tmpOptionalextendedChannelRequestDescription;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRBID
        {
            /// <summary>
            /// Gets the RB_id value.
            /// </summary>
            public byte RB_id { get; internal set; }

            /// <summary>
            /// Decode the TagRBID instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RB_id = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagTS
        {
            /// <summary>
            /// Gets the timeslot value.
            /// </summary>
            public byte timeslot { get; internal set; }

            /// <summary>
            /// Decode the TagTS instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.timeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

    }
}
