using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
  public class IeMBMS_TransmissionIdentity
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeMBMS_ServiceIdentity_r6 mbms_ServiceIdentity { get; internal set; }
    public IeMBMS_SessionIdentity Optionalmbms_SessionIdentity { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      IeAsn1OptionalBitmap tembs_out_local_IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
      tembs_out_local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = tembs_out_local_IeAsn1OptionalBitmap;
      IeMBMS_ServiceIdentity_r6 tembs_out_local_IeMBMS_ServiceIdentity_r6 = new IeMBMS_ServiceIdentity_r6();
      tembs_out_local_IeMBMS_ServiceIdentity_r6.Decode(frame, cursor, context);
      mbms_ServiceIdentity = tembs_out_local_IeMBMS_ServiceIdentity_r6;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
        IeMBMS_SessionIdentity tembs_out_local_IeMBMS_SessionIdentity = new IeMBMS_SessionIdentity();
        tembs_out_local_IeMBMS_SessionIdentity.Decode(frame, cursor, context);
        Optionalmbms_SessionIdentity = tembs_out_local_IeMBMS_SessionIdentity;
        }
      }
    }
}
