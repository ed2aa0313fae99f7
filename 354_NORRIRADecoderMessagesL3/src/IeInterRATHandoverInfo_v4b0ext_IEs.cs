using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v4b0ext_IEs {
        public AccessStratumReleaseIndicator accessStratumReleaseIndicator { get; internal set; }

        
        /// <summary>
        /// Decode the IeInterRATHandoverInfo_v4b0ext_IEs
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            var temp = (int) DataBitConverter.ToUInt32BigEndian(frame.Data,
                                                                cursor, 4);
            accessStratumReleaseIndicator = (AccessStratumReleaseIndicator) temp;
        }
    }
}
