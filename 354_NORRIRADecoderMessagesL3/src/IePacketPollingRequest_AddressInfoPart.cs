using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePacketPollingRequest_AddressInfoPart
    {
        /// <summary>
        /// Gets the OptionalTfi value.
        /// </summary>
        public IeGlobalTFI OptionalTfi { get; internal set; }

        /// <summary>
        /// Gets the OptionalTlli value.
        /// </summary>
        public IeTlli OptionalTlli { get; internal set; }

        /// <summary>
        /// Gets the OptionalTQI value.
        /// </summary>
        public TagTQI OptionalTQI { get; internal set; }

        /// <summary>
        /// Gets the TypeOfAck value.
        /// </summary>
        public byte TypeOfAck { get; internal set; }

        /// <summary>
        /// Gets the OptionalMORE1 value.
        /// </summary>
        public TagMORE1 OptionalMORE1 { get; internal set; }

        /// <summary>
        /// Decode the IePacketPollingRequest_AddressInfoPart instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)
            {
                IeGlobalTFI tmpOptionalTfi = new IeGlobalTFI();
                tmpOptionalTfi.Decode(frame, cursor, context);
                this.OptionalTfi = tmpOptionalTfi;
            }
            else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)
            {
                IeTlli tmpOptionalTlli = new IeTlli();
                tmpOptionalTlli.Decode(frame, cursor, context);
                this.OptionalTlli = tmpOptionalTlli;
            }
            else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)
            {
                TagTQI tmpOptionalTQI = new TagTQI();
                tmpOptionalTQI.Decode(frame, cursor, context);
                this.OptionalTQI = tmpOptionalTQI;
            }
            this.TypeOfAck = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (cursor.BitsLeft > 0)
            {
                TagMORE1 tmpOptionalMORE1 = new TagMORE1();
                tmpOptionalMORE1.Decode(frame, cursor, context);
                this.OptionalMORE1 = tmpOptionalMORE1;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagTQI
        {
            /// <summary>
            /// Gets the TQI value.
            /// </summary>
            public ushort TQI { get; internal set; }

            /// <summary>
            /// Decode the TagTQI instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.TQI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMORE1
        {
            /// <summary>
            /// Gets the OptionalR5 value.
            /// </summary>
            public TagR5 OptionalR5 { get; internal set; }

            /// <summary>
            /// Decode the TagMORE1 instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    TagR5 tmpOptionalR5 = new TagR5();
                    tmpOptionalR5.Decode(frame, cursor, context);
                    this.OptionalR5 = tmpOptionalR5;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagR5
            {
                /// <summary>
                /// Gets the Optionalext value.
                /// </summary>
                public IeG_RNTI_extension Optionalext { get; internal set; }

                /// <summary>
                /// Decode the TagR5 instance.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                    {
                        IeG_RNTI_extension tmpOptionalext = new IeG_RNTI_extension();
                        tmpOptionalext.Decode(frame, cursor, context);
                        this.Optionalext = tmpOptionalext;
                    }
                }
            }
        }
    }
}
