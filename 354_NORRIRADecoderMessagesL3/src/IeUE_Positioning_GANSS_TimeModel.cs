using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 
{ 
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeUE_Positioning_GANSS_TimeModel
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public System.UInt16 ganss_timeModelreferenceTime { get; internal set; }
    public System.Int64 ganss_t_a0 { get; internal set; }
    public System.Int32? Optionalganss_t_a1 { get; internal set; }
    public System.SByte? Optionalganss_t_a2 { get; internal set; }
    public System.Byte gnss_to_id { get; internal set; }
    public System.UInt16? Optionalganss_wk_number { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var L_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      L_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
      BitmapOfOptionalFlags = L_BitmapOfOptionalFlags;
      ganss_timeModelreferenceTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      ganss_t_a0 = ((Int64)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)32)) - (Int64)Math.Pow(2, 31));
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        Optionalganss_t_a1 = ((Int32)((UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)24))-(UInt32)Math.Pow(2, 23)));
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        Optionalganss_t_a2 = ((SByte)((Byte)((UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)7))-(UInt32)Math.Pow(2, 6))));
      }
      gnss_to_id = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)3)));
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        Optionalganss_wk_number = ((UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)13)));
      }
    }

  }

} 
