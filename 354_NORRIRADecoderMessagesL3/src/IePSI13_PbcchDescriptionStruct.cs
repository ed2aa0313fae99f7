using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePSI13_PbcchDescriptionStruct
    {
        /// <summary>
        /// Gets the Pb value.
        /// </summary>
        public byte Pb { get; internal set; }

        /// <summary>
        /// Gets the TSC value.
        /// </summary>
        public byte TSC { get; internal set; }

        /// <summary>
        /// Gets the TN value.
        /// </summary>
        public byte TN { get; internal set; }

        /// <summary>
        /// Gets the OptionalCH_INFO value.
        /// </summary>
        public TagCH_INFO OptionalCH_INFO { get; internal set; }

        /// <summary>
        /// Decode the IePSI13_PbcchDescriptionStruct instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Pb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.TSC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.TN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
            {
                TagCH_INFO tmpOptionalCH_INFO = new TagCH_INFO();
                tmpOptionalCH_INFO.Decode(frame, cursor, context);
                this.OptionalCH_INFO = tmpOptionalCH_INFO;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagCH_INFO
        {
            /// <summary>
            /// Gets the OptionalARFCN value.
            /// </summary>
            public TagARFCN OptionalARFCN { get; internal set; }

            /// <summary>
            /// Gets the OptionalMAIO value.
            /// </summary>
            public TagMAIO OptionalMAIO { get; internal set; }

            /// <summary>
            /// Decode the TagCH_INFO instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)
                {
                    TagARFCN tmpOptionalARFCN = new TagARFCN();
                    tmpOptionalARFCN.Decode(frame, cursor, context);
                    this.OptionalARFCN = tmpOptionalARFCN;
                }
                else 
                {
                    TagMAIO tmpOptionalMAIO = new TagMAIO();
                    tmpOptionalMAIO.Decode(frame, cursor, context);
                    this.OptionalMAIO = tmpOptionalMAIO;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagARFCN
            {
                /// <summary>
                /// Gets the ARFCN value.
                /// </summary>
                public ushort ARFCN { get; internal set; }

                /// <summary>
                /// Decode the TagARFCN instance.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagMAIO
            {
                /// <summary>
                /// Gets the MAIO value.
                /// </summary>
                public byte MAIO { get; internal set; }

                /// <summary>
                /// Decode the TagMAIO instance.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.MAIO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                }
            }


        }

    }
}
