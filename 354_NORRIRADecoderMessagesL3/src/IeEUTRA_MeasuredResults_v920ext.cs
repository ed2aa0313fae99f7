using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_MeasuredResults_v920ext {
        public IeEutra_MeasuredResultList_v920ext eutraMeasuredResultList_v920ext { get; internal set; }

        
        /// <summary>
        /// Decode the IeEUTRA_MeasuredResults_v920ext
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            var ie = new IeEutra_MeasuredResultList_v920ext();
            ie.Decode(frame, cursor, context);
            eutraMeasuredResultList_v920ext = ie;
        }
    }
}
