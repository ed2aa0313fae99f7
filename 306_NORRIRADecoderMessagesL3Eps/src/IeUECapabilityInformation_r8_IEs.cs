using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    // UECapabilityInformation-r8-IEs
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUECapabilityInformation_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_CapabilityRAT_ContainerList ue_CapabilityRAT_ContainerList { get; internal set; }
        public IeUECapabilityInformation_v8a0_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmap;

            var ue_CapabilityRAT_ContainerList = new IeUE_CapabilityRAT_ContainerList();
            ue_CapabilityRAT_ContainerList.Decode(frame, cursor, context);
            this.ue_CapabilityRAT_ContainerList = ue_CapabilityRAT_ContainerList;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var nonCriticalExtension = new IeUECapabilityInformation_v8a0_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}
