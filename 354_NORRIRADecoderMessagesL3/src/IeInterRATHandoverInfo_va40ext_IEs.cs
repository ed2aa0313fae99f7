using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_va40ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        #region IeUE_RadioAccessCapability_va40ext
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeUE_RadioAccessCapability_va40ext Optionalue_RadioAccessCapabilityInfo { get; internal set; }
        #endregion

        #region IeUE_RadioAccessCapabilityComp2_va40ext
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeUE_RadioAccessCapabilityComp2_va40ext Optionalue_RadioAccessCapabilityComp2 { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Optional bit map
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var tmp = new IeUE_RadioAccessCapability_va40ext();
                tmp.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabilityInfo = tmp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var tmp = new IeUE_RadioAccessCapabilityComp2_va40ext();
                tmp.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabilityComp2 = tmp;
            }
        }
    }
}
