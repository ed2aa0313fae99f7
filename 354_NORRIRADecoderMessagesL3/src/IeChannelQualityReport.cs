namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IeChannelQualityReport class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelQualityReport {
        /// <summary>
        /// C_Value
        /// </summary>
        public byte C_Value { get ; internal set; }
        /// <summary>
        /// RxQual
        /// </summary>
        public byte RxQual { get ; internal set; }
        /// <summary>
        /// SIGN_VAR
        /// </summary>
        public byte SIGN_VAR { get ; internal set; }
        /// <summary>
        /// interferenceLevels
        /// </summary>
        public IeInterferenceLevelArray_4bit interferenceLevels { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // C_Value
            C_Value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            // RxQual
            RxQual = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // SIGN_VAR
            SIGN_VAR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            // interferenceLevels
            IeInterferenceLevelArray_4bit interferenceLevels_ = new IeInterferenceLevelArray_4bit();
            interferenceLevels_.Decode(frame, cursor, context);
            interferenceLevels = interferenceLevels_;
        }
        
    }
    
}
