namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IeAGbModeRejectStruct class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAGbModeRejectStruct {
        /// <summary>
        /// OptionalPfiList
        /// </summary>
        public ReadOnlyCollection<IePfi> OptionalPfiList { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // PfiList indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                // Pfi: up to 64 elements
                List<IePfi> listPfi = new List<IePfi>(64);
                for (int i = 0; (i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++) {
                    IePfi Pfi = new IePfi();
                    Pfi.Decode(frame, cursor, context);
                    listPfi.Add(Pfi);
                }
                OptionalPfiList = new ReadOnlyCollection<IePfi>(listPfi);
            }
        }
        
    }
    
}
