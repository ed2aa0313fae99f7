using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Ie_3gTargetCellStruct
    {
        /// <summary>
        /// Gets the OptionalUTRAN_FDD value.
        /// </summary>
        public TagUTRAN_FDD OptionalUTRAN_FDD { get; internal set; }

        /// <summary>
        /// Gets the OptionalUTRAN_TDD value.
        /// </summary>
        public TagUTRAN_TDD OptionalUTRAN_TDD { get; internal set; }

        /// <summary>
        /// Gets the REPORTING_QUANTITY value.
        /// </summary>
        public byte REPORTING_QUANTITY { get; internal set; }

        /// <summary>
        /// Decode the Ie_3gTargetCellStruct instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
            {
                TagUTRAN_FDD tmpOptionalUTRAN_FDD = new TagUTRAN_FDD();
                tmpOptionalUTRAN_FDD.Decode(frame, cursor, context);
                this.OptionalUTRAN_FDD = tmpOptionalUTRAN_FDD;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
            {
                TagUTRAN_TDD tmpOptionalUTRAN_TDD = new TagUTRAN_TDD();
                tmpOptionalUTRAN_TDD.Decode(frame, cursor, context);
                this.OptionalUTRAN_TDD = tmpOptionalUTRAN_TDD;
            }
            this.REPORTING_QUANTITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagUTRAN_FDD
        {
            /// <summary>
            /// Gets the FDD_ARFCN value.
            /// </summary>
            public ushort FDD_ARFCN { get; internal set; }

            /// <summary>
            /// Gets the OptionalBW_FDD value.
            /// </summary>
            public TagBW_FDD OptionalBW_FDD { get; internal set; }

            /// <summary>
            /// Gets the SCRAMBLING_CODE value.
            /// </summary>
            public ushort SCRAMBLING_CODE { get; internal set; }

            /// <summary>
            /// Decode the TagUTRAN_FDD instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FDD_ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    TagBW_FDD tmpOptionalBW_FDD = new TagBW_FDD();
                    tmpOptionalBW_FDD.Decode(frame, cursor, context);
                    this.OptionalBW_FDD = tmpOptionalBW_FDD;
                }
                this.SCRAMBLING_CODE = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagBW_FDD
            {
                /// <summary>
                /// Gets the Bandwidth_FDD value.
                /// </summary>
                public byte Bandwidth_FDD { get; internal set; }

                /// <summary>
                /// Decode the TagBW_FDD instance.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.Bandwidth_FDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagUTRAN_TDD
        {
            /// <summary>
            /// Gets the TDD_ARFCN value.
            /// </summary>
            public ushort TDD_ARFCN { get; internal set; }

            /// <summary>
            /// Gets the OptionalBW_TDD value.
            /// </summary>
            public TagBW_TDD OptionalBW_TDD { get; internal set; }

            /// <summary>
            /// Gets the CellParameter value.
            /// </summary>
            public byte CellParameter { get; internal set; }

            /// <summary>
            /// Gets the SyncCase value.
            /// </summary>
            public byte SyncCase { get; internal set; }

            /// <summary>
            /// Decode the TagUTRAN_TDD instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.TDD_ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    TagBW_TDD tmpOptionalBW_TDD = new TagBW_TDD();
                    tmpOptionalBW_TDD.Decode(frame, cursor, context);
                    this.OptionalBW_TDD = tmpOptionalBW_TDD;
                }
                this.CellParameter = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                this.SyncCase = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagBW_TDD
            {
                /// <summary>
                /// Gets the Bandwidth_TDD value.
                /// </summary>
                public byte Bandwidth_TDD { get; internal set; }

                /// <summary>
                /// Decode the TagBW_TDD instance.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.Bandwidth_TDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }


        }

    }
}
