namespace NORRIRA.Decoder.Messages.Data
{
using System;
using Framework;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBOOTPOptASL
   {
   private byte m_length;

   private byte m_value;

   public IeBOOTPOptASL()
      {
      }

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
      {
      this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.Value = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }

   public byte Length
      {
      get
         {
         return this.m_length;
         }

      internal set
         {
         this.m_length = value;
         }
      }

   public byte Value
      {
      get
         {
         return this.m_value;
         }

      internal set
         { this.m_value = value; }
      }
}
}
