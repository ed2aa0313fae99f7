using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE: IeUE_PositioningCapability_v770ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_PositioningCapability_v770ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeUE_GANSSPositioning_Capability Optionalue_GANSSPositioning_Capability { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap ue_PositioningCapability_v770extBitmapOfOptionalFlagsIe = new IeAsn1OptionalBitmap();
            ue_PositioningCapability_v770extBitmapOfOptionalFlagsIe.Decode(frame, cursor,context,1);
            BitmapOfOptionalFlags = ue_PositioningCapability_v770extBitmapOfOptionalFlagsIe;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{

	            // IeUE_GANSSPositioning_Capability
	            IeUE_GANSSPositioning_Capability ue_PositioningCapability_v770extOptionalue_GANSSPositioning_CapabilityIe = new IeUE_GANSSPositioning_Capability();
	            ue_PositioningCapability_v770extOptionalue_GANSSPositioning_CapabilityIe.Decode(frame,cursor,context);
	            Optionalue_GANSSPositioning_Capability = ue_PositioningCapability_v770extOptionalue_GANSSPositioning_CapabilityIe;
			}
        }
        #endregion

    }
}
