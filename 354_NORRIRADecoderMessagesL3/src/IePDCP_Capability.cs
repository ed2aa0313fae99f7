/*
 * Decodes PDCP capability fields in wire order. First comes a one-bit lossless relocation flag,
 * then a one-bit selector choosing between an empty not-supported branch and a 3-bit
 * MaxHcContextSpace value. Only the property for the chosen branch is set; the other stays null.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable(),
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePDCP_Capability
    {

        public byte losslessSRNS_RelocationSupport { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public TagnotSupported OptionalnotSupported { get; internal set; }
        /// <summary>
        /// Nullable so that an absent value can be told apart from an enum value of zero.
        /// </summary>
        public MaxHcContextSpace? Optionalsupported { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            losslessSRNS_RelocationSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                // This branch reads no bits because TagnotSupported.Decode is empty, so the cursor
                // stays just after the selector.
                case 0:
                    var _notSupported = new TagnotSupported();
                    _notSupported.Decode(frame, cursor, context);
                    OptionalnotSupported = _notSupported;
                    break;
                case 1:
                    // Three bits give a raw 0 to 7, which is cast straight to the enum.
                    var _supported = (MaxHcContextSpace)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    Optionalsupported = _supported;
                    break;
            }
        }

        [Serializable(),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnotSupported
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
