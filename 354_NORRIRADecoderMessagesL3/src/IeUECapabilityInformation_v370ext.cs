using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUECapabilityInformation_v370ext
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_RadioAccessCapability_v370ext Optionalue_RadioAccessCapability_v370ext { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context,1);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapability_v370ext __Optionalue_RadioAccessCapability_v370ext = new IeUE_RadioAccessCapability_v370ext();;
                __Optionalue_RadioAccessCapability_v370ext.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapability_v370ext = __Optionalue_RadioAccessCapability_v370ext; 
            }
        }
    }
}
