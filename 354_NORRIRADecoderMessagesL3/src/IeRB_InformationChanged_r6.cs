using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
  public class IeRB_InformationChanged_r6
  {
    public IeRB_Identity rb_Identity { get; internal set; }
    public byte _choice_2 { get; internal set; }
    public IeRB_InformationChanged_r6.Tagrelease Optionalrelease { get; internal set; }
    public IeRB_Identity Optionalre_mapToDefaultRb { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      IeRB_Identity tembs_out_local_IeRB_Identity = new IeRB_Identity();
      tembs_out_local_IeRB_Identity.Decode(frame, cursor, context);
      rb_Identity = tembs_out_local_IeRB_Identity;
      _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_2)
        {
        case 0:
          {
          IeRB_InformationChanged_r6.Tagrelease tembs_out_local_Tagrelease = new IeRB_InformationChanged_r6.Tagrelease();
          tembs_out_local_Tagrelease.Decode(frame, cursor, context);
          Optionalrelease = tembs_out_local_Tagrelease;
          break;
          }
        case 1:
          {
          IeRB_Identity tembs_out_local_re_mapToDefaultRb = new IeRB_Identity();
          tembs_out_local_re_mapToDefaultRb.Decode(frame, cursor, context);
          Optionalre_mapToDefaultRb = tembs_out_local_re_mapToDefaultRb;
          break;
          }
        }
      }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class Tagrelease
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
    }
}
