using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
     [Serializable()]
     [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
     public class IeUtranFddTargetCell
     {
         public ushort FDD_ARFCN { get; internal set; }
         public byte diversity { get; internal set; }
         public TagBW_FDD OptionalBW_FDD { get; internal set; }
         public ushort SCRAMBLING_CODE { get; internal set; }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class TagBW_FDD
         {
             public byte BANDWIDTH_FDD { get; internal set; }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 BANDWIDTH_FDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
             }
         }
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
             FDD_ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
             diversity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 TagBW_FDD OptionalBW_FDD = new TagBW_FDD();
                 OptionalBW_FDD.Decode(frame, cursor, context);
                 this.OptionalBW_FDD = OptionalBW_FDD;
             }
             SCRAMBLING_CODE = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
         }
     }
}
