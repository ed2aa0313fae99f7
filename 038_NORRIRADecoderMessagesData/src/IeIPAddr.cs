namespace NORRIRA.Decoder.Messages.Data
{
using System;
using Framework;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeIPAddr
   {
   private byte m_length;

   private byte m_ipAddr_B1;

   private byte m_ipAddr_B2;

   private byte m_ipAddr_B3;

   private byte m_ipAddr_B4;

   public IeIPAddr()
      {
      }

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
      {
      this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.IPAddrB1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.IPAddrB2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.IPAddrB3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.IPAddrB4 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }

   public byte Length
      {
      get
         {
         return (this.m_length);
         }

      internal set
         {
         this.m_length = value;
         }
      }

   public byte IPAddrB1
      {
      get
         {
         return (this.m_ipAddr_B1);
         }

      internal set
         {
         this.m_ipAddr_B1 = value;
         }
      }

   public byte IPAddrB2
      {
      get
         {
         return (this.m_ipAddr_B2);
         }

      internal set
         {
         this.m_ipAddr_B2 = value;
         }
      }

   public byte IPAddrB3
      {
      get
         {
         return (this.m_ipAddr_B3);
         }

      internal set
         { this.m_ipAddr_B3 = value; }
      }

   public byte IPAddrB4
      {
      get
         {
         return (this.m_ipAddr_B4);
         }

      internal set
         {
         this.m_ipAddr_B4 = value;
         }
      }
}
}
