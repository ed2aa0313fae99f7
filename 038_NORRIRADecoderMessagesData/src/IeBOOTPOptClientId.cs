namespace NORRIRA.Decoder.Messages.Data
{
using System;
using Framework;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBOOTPOptClientId
   {
   private byte m_length;

   private byte m_type;

   private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_clientId;

   public IeBOOTPOptClientId()
      {
      }

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
      {
      this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.Type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      System.Collections.Generic.List<byte> lst = new System.Collections.Generic.List<byte>((int)(this.Length - 1 > 255 ? 255 : this.Length - 1));
      for (byte i = 0; i < 255 && i < this.Length - 1; i++)
         {
         lst.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
         }

      this.ClientId = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(lst);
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

   public byte Type
      {
      get
         {
         return this.m_type;
         }

      internal set
         {
         this.m_type = value;
         }
      }

   public System.Collections.ObjectModel.ReadOnlyCollection<byte> ClientId
      {
      get
         {
         if (this.m_clientId == null)
            {
            this.m_clientId = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
            }

         return this.m_clientId;
         }

      internal set
         { this.m_clientId = value; }
      }
}
}
