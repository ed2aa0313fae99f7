namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IePsHandoverToAGbModePayload class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePsHandoverToAGbModePayload {
        /// <summary>
        /// psHandoverRadioResource
        /// </summary>
        public IePsHandoverRadioResource psHandoverRadioResource { get ; internal set; }
        /// <summary>
        /// OptionalnasContainerForPsHandover
        /// </summary>
        public IeNasContainerForPsHandover OptionalnasContainerForPsHandover { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // psHandoverRadioResource
            IePsHandoverRadioResource psHandoverRadioResource_ = new IePsHandoverRadioResource();
            psHandoverRadioResource_.Decode(frame, cursor, context);
            psHandoverRadioResource = psHandoverRadioResource_;
            // nasContainerForPsHandover indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                IeNasContainerForPsHandover nasContainerForPsHandover = new IeNasContainerForPsHandover();
                nasContainerForPsHandover.Decode(frame, cursor, context);
                OptionalnasContainerForPsHandover = nasContainerForPsHandover;
            }
        }
        
    }
    
}
