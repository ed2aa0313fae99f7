namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IePSI8_CBCHDescription class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePSI8_CBCHDescription {
        /// <summary>
        /// chType
        /// </summary>
        public IeChannelDescription_ChannelTypeAndTdmaOffset chType { get ; internal set; }
        /// <summary>
        /// TN
        /// </summary>
        public byte TN { get ; internal set; }
        /// <summary>
        /// frequencyParameters
        /// </summary>
        public IeFrequencyParameters frequencyParameters { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // chType
            IeChannelDescription_ChannelTypeAndTdmaOffset chType_ = new IeChannelDescription_ChannelTypeAndTdmaOffset();
            chType_.Decode(frame, cursor, context);
            chType = chType_;
            // TN
            TN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // frequencyParameters
            IeFrequencyParameters frequencyParameters_ = new IeFrequencyParameters();
            frequencyParameters_.Decode(frame, cursor, context);
            frequencyParameters = frequencyParameters_;
        }
        
    }
    
}
