using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This octet includes D/C and RLCP PDU type information, we will decode optional element by the RLC PDU type.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL2_ControlPduData
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRES_OR_RESACK
        {
            public byte RSN { get; internal set; }
            public byte Reserved2 { get; internal set; }
            public uint HFNI { get; internal set; }

            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RSN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Reserved2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                HFNI = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 20);
            }
        }

        public byte D_C { get; internal set; }
        public byte RlcPduType { get; internal set; }
        public IeL2_RlcSufi OptionalSufi { get; internal set; }
        public TagRES_OR_RESACK OptionalRES_OR_RESACK { get; internal set; }

        /// <summary>
        /// Decode element from frame.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            D_C = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RlcPduType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            if (RlcPduType == 0) //RLC PDU type is 0
            {
                IeL2_RlcSufi newOptionalSufi = new IeL2_RlcSufi();
                newOptionalSufi.Decode(frame, cursor, context);
                OptionalSufi = newOptionalSufi;
            }
            else if ((RlcPduType == 1) || (RlcPduType == 2)) //RLC PDU type is 1 or 2
            {
                TagRES_OR_RESACK newOptionalRES_OR_RESACK = new TagRES_OR_RESACK();
                newOptionalRES_OR_RESACK.Decode(frame, cursor, context);
                OptionalRES_OR_RESACK = newOptionalRES_OR_RESACK;
            }
        }
    }
}
