using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA; 

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeNAS_SystemInformationANSI_41 
{
   public IeANSI_41_NAS_Parameter containedType { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
         var containedType = new IeANSI_41_NAS_Parameter();containedType.Decode(frame, cursor, context);this.containedType = containedType;
   }
}
}
