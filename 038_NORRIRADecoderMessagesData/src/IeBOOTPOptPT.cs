namespace NORRIRA.Decoder.Messages.Data
{
using System;
using Framework;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBOOTPOptPT
   {
   private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_plateau;

   private byte m_length;

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
      {
      this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      System.Collections.Generic.List<ushort> lst = new System.Collections.Generic.List<ushort>((int)(this.Length / 2 > 128 ? 128 : this.Length / 2));
      for (byte i = 0; i < 128 && i < this.Length / 2; i++)
         {
         lst.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
         }

      this.Plateau = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(lst);
      }

   public byte Length
      {
      get
         {
         return this.m_length;
         }

      internal set
         { this.m_length = value; }
      }

   public System.Collections.ObjectModel.ReadOnlyCollection<ushort> Plateau
      {
      get
         {
         if (this.m_plateau == null)
            {
            this.m_plateau = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new System.Collections.Generic.List<ushort>());
            }

         return this.m_plateau;
         }

      internal set
         { this.m_plateau = value; }
      }
}
}
