using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeInterRATHandoverInfo_va80ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_RadioAccessCapability_va80ext Optionalue_RadioAccessCapabilityInfo_va80ext { get; internal set; }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true) {
                Optionalue_RadioAccessCapabilityInfo_va80ext = new IeUE_RadioAccessCapability_va80ext();
                Optionalue_RadioAccessCapabilityInfo_va80ext.Decode(frame, cursor, context);
            }
        }
    }
}
