using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType6_va40ext_IEs {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public RadioFrequencyBandFDD3? OptionalfrequencyBandIndicator3 { get; internal set; }

        
        /// <summary>
        /// Decode the IeSysInfoType6_va40ext_IEs
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var temp =
                    (int) DataBitConverter.ToUInt32BigEndian(frame.Data,
                                                             cursor, 6);
                OptionalfrequencyBandIndicator3 =
                    (RadioFrequencyBandFDD3?) temp;
            }
        }
    }
}
