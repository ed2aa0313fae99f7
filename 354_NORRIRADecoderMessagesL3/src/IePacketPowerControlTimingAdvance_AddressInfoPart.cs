namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IePacketPowerControlTimingAdvance_AddressInfoPart class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePacketPowerControlTimingAdvance_AddressInfoPart {
        /// <summary>
        /// Tfi
        /// </summary>
        public IeGlobalTFI Tfi { get ; internal set; }
        /// <summary>
        /// OptionalMsgEscapePart
        /// </summary>
        public IePacketPowerControlTimingAdvance_MsgEscapePart OptionalMsgEscapePart { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            cursor.Move(1);
            // Tfi
            IeGlobalTFI Tfi_ = new IeGlobalTFI();
            Tfi_.Decode(frame, cursor, context);
            Tfi = Tfi_;
            // MsgEscapePart indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) {
                IePacketPowerControlTimingAdvance_MsgEscapePart MsgEscapePart = new IePacketPowerControlTimingAdvance_MsgEscapePart();
                MsgEscapePart.Decode(frame, cursor, context);
                OptionalMsgEscapePart = MsgEscapePart;
            }
        }
        
    }
    
}
