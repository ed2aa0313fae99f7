using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
  public class IeInterRATHandoverInfo_v7f0ext_IEs
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeUE_RadioAccessCapability_v7f0ext Optionalue_RadioAccessCapability { get; internal set; }
    public IeUE_RadioAccessCapabilityComp2_v7f0ext Optionalue_RadioAccessCapabilityComp2 { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      IeAsn1OptionalBitmap tembs_out_local_IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
      tembs_out_local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
      BitmapOfOptionalFlags = tembs_out_local_IeAsn1OptionalBitmap;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
        IeUE_RadioAccessCapability_v7f0ext tembs_out_local_IeUE_RadioAccessCapability_v7f0ext = new IeUE_RadioAccessCapability_v7f0ext();
        tembs_out_local_IeUE_RadioAccessCapability_v7f0ext.Decode(frame, cursor, context);
        Optionalue_RadioAccessCapability = tembs_out_local_IeUE_RadioAccessCapability_v7f0ext;
        }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
        IeUE_RadioAccessCapabilityComp2_v7f0ext tembs_out_local_IeUE_RadioAccessCapabilityComp2_v7f0ext = new IeUE_RadioAccessCapabilityComp2_v7f0ext();
        tembs_out_local_IeUE_RadioAccessCapabilityComp2_v7f0ext.Decode(frame, cursor, context);
        Optionalue_RadioAccessCapabilityComp2 = tembs_out_local_IeUE_RadioAccessCapabilityComp2_v7f0ext;
        }
      }
    }
}
